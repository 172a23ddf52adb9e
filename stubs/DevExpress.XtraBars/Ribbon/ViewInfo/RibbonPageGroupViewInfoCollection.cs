// Stand-in for DevExpress's RibbonPageGroupViewInfoCollection: the view infos of the groups shown, looked up by group.
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonPageGroupViewInfoCollection
    {
        private readonly RibbonControl m_Ribbon;

        internal RibbonPageGroupViewInfoCollection(RibbonControl ribbon)
        {
            m_Ribbon = ribbon;
        }

        public RibbonPageGroupViewInfo this[RibbonPageGroup group] => new RibbonPageGroupViewInfo(m_Ribbon.GroupBounds(group));
    }
}
