/*
 * Binds one RampingSettings object to a check box and two length inputs. UpdateUI loads the inputs
 * while m_Updating is set, so the change events this causes are ignored. A user edit writes all
 * three values back through UpdateSettings and always raises SettingsChanged. Settings is not
 * shown until UpdateUI is called.
 */
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Edits a contour's ramping: whether ramps are defined and the lengths of the start and end
    /// ramp. UpdateUI shows the settings, UpdateSettings writes the inputs back; edits raise
    /// SettingsChanged.
    /// </summary>
    public class UCRampingSettings : UserControl
    {
        private readonly CheckBox m_DefineRamps = new CheckBox { Text = "Define ramps", AutoSize = true };
        private readonly NumericUpDown m_StartLength = new NumericUpDown { DecimalPlaces = 3, Minimum = 0, Maximum = 1000000 };
        private readonly NumericUpDown m_EndLength = new NumericUpDown { DecimalPlaces = 3, Minimum = 0, Maximum = 1000000 };
        /// <summary>
        /// True while UpdateUI sets the inputs, so Input_Changed ignores the change events this
        /// causes.
        /// </summary>
        private bool m_Updating;

        public event EventHandler SettingsChanged;

        public UCRampingSettings()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, AutoSize = true };
            table.Controls.Add(m_DefineRamps, 0, 0);
            table.SetColumnSpan(m_DefineRamps, 2);
            table.Controls.Add(new Label { Text = "Start ramp length", AutoSize = true }, 0, 1);
            table.Controls.Add(m_StartLength, 1, 1);
            table.Controls.Add(new Label { Text = "End ramp length", AutoSize = true }, 0, 2);
            table.Controls.Add(m_EndLength, 1, 2);
            Controls.Add(table);
            // One shared handler means any edit writes back all three values.
            m_DefineRamps.CheckedChanged += Input_Changed;
            m_StartLength.ValueChanged += Input_Changed;
            m_EndLength.ValueChanged += Input_Changed;
        }

        /// <summary>The settings edited; null leaves the inputs disabled.</summary>
        public RampingSettings Settings { get; set; }

        /// <summary>The command the control belongs to.</summary>
        public ACommand Command { get; set; }

        /// <summary>Whether the check box that switches ramps on is shown.</summary>
        public bool ApproxCheckBoxVisible
        {
            get { return m_DefineRamps.Visible; }
            set { m_DefineRamps.Visible = value; }
        }

        public void UpdateUI()
        {
            // Reset in finally so the early return on null settings still re-enables edit
            // handling.
            m_Updating = true;
            try
            {
                // Without settings the control is disabled and the inputs keep their last values.
                Enabled = Settings != null;
                if (Settings == null)
                    return;
                m_DefineRamps.Checked = Settings.DefineRamps;
                // Lengths outside 0 to 1000000 are clamped, because NumericUpDown rejects values
                // outside its limits. A negative length is shown as 0 and is stored as 0 after the
                // next edit.
                m_StartLength.Value = Clamp(m_StartLength, Settings.StartRampLength);
                m_EndLength.Value = Clamp(m_EndLength, Settings.EndRampLength);
            }
            finally
            {
                m_Updating = false;
            }
        }

        public void UpdateSettings()
        {
            if (Settings == null)
                return;
            Settings.DefineRamps = m_DefineRamps.Checked;
            Settings.StartRampLength = (double)m_StartLength.Value;
            Settings.EndRampLength = (double)m_EndLength.Value;
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            if (m_Updating)
                return;
            UpdateSettings();
            // The event fires after every user edit; this control has no switch to turn it off.
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private static decimal Clamp(NumericUpDown input, double value)
        {
            return (decimal)Math.Max((double)input.Minimum, Math.Min((double)input.Maximum, value));
        }
    }
}
