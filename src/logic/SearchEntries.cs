using System.Collections.ObjectModel;

namespace com.sap.nw.nwbc.search.implementation.logic
{
    /// <summary>
    /// The result entries of one search; an entry added here takes this list as its parent.
    /// </summary>
    public class SearchEntries : Collection<SearchEntry>
    {
        protected override void InsertItem(int index, SearchEntry item)
        {
            item.Parent = this;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, SearchEntry item)
        {
            item.Parent = this;
            base.SetItem(index, item);
        }
    }
}
