// Stand-in for DevExpress's CellValueChangedEventHandler: handles a changed cell value.
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
