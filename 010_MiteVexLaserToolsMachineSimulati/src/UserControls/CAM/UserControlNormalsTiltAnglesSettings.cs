/*
 * Binds two angle inputs to a settings object in both directions. When the caller sets Settings
 * and calls UpdateUI, the m_Updating guard stops the resulting ValueChanged events from being
 * written back. After that, every user edit goes through Input_Changed, which copies both inputs
 * into Settings and then notifies listeners.
 */
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Edits the tilt of the tool against the surface normal: the side angle and the advancing
    /// angle, in degrees. UpdateUI shows the settings, UpdateSettings writes the inputs back;
    /// edits raise SettingsChanged while FireSettingsChangedEvent is set.
    /// </summary>
    public class UserControlNormalsTiltAnglesSettings : UserControl
    {
        /// <summary>
        /// NumericUpDown throws when Value is set outside Minimum..Maximum, so UpdateUI passes
        /// every value through Clamp first.
        /// </summary>
        private readonly NumericUpDown m_SideAngle = new NumericUpDown { DecimalPlaces = 2, Minimum = -180, Maximum = 180 };
        private readonly NumericUpDown m_AdvancingAngle = new NumericUpDown { DecimalPlaces = 2, Minimum = -180, Maximum = 180 };
        /// <summary>
        /// Set only while UpdateUI assigns values, so Input_Changed ignores those ValueChanged
        /// events.
        /// </summary>
        private bool m_Updating;

        public event EventHandler SettingsChanged;

        public UserControlNormalsTiltAnglesSettings()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, AutoSize = true };
            table.Controls.Add(new Label { Text = "Side angle", AutoSize = true }, 0, 0);
            table.Controls.Add(m_SideAngle, 1, 0);
            table.Controls.Add(new Label { Text = "Advancing angle", AutoSize = true }, 0, 1);
            table.Controls.Add(m_AdvancingAngle, 1, 1);
            Controls.Add(table);
            m_SideAngle.ValueChanged += Input_Changed;
            m_AdvancingAngle.ValueChanged += Input_Changed;
        }

        /// <summary>The settings edited; null leaves the inputs disabled.</summary>
        public INormalsTiltAnglesSettings Settings { get; set; }

        public bool FireSettingsChangedEvent { get; set; } = true;

        public void UpdateUI()
        {
            m_Updating = true;
            // The finally block clears the guard even when the early return is taken or an
            // assignment throws.
            try
            {
                Enabled = Settings != null;
                if (Settings == null)
                    return;
                // For example, a stored SideAngle of 200 shows as 180 and -250 shows as -180;
                // Settings itself is not changed.
                m_SideAngle.Value = Clamp(m_SideAngle, Settings.SideAngle);
                m_AdvancingAngle.Value = Clamp(m_AdvancingAngle, Settings.AdvancingAngle);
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
            // Both angles are written on every edit, not just the one that changed.
            Settings.SideAngle = (double)m_SideAngle.Value;
            Settings.AdvancingAngle = (double)m_AdvancingAngle.Value;
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            if (m_Updating)
                return;
            // Settings is updated before the event fires, so handlers already see the new angles.
            UpdateSettings();
            if (FireSettingsChangedEvent)
                SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private static decimal Clamp(NumericUpDown input, double value)
        {
            return (decimal)Math.Max((double)input.Minimum, Math.Min((double)input.Maximum, value));
        }
    }
}
