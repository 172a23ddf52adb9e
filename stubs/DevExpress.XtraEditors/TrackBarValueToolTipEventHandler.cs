// Stand-in for DevExpress's TrackBarValueToolTipEventHandler: handles a track bar's value tooltip.
namespace DevExpress.XtraEditors
{
    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);
}
