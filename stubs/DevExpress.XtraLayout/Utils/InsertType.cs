// Stand-in for DevExpress's InsertType: on which side of another layout item an item is put.
namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType
    {
        Left = 0,
        Top = 1,
        Right = 2,
        Bottom = 3
    }
}
