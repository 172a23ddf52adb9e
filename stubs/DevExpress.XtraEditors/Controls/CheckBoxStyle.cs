// Stand-in for DevExpress's CheckBoxStyle and check box options: how a check editor's box looks (kept).
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckBoxStyle
    {
        Default,
        CheckBox,
        Radio,
        SvgCheckBox1,
        SvgToggle1,
        Custom,
        CheckBox3State
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }
}
