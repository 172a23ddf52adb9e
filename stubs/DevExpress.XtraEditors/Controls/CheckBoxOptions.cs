// Stand-in for DevExpress's CheckBoxOptions and CheckBoxStyle: the look of a check editor's box (kept).
namespace DevExpress.XtraEditors.Controls
{
    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public enum CheckBoxStyle
    {
        Default,
        CheckBox,
        CheckBox3State,
        Radio,
        SvgCheckBox1,
        SvgToggle1
    }
}
