/*
 * Defines a void callback type that takes one title string.
 */
namespace com.sap.nw.nwbc.search.implementation.ui
{
    public delegate void SetTitle(string title);
}
