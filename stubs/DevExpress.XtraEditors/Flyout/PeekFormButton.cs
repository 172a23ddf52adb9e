// Stand-in for DevExpress's PeekFormButton: a button of a flyout panel's button panel; the panel raises ButtonClick with it.
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.Utils
{
    public class PeekFormButton : IBaseButton
    {
        public PeekFormButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width,
            bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex, bool isLeft)
        {
            // useCaption, width, superTip, useImage, groupIndex and isLeft are ignored here;
            // DevExpress keeps them on the button.
            Caption = caption;
            ImageOptions = imageOptions;
            Style = style;
            ToolTip = toolTip;
            Enabled = enabled;
            Checked = isChecked;
            Visible = visible;
            Tag = tag;
        }

        public string Caption { get; set; }

        public ButtonImageOptions ImageOptions { get; }

        public ButtonStyle Style { get; set; }

        public string ToolTip { get; set; }

        public bool Enabled { get; set; }

        public bool Checked { get; set; }

        public bool Visible { get; set; }

        public object Tag { get; set; }
    }
}
