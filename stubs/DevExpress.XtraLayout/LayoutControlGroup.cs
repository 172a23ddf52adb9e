// Stand-in for DevExpress's LayoutControlGroup: a group of layout items, their locations relative to the group.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        public bool GroupBordersVisible { get; set; } = true;

        internal LayoutControl RootOwner { get; set; }

        internal override LayoutControl Owner
        {
            get { return RootOwner ?? base.Owner; }
        }
    }
}
