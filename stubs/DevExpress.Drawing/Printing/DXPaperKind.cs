// Stand-in for DevExpress's DXPaperKind: the paper size a report is laid out for.
namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind
    {
        Custom = 0,
        Letter = 1,
        A3 = 8,
        A4 = 9,
        A5 = 11
    }
}
