// Stand-in for DotNetBar's eCornerType: the corner shape of a border.
namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Inherit = 0,
        Square = 1,
        Rounded = 2
    }
}
