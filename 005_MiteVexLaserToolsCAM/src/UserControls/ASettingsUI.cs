using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Settings;
using System;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Base user control class for use in a <see cref="CommandInstructionControl"/>, which shows the UI for a command. 
    /// </summary>
    public class ASettingsUI<TSettings, TCommand>
        : XtraUserControl, ISettingsUI<TSettings, TCommand> where TSettings : ACAMSettings where TCommand : ACAMCommand
    {
        private TSettings m_Settings;
        private TCommand m_Command;

        public ASettingsUI()
        {
        }

        /// <summary>
        /// Gets or sets the <typeparamref name="TSettings"/> for this control.
        /// </summary>
        public TSettings Settings
        {
            get => m_Settings;
            set
            {
                // Assigning Settings neither raises SettingsChanged nor refreshes the UI; callers
                // call UpdateUI themselves.
                m_Settings = value;
            }
        }

        /// <summary>
        /// Gets the <typeparamref name="TCommand"/> for this control.
        /// </summary>
        public TCommand Command { get => m_Command; set => m_Command = value; }

        /// <summary>
        /// Occurs when the settings changed.
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        /// Defaults to false, so NotifySettingsChanged does nothing until a caller enables it, for
        /// example after the initial UI values have been loaded.
        /// </summary>
        public bool FireSettingsChangedEvent { get; set; }

        /// <summary>
        /// Cleans up this instance and its overlays (if existing).
        /// </summary>
        public virtual void Cleanup()
        {

        }

        public void NotifySettingsChanged()
        {
            // When events are disabled, UpdateSettings is skipped too, so UI edits are not copied
            // into Settings.
            if (!FireSettingsChangedEvent)
                return;

            // Settings is updated from the UI before handlers run, so subscribers see the new
            // values.
            UpdateSettings();

            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Override to copy the control's values into Settings; it is called only from
        /// NotifySettingsChanged while events are enabled.
        /// </summary>
        public virtual void UpdateSettings()
        {
        }

        /// <summary>
        /// Override to copy Settings into the control; it is not called anywhere in this class.
        /// </summary>
        public virtual void UpdateUI()
        {
        }
    }
}
