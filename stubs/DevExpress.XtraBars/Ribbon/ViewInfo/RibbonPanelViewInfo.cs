// Stand-in for DevExpress's RibbonPanelViewInfo: the panel showing the selected page's groups; a group's view info by the group.
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonPanelViewInfo
    {
        internal RibbonPanelViewInfo(RibbonControl ribbon)
        {
            Groups = new RibbonPageGroupViewInfoCollection(ribbon);
        }

        public RibbonPageGroupViewInfoCollection Groups { get; }
    }
}
