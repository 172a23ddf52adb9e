using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.UserControls.OnScreen
{
    /// <summary>
    /// Small borderless box shown next to a dragged manipulator: it shows the current value of the
    /// drag (a distance or an angle in degrees) as the command sets it. It takes no focus, so the
    /// viewport keeps the mouse and keyboard.
    /// </summary>
    public class frmOnScreenDoubleValueInput : XtraForm
    {
        private TextEdit m_TextEditValue;

        public frmOnScreenDoubleValueInput()
        {
            InitializeComponent();
        }

        /// <summary>The value last shown.</summary>
        public double Value { get; private set; } = double.NaN;

        /// <summary>Shows the value (three decimals, in the current culture).</summary>
        public void SetValueToControl(double value)
        {
            Value = value;
            m_TextEditValue.Text = value.ToString("0.###", CultureInfo.CurrentCulture);
        }

        protected override bool ShowWithoutActivation => true;

        private void InitializeComponent()
        {
            this.m_TextEditValue = new TextEdit();
            this.SuspendLayout();
            // 
            // m_TextEditValue
            // 
            this.m_TextEditValue.Dock = DockStyle.Fill;
            this.m_TextEditValue.Name = "m_TextEditValue";
            this.m_TextEditValue.ReadOnly = true;
            // 
            // frmOnScreenDoubleValueInput
            // 
            this.ClientSize = new Size(90, 22);
            this.Controls.Add(this.m_TextEditValue);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmOnScreenDoubleValueInput";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
