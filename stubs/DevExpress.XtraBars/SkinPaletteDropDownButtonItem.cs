// Stand-in for DevExpress's SkinPaletteDropDownButtonItem: the bar item choosing the skin's colour palette; here a button with no palettes to offer.
namespace DevExpress.XtraBars
{
    public class SkinPaletteDropDownButtonItem : BarItem
    {
    }
}
