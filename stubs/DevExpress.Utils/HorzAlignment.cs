// Stand-in for DevExpress's HorzAlignment: horizontal placement of text or content.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default = 0,
        Near = 1,
        Center = 2,
        Far = 3
    }
}
