/*
 * Splits a text into pieces that match case-insensitive search terms, each term tagged with its
 * own id. Match is called once per term in turn. The first call splits the whole text, and later
 * calls split only the still-unmatched pieces, so earlier highlights are kept. ToInlines then
 * turns the pieces into WPF runs, coloring matched ones by id from SAP_Colors. The children are
 * only ever created without children of their own, so the tree is one level deep.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Documents;

namespace com.sap.nw.nwbc.search.implementation.logic
{
    internal class TextRun
    {
        /// <summary>
        /// Empty means either that no Match has been called yet or that no term has matched so far,
        /// so the whole text is still searched.
        /// </summary>
        private readonly LinkedList<TextRun> _children = new LinkedList<TextRun>();

        public enum SubqueryId
        {
            NoMatch = -1,
            FirstId = 0
        }

        private readonly string _text;
        private readonly SubqueryId _matchId;

        public TextRun(string text, SubqueryId matchId)
        {
            _text = text;
            _matchId = matchId;
        }

        public override string ToString()
        {
            if (_children.Count == 0)
            {
                return _text;
            }
            StringBuilder result = new StringBuilder();
            foreach (TextRun textRun in _children)
            {
                // Debug form: each piece is prefixed with its id, such as " *NoMatch* " or "
                // *FirstId* ".
                result.Append(" *" + textRun._matchId + "* ");
                result.Append(textRun.ToString());
            }
            return result.ToString();
        }

        public void Match(string subquery, SubqueryId subqueryId)
        {
            if (_children.Count == 0)
            {
                List<TextRun> baseText = Match(_text, subquery, subqueryId);
                foreach (TextRun child in baseText)
                {
                    _children.AddLast(child);
                }
            }
            else
            {
                LinkedListNode<TextRun> node = _children.First;
                while (node != null)
                {
                    // Only unmatched pieces are searched again, so a later term never splits an
                    // earlier term's highlight.
                    if (node.Value._matchId == SubqueryId.NoMatch)
                    {
                        List<TextRun> match = Match(node.Value._text, subquery, subqueryId);
                        if (match.Count > 0)
                        {
                            LinkedListNode<TextRun> old = node;
                            LinkedListNode<TextRun> newNode = null;
                            foreach (TextRun matchRun in match)
                            {
                                // Each AddBefore on the old node keeps the pieces in order.
                                // newNode ends on the last inserted piece, so after old is
                                // removed, the Next step resumes past the new pieces without
                                // searching them again.
                                newNode = _children.AddBefore(old, matchRun);
                            }
                            node = newNode;
                            _children.Remove(old);
                        }
                    }
                    node = node != null ? node.Next : null;
                }
            }
        }

        private static List<TextRun> Match(string text, string subquery, SubqueryId subqueryId)
        {
            List<TextRun> result = new List<TextRun>();
            // An empty term matches nothing.
            if (subquery.Length == 0)
            {
                return result;
            }
            int index = 0;
            // The subquery is not lowered, but the comparison ignores case anyway. Positions found
            // in the lowered copy are cut from the original text, so the runs keep its case.
            string matching = text.ToLowerInvariant();
            int match;
            do
            {
                // Ordinal, so each match is as long as the term.
                match = matching.IndexOf(subquery, index, StringComparison.OrdinalIgnoreCase);
                if (match < 0)
                {
                    break;
                }
                // This can add empty unmatched pieces. For example, "abcab" with the term "ab"
                // gives "", "ab", "c", "ab", "".
                result.Add(new TextRun(text.Substring(index, match - index), SubqueryId.NoMatch));
                result.Add(new TextRun(text.Substring(match, subquery.Length), subqueryId));
                index = match + subquery.Length;
            } while (match >= 0);

            // With no match, an empty list is returned, so the caller leaves the piece unchanged.
            if (result.Count > 0)
            {
                result.Add(new TextRun(text.Substring(index), SubqueryId.NoMatch));
            }
            return result;
        }

        public List<Inline> ToInlines()
        {
            List<Inline> result = new List<Inline>();
            if (_children.Count == 0)
            {
                Run run = new Run(_text);
                if (_matchId != SubqueryId.NoMatch)
                {
                    int colorId = (int)_matchId;
                    if (colorId >= SAP_Colors.COLORS.Length)
                    {
                        // Ids wrap around the palette. With eight colors, id 9 gets color 1.
                        colorId = colorId % SAP_Colors.COLORS.Length;
                    }
                    run.Background = SAP_Colors.COLORS[colorId];
                    // White text on the colored background.
                    run.Foreground = System.Windows.Media.Brushes.White;
                }
                result.Add(run);
            }
            else
            {
                foreach (TextRun textRun in _children)
                {
                    // The children's runs are flattened in order, so the inlines read as the
                    // original text.
                    result.AddRange(textRun.ToInlines());
                }
            }
            return result;
        }
    }
}
