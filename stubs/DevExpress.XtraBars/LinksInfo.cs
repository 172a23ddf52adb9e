// Stand-in for DevExpress's LinksInfo: the designer's link records of a bar or menu; adding them adds the links.
namespace DevExpress.XtraBars
{
    public class LinksInfo
    {
        private readonly BarItemLinkCollection m_Links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            m_Links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
                m_Links.Add(info.Item, info.BeginGroup);
        }
    }
}
