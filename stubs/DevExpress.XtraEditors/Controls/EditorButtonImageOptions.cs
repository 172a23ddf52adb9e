// Stand-in for DevExpress's EditorButtonImageOptions: the image of an editor button (kept, not drawn).
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public System.Drawing.Image Image { get; set; }
    }
}
