// Stand-in for DevExpress's RibbonViewInfo: where the ribbon shows its parts (the panel of the selected page's groups).
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonViewInfo
    {
        internal RibbonViewInfo(RibbonControl ribbon)
        {
            Panel = new RibbonPanelViewInfo(ribbon);
        }

        public RibbonPanelViewInfo Panel { get; }
    }
}
