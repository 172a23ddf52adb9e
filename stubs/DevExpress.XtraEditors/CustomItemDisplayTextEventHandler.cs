// Stand-in for DevExpress's CustomItemDisplayTextEventHandler: handles the display text of an editor's list item.
namespace DevExpress.XtraEditors
{
    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);
}
