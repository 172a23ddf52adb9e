// Stand-in for DevExpress's FormatType: how a FormatInfo formats a value.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None = 0,
        Numeric = 1,
        DateTime = 2,
        Custom = 3
    }
}
