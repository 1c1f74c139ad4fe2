/*
 * A string-keyed attribute map whose read indexer yields an empty string for missing or null
 * values, plus a parent reference that can be set only once.
 */
using System;
using System.Collections.Generic;

namespace com.sap.nw.nwbc.search.implementation.logic
{
    public class SearchEntry : Dictionary<string, object>
    {
        //This avoids null pointers when trying to work with attributes that are not set
        public new object this[String stringIndex]
        {
            get
            {
                object result;
                // A key that is absent and a key stored with null both read back as "".
                if (TryGetValue(stringIndex, out result))
                {
                    return result ?? "";
                }
                return "";
            }
        }

        private SearchEntries _parent;
        public SearchEntries Parent
        {
            get { return _parent; }
            set
            {
                // Once a parent is set, only the same instance may be assigned again; assigning
                // null or a different parent throws.
                if (_parent != null && _parent != value)
                {
                    throw new ArgumentException("Parent is already set");
                }
                _parent = value;
            }
        }
    }
}
