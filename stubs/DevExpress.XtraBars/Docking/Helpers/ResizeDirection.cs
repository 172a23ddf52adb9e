// Stand-in for DevExpress's ResizeDirection: the directions a dock panel may be resized in.
namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum ResizeDirection
    {
        All,
        Horizontal,
        Vertical,
        None
    }
}
