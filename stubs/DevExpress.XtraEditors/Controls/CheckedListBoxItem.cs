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

        public CheckedListBoxItem(object value, string description)
            : this(value, description, CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public CheckState CheckState { get; set; }

        public override string ToString()
        {
            return Description ?? Value?.ToString() ?? string.Empty;
        }
    }
}
