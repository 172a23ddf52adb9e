// Stand-in for DevExpress's CheckedListBoxItem: a value shown in a CheckedListBoxControl with its check state.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, bool isChecked)
        {
            Value = value;
            CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        public object Value { get; set; }

        public CheckState CheckState { get; set; }

        public override string ToString()
        {
            return Value?.ToString() ?? string.Empty;
        }
    }
}
