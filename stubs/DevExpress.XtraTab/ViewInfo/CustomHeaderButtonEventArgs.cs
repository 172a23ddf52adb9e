// Stand-in for DevExpress's CustomHeaderButtonEventArgs: the header button clicked and the page then selected.
using System;
using DevExpress.XtraTab.Buttons;

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button, XtraTabPage activePage)
        {
            Button = button;
            ActivePage = activePage;
        }

        public CustomHeaderButton Button { get; }

        public XtraTabPage ActivePage { get; }
    }
}
