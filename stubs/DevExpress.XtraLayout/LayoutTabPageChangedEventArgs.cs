// Stand-in for DevExpress's LayoutTabPageChangedEventArgs: the page a TabbedControlGroup showed before and the one it shows now.
using System;

namespace DevExpress.XtraLayout
{
    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup PrevPage { get; }

        public LayoutGroup Page { get; }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
}
