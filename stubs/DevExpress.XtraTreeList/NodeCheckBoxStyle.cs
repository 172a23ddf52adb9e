// Stand-in for DevExpress's node check box styles: whether TreeList nodes show check boxes.
namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle
    {
        Default = 0,
        Check = 1,
        Radio = 2
    }

    public enum NodeCheckBoxStyle
    {
        Default = 0,
        None = 1,
        Check = 2,
        Radio = 3
    }
}
