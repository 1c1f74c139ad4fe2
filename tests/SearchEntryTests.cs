/*
 * Checks that the entry indexer reads a null or absent value as an empty string. It also checks
 * that an entry may repeat in its own list but is refused by a second list, through Add or through
 * indexer assignment.
 */
using System;
using com.sap.nw.nwbc.search.implementation.logic;
using Xunit;

namespace com.sap.nw.nwbc.search.implementation.tests
{
    public class SearchEntryTests
    {
        [Fact]
        public void EntryReadsMissingAsEmptyAndJoinsOnlyOneList()
        {
            SearchEntry entry = new SearchEntry();
            entry.Add("title", "Invoice");
            entry.Add("description", null);

            Assert.Equal("Invoice", entry["title"]);
            Assert.Equal("", entry["description"]);
            Assert.Equal("", entry["owner"]);

            SearchEntries list = new SearchEntries();
            list.Add(entry);
            Assert.Same(list, entry.Parent);
            // Adding the same entry to the same list again is allowed and stores it a second time,
            // so Count becomes 2.
            list.Add(entry);
            Assert.Equal(2, list.Count);

            Assert.Throws<ArgumentException>(() => new SearchEntries().Add(entry));
            SearchEntries other = new SearchEntries { new SearchEntry() };
            Assert.Throws<ArgumentException>(() => other[0] = entry);
        }
    }
}
