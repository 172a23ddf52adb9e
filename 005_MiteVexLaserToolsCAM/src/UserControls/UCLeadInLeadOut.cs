/*
 * Pairs two leader-settings editors, one for lead-in and one for lead-out, and keeps them in step
 * with one shared LeadInOutSettings object. Assigning Settings hands its two halves to the child
 * editors. When a child replaces its settings object, that object is written back into the shared
 * settings, the child's bindings are refreshed and LeadModeChanged is raised. Command and
 * BindingPrefix are passed down to both children.
 */
using DevExpress.Utils;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using System;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCLeadInLeadOut : DevExpress.XtraEditors.XtraUserControl
    {
        private LeadInOutSettings m_Settings;
        private ACommand m_Command;

        public event EventHandler LeadModeChanged;

        public UCLeadInLeadOut()
        {
            InitializeComponent();
            // The child's new object is stored back into the shared settings; without this the
            // shared settings would still point at the previous object.
            m_UCLeadIn.SettingsReplaced += () => { if (Settings != null) { Settings.LeadInSettings = m_UCLeadIn.Settings; } m_UCLeadIn.RefreshBindings(); LeadModeChanged?.Invoke(this, EventArgs.Empty); return; };
            m_UCLeadOut.SettingsReplaced += () => { if (Settings != null) { Settings.LeadOutSettings = m_UCLeadOut.Settings; }  m_UCLeadOut.RefreshBindings(); LeadModeChanged?.Invoke(this, EventArgs.Empty); return; };
        }

        public UCLeadInLeadOut(LeadInOutSettings settings) : this()
        {
            Settings = settings;
        }

        public void UpdateSettings()
        {
            if (Settings != null)
            {
                // Children commit their edits first, then their objects are copied back. With null
                // Settings only the UI refresh runs.
                m_UCLeadIn.UpdateSettings();
                m_UCLeadOut.UpdateSettings();
                Settings.LeadInSettings = m_UCLeadIn.Settings;
                Settings.LeadOutSettings = m_UCLeadOut.Settings;
            }

            UpdateUI();
        }

        public void UpdateUI()
        {
            m_UCLeadIn.UpdateUI();
            m_UCLeadOut.UpdateUI();
            m_LCLeadInLeadOut.LayoutChanged();
        }

        #region Properties

        /// <summary>
        /// For example, the default prefix gives the children
        /// "Operation.LeadInOutSettings.LeadInSettings" and
        /// "Operation.LeadInOutSettings.LeadOutSettings".
        /// </summary>
        public string BindingPrefix { get { return m_BindingPrefix; } set { if (string.Compare(m_BindingPrefix, value) == 0) { return; } m_BindingPrefix = value; m_UCLeadIn.BindingPrefix = m_BindingPrefix + @".LeadInSettings"; m_UCLeadOut.BindingPrefix = m_BindingPrefix + @".LeadOutSettings"; } }

        private string m_BindingPrefix= @"Operation.LeadInOutSettings";

        public ACommand Command { get { return m_Command; } set { if (m_Command == value) { return; } m_Command = value; OnCommandSet(); } }

        private void OnCommandSet()
        {
            m_UCLeadIn.Command = m_Command;
            m_UCLeadOut.Command = m_Command;
        }

        public LeadInOutSettings Settings
        {
            get
            {
                return m_Settings;
            }
            set
            {
                // Assigning the same object again skips the push to the children; a null value
                // passes null to both.
                if (m_Settings == value) return;
                m_Settings = value;

                m_UCLeadIn.Settings = Settings?.LeadInSettings;
                m_UCLeadOut.Settings = Settings?.LeadOutSettings;
            }
        }

        #endregion

    }
}
