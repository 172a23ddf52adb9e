// Stand-in for DevExpress's BarItemLink: one place (in a bar, sub menu or popup menu) where a bar item is shown.
namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }

        public string Caption
        {
            get { return Item.Caption; }
        }

        public bool Visible
        {
            get { return Item.Visibility != BarItemVisibility.Never; }
        }
    }
}
