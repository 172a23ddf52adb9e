// Stand-in for DevExpress's CustomHeaderButtonEventHandler: handler of a tab control's header button click.
namespace DevExpress.XtraTab.ViewInfo
{
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
