// Stand-in for DevExpress's LayoutGroupCancelEventArgs: the layout group about to expand or collapse; Cancel keeps it as it is.
namespace DevExpress.XtraLayout.Utils
{
    public class LayoutGroupCancelEventArgs : LayoutGroupEventArgs
    {
        public LayoutGroupCancelEventArgs(LayoutGroup group)
            : base(group)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void LayoutGroupCancelEventHandler(object sender, LayoutGroupCancelEventArgs e);
}
