// Stand-in for DevExpress's SkinDropDownButtonItem: the bar item choosing the application's skin; here a button with no skins to offer.
namespace DevExpress.XtraBars
{
    public class SkinDropDownButtonItem : BarItem
    {
    }
}
