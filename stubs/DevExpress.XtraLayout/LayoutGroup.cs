// Stand-in for DevExpress's LayoutGroup: the base of layout groups, items that hold other items.
namespace DevExpress.XtraLayout
{
    public abstract class LayoutGroup : BaseLayoutItem
    {
        public abstract LayoutGroupItemCollection Items { get; }
    }
}
