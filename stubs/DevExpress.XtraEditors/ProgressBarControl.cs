// Stand-in for DevExpress's ProgressBarControl: a progress bar whose EditValue (a number) is drawn between Properties.Minimum and Maximum.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : Control
    {
        private object m_EditValue = 0;
        private ToolTip m_ToolTip;
        private string m_ToolTipText = string.Empty;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        /// <summary>
        /// Stored only: no look is taken from it here, unlike DevExpress, where a style controller
        /// sets the editor's appearance.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get { return m_EditValue; }
            set
            {
                if (Equals(m_EditValue, value))
                    return;
                m_EditValue = value;
                Invalidate();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string ToolTip
        {
            get { return m_ToolTipText; }
            set
            {
                m_ToolTipText = value ?? string.Empty;
                if (m_ToolTip == null)
                    m_ToolTip = new ToolTip();
                m_ToolTip.SetToolTip(this, m_ToolTipText);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double value = 0;
            try { value = Convert.ToDouble(m_EditValue ?? 0); } catch (FormatException) { } catch (InvalidCastException) { }
            double range = Properties.Maximum - Properties.Minimum;
            double part = range > 0 ? Math.Max(0, Math.Min(1, (value - Properties.Minimum) / range)) : 0;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, 1, 1, (int)((Width - 2) * part), Height - 2);
        }
    }
}
