// Stand-in for DevExpress's ItemClickEventHandler: handler of a bar item's ItemClick.
namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
