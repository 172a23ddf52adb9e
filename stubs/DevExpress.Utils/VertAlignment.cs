// Stand-in for DevExpress's VertAlignment: vertical placement of text or content.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default = 0,
        Top = 1,
        Center = 2,
        Bottom = 3
    }
}
