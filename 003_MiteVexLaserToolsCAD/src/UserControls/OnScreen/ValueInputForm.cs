using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.UserControls.OnScreen
{
    /// <summary>
    /// Small borderless form opened at the cursor to type a new value for a dimension: Enter
    /// accepts (DialogResult.OK), Escape cancels. The value is shown in the given unit; with
    /// showReference the user can also mark the dimension as a reference (driven) dimension.
    /// </summary>
    public class ValueInputForm : XtraForm
    {
        private TextEdit m_TEValue;
        private CheckBox m_CBReference;

        public ValueInputForm(Point location, decimal value, UnitTypes unitType, bool showReference)
        {
            UnitType = unitType;
            InputNumber = (double)value;

            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            KeyPreview = true;
            Location = location;
            Size = new Size(160, showReference ? 46 : 24);

            m_TEValue = new TextEdit { Dock = DockStyle.Top, Name = "m_TEValue" };
            m_TEValue.Text = value.ToString(CultureInfo.CurrentCulture);
            m_CBReference = new CheckBox { Dock = DockStyle.Top, Name = "m_CBReference", Text = "Reference", Visible = showReference };
            Controls.Add(m_CBReference);
            Controls.Add(m_TEValue);

            KeyDown += ValueInputForm_KeyDown;
        }

        public UnitTypes UnitType { get; }

        /// <summary>
        /// The typed value; holds the start value until a number is accepted.
        /// </summary>
        public double InputNumber { get; private set; }

        public bool Reference
        {
            get { return m_CBReference.Checked; }
            set { m_CBReference.Checked = value; }
        }

        private void ValueInputForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Text that is no number keeps the form open.
                if (double.TryParse(m_TEValue.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double v))
                {
                    InputNumber = v;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                e.Handled = true;
            }
        }
    }
}
