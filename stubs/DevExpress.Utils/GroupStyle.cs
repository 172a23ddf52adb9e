// Stand-in for DevExpress's GroupStyle: the look of a group's caption and border.
namespace DevExpress.Utils
{
    public enum GroupStyle
    {
        Default,
        Light,
        Inherited,
        Title,
        Card,
    }
}
