// Stand-in for DevExpress's Locations: on which side of a control its caption stands.
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default = 0,
        Left = 1,
        Top = 2,
        Right = 3,
        Bottom = 4
    }
}
