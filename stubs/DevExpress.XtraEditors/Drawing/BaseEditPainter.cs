// Stand-in for DevExpress's BaseEditPainter: draws an editor from its view info (the base draws the value as text).
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            TextRenderer.DrawText(info.Graphics, info.ViewInfo.EditValue?.ToString() ?? string.Empty, Control.DefaultFont, info.Bounds, Control.DefaultForeColor);
        }
    }
}
