// Stand-in for DevExpress's BarDockStyle: the form edge a bar stands at.
namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 3,
        Bottom = 4,
        Standalone = 5
    }
}
