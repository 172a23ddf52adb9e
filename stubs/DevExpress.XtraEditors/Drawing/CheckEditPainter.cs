// Stand-in for DevExpress's CheckEditPainter: draws a check box, ticked when the value is true, flat when hot, greyed when not editable.
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    public class CheckEditPainter : BaseEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            ButtonState state = info.ViewInfo.EditValue is bool on && on ? ButtonState.Checked : ButtonState.Normal;
            if (!info.ViewInfo.Editable || (info.ViewInfo.State & ObjectState.Disabled) != 0)
                state |= ButtonState.Inactive;
            if ((info.ViewInfo.State & ObjectState.Hot) != 0)
                state |= ButtonState.Flat;
            ControlPaint.DrawCheckBox(info.Graphics, info.Bounds, state);
        }
    }
}
