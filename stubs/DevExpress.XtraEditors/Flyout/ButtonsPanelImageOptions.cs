// Stand-in for DevExpress's button panel image options: the image of a button panel's button (kept, not drawn).
namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public System.Drawing.Image Image { get; set; }
    }
}
