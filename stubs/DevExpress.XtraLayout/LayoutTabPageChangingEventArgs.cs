// Stand-in for DevExpress's LayoutTabPageChangingEventArgs: a page change a TabbedControlGroup is about to make; Cancel keeps the old page.
namespace DevExpress.XtraLayout
{
    public class LayoutTabPageChangingEventArgs : LayoutTabPageChangedEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page)
            : base(prevPage, page)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);
}
