/*
 * Checks how TextRun.Match splits text into pieces tagged with subquery ids, as rendered by
 * ToString.
 */
using com.sap.nw.nwbc.search.implementation.logic;
using Xunit;

namespace com.sap.nw.nwbc.search.implementation.tests
{
    public class TextRunTests
    {
        [Fact]
        public void SecondTermSplitsOnlyUnmatchedPiecesAndKeepsOriginalCase()
        {
            TextRun run = new TextRun("Search-early-SEARCH-clear", TextRun.SubqueryId.NoMatch);
            // The first term splits the text into "" NoMatch, "Search", "-early-", "SEARCH" and
            // "-clear". This term splits only the untagged "-early-" and "-clear", leaving the
            // "ear" inside both tagged pieces whole.
            run.Match("search", TextRun.SubqueryId.FirstId);
            run.Match("EAR", (TextRun.SubqueryId)1);

            Assert.Equal(" *NoMatch*  *FirstId* Search *NoMatch* - *1* ear *NoMatch* ly- *FirstId* SEARCH"
                + " *NoMatch* -cl *1* ear *NoMatch* ", run.ToString());
        }

        [Fact]
        public void TermNotFoundLeavesRunWholeAndALaterTermStillSplitsIt()
        {
            TextRun run = new TextRun("Result text", TextRun.SubqueryId.NoMatch);

            run.Match("missing", TextRun.SubqueryId.FirstId);
            Assert.Equal("Result text", run.ToString());

            run.Match("text", (TextRun.SubqueryId)1);
            Assert.Equal(" *NoMatch* Result  *1* text *NoMatch* ", run.ToString());

            // Neither "strasse" against the sharp s nor an empty term is expected to match, so the
            // text prints unsplit.
            TextRun street = new TextRun("Stra\u00DFe 5", TextRun.SubqueryId.NoMatch);
            street.Match("strasse", TextRun.SubqueryId.FirstId);
            street.Match("", (TextRun.SubqueryId)1);
            Assert.Equal("Stra\u00DFe 5", street.ToString());
        }
    }
}
