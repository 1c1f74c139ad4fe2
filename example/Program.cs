/*
 * Builds a three-entry result list and binds two delegates: setTitle prints a line, and
 * startSearch filters titles by case-insensitive substring and reports the count through setTitle.
 * It then prints a missing description and shows an entry from one list being refused by another.
 */
using System;
using com.sap.nw.nwbc.search.implementation;
using com.sap.nw.nwbc.search.implementation.logic;
using com.sap.nw.nwbc.search.implementation.ui;

namespace com.sap.nw.nwbc.search.example
{
    /// <summary>
    /// Shows how a caller fills a result list and binds the two delegates.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            SearchEntries results = new SearchEntries
            {
                new SearchEntry { { "title", "Purchase Order 4711" }, { "description", "Office chairs" } },
                new SearchEntry { { "title", "Sales Order 815" }, { "description", null } },
                new SearchEntry { { "title", "Customer Invoice 12" } }
            };

            SetTitle setTitle = title => Console.WriteLine("Title: " + title);
            StartSearch startSearch = query =>
            {
                int found = 0;
                foreach (SearchEntry entry in results)
                {
                    string title = (string)entry["title"];
                    // OrdinalIgnoreCase lets "order" match "Purchase Order 4711" and "Sales Order
                    // 815", so the first call reports "order: 2 found". The "delivery" call
                    // matches nothing and reports 0.
                    if (title.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        Console.WriteLine("  " + title);
                        found++;
                    }
                }
                setTitle(query + ": " + found + " found");
            };

            startSearch("order");
            startSearch("delivery");

            Console.WriteLine("Missing description reads as \"" + results[2]["description"] + "\"");
            try
            {
                // results[0] already has results as its parent, so this Add throws
                // ArgumentException, as the tests expect.
                new SearchEntries().Add(results[0]);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("Second list refused: " + e.Message);
            }
        }
    }
}
