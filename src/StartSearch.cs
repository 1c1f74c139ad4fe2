/*
 * Defines a void callback type that takes a single query string.
 */
namespace com.sap.nw.nwbc.search.implementation
{
    public delegate void StartSearch(string query);
}
