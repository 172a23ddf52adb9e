// Stand-in for DevExpress's TextEdit: a Windows Forms TextBox whose EditValue is its text; raises EditValueChanged on each change.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : Convert.ToString(value); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
