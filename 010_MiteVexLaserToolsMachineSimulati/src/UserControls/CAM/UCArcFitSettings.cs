/*
 * Binds one ArcFitSettings object to two check boxes and five numeric inputs laid out in a
 * two-column table. UpdateUI copies the settings into the inputs while m_Updating is set, so those
 * programmatic changes are not treated as edits. Any user edit goes through Input_Changed, which
 * writes every input back with UpdateSettings. It then raises SettingsChanged, unless
 * FireSettingsChangedEvent is off. Setting Settings does not refresh the inputs by itself, so
 * callers must call UpdateUI afterwards.
 */
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Edits an operation's arc fit settings: whether arcs are generated, whether point sequences
    /// (CIPs) are approximated by arcs, and the tolerance, minimum points, minimum arc length,
    /// maximum angle and maximum normal deviation of that approximation. UpdateUI shows the
    /// settings, UpdateSettings writes the inputs back; edits raise SettingsChanged while
    /// FireSettingsChangedEvent is set.
    /// </summary>
    public class UCArcFitSettings : UserControl
    {
        private readonly Label m_Caption = new Label { Text = "Arc fitting", AutoSize = true };
        private readonly CheckBox m_GenerateArcs = new CheckBox { Text = "Generate arcs", AutoSize = true };
        private readonly CheckBox m_ApproximateCIPs = new CheckBox { Text = "Approximate point sequences", AutoSize = true };
        /// <summary>
        /// The argument is the number of decimal places. Minimum points is a whole-number input,
        /// and the others allow fractions.
        /// </summary>
        private readonly NumericUpDown m_Tolerance = NewInput(4);
        private readonly NumericUpDown m_MinPoints = NewInput(0);
        private readonly NumericUpDown m_MinArcLength = NewInput(3);
        private readonly NumericUpDown m_MaxAngle = NewInput(3);
        private readonly NumericUpDown m_MaxNormalDeviation = NewInput(3);
        /// <summary>
        /// True while UpdateUI sets the inputs, so Input_Changed ignores the change events this
        /// causes.
        /// </summary>
        private bool m_Updating;

        public event EventHandler SettingsChanged;

        public UCArcFitSettings()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            table.Controls.Add(m_Caption, 0, 0);
            table.SetColumnSpan(m_Caption, 2);
            table.Controls.Add(m_GenerateArcs, 0, 1);
            table.SetColumnSpan(m_GenerateArcs, 2);
            table.Controls.Add(m_ApproximateCIPs, 0, 2);
            table.SetColumnSpan(m_ApproximateCIPs, 2);
            AddRow(table, 3, "Tolerance", m_Tolerance);
            AddRow(table, 4, "Minimum points", m_MinPoints);
            AddRow(table, 5, "Minimum arc length", m_MinArcLength);
            AddRow(table, 6, "Maximum angle", m_MaxAngle);
            AddRow(table, 7, "Maximum normal deviation", m_MaxNormalDeviation);
            Controls.Add(table);

            // Every input shares one handler, so a change to any one of them writes back all of
            // the settings.
            foreach (Control c in new Control[] { m_GenerateArcs, m_ApproximateCIPs })
                ((CheckBox)c).CheckedChanged += Input_Changed;
            foreach (var n in new[] { m_Tolerance, m_MinPoints, m_MinArcLength, m_MaxAngle, m_MaxNormalDeviation })
                n.ValueChanged += Input_Changed;
        }

        /// <summary>The settings edited; null leaves the inputs disabled.</summary>
        public ArcFitSettings Settings { get; set; }

        /// <summary>The command the control belongs to.</summary>
        public ACommand Command { get; set; }

        public bool FireSettingsChangedEvent { get; set; } = true;

        public bool ApproxCheckBoxVisible
        {
            get { return m_ApproximateCIPs.Visible; }
            set { m_ApproximateCIPs.Visible = value; }
        }

        public bool TextVisible
        {
            get { return m_Caption.Visible; }
            set { m_Caption.Visible = value; }
        }

        /// <summary>Shows the values of the settings.</summary>
        public void UpdateUI()
        {
            // m_Updating is reset in finally, so an exception or the early return on null cannot
            // leave edits ignored.
            m_Updating = true;
            try
            {
                // With no settings the whole control is disabled and the inputs keep their last
                // values.
                Enabled = Settings != null;
                if (Settings == null)
                    return;
                m_GenerateArcs.Checked = Settings.GenerateArcs;
                m_ApproximateCIPs.Checked = Settings.ApproximateCIPs;
                SetValue(m_Tolerance, Settings.CIPTolerance);
                SetValue(m_MinPoints, Settings.CIPMinPoints);
                SetValue(m_MinArcLength, Settings.CIPMinArcLength);
                SetValue(m_MaxAngle, Settings.CIPMaxAngle);
                SetValue(m_MaxNormalDeviation, Settings.CIPMaxNormalDeviation);
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>Writes the inputs into the settings.</summary>
        public void UpdateSettings()
        {
            // Every field is written from its input, so a value clamped by UpdateUI is stored
            // clamped after the next edit of any input.
            if (Settings == null)
                return;
            Settings.GenerateArcs = m_GenerateArcs.Checked;
            Settings.ApproximateCIPs = m_ApproximateCIPs.Checked;
            Settings.CIPTolerance = (double)m_Tolerance.Value;
            Settings.CIPMinPoints = (int)m_MinPoints.Value;
            Settings.CIPMinArcLength = (double)m_MinArcLength.Value;
            Settings.CIPMaxAngle = (double)m_MaxAngle.Value;
            Settings.CIPMaxNormalDeviation = (double)m_MaxNormalDeviation.Value;
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            if (m_Updating)
                return;
            UpdateSettings();
            // When off, the settings are still updated but listeners are not told.
            if (FireSettingsChangedEvent)
                SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private static NumericUpDown NewInput(int decimals)
        {
            // Inputs with decimals step by 0.1 and whole-number inputs step by 1. All inputs
            // accept values from 0 to 1000000.
            return new NumericUpDown { DecimalPlaces = decimals, Minimum = 0, Maximum = 1000000, Increment = decimals > 0 ? 0.1m : 1m };
        }

        private static void SetValue(NumericUpDown input, double value)
        {
            // NumericUpDown rejects a Value outside its Minimum and Maximum, so the value is
            // clamped first. For example, a tolerance of -0.5 shows as 0 and 2e6 shows as 1000000.
            input.Value = (decimal)Math.Max((double)input.Minimum, Math.Min((double)input.Maximum, value));
        }

        private static void AddRow(TableLayoutPanel table, int row, string label, Control input)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true }, 0, row);
            table.Controls.Add(input, 1, row);
        }
    }
}
