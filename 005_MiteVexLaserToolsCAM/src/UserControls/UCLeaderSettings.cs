/*
 * Provides an editor for lead-in/out settings: a mode lookup plus three numeric inputs for feed,
 * angle and amount. The lookup lists the keys of a dictionary of localized mode names, and its
 * value is bound to the ID column of a one-column table of modes. Picking a mode replaces Settings
 * with a new object of the matching settings type, carries over the old amount, angle and feed,
 * raises SettingsReplaced and refreshes the inputs. Setting Command, after an optional
 * BindingPrefix, connects the inputs to their values. UpdateSettings writes pending input values
 * back through their bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCLeaderSettings : XtraUserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because every later step uses the designer-created
        /// lookup, inputs and binding source. Assigning the default Settings at the end goes
        /// through the setter and so runs UpdateUI once.
        /// </summary>
        public UCLeaderSettings()
        {
            InitializeComponent();

            //Dictionarry for displaying of Lead in / out mode
            LeaderTextDict = new Dictionary<LeadInOutMode, string>()
            {
                { LeadInOutMode.None, LaserTools.Resources.Resources.sLeadInOutMode_None },
                { LeadInOutMode.LinearArbitraryAngle, LaserTools.Resources.Resources.sLeadInOutMode_LinearArbitraryAngle },
                { LeadInOutMode.LinearTangential, LaserTools.Resources.Resources.sLeadInOutMode_LinearTangential },
                { LeadInOutMode.LinearOrthogonal, LaserTools.Resources.Resources.sLeadInOutMode_LinearOrthogonal },
                { LeadInOutMode.ArbitraryArc, LaserTools.Resources.Resources.sLeadInOutMode_ArbitraryArc },
                { LeadInOutMode.HalfCircleArc, LaserTools.Resources.Resources.sLeadInOutMode_HalfCircleArc },
                { LeadInOutMode.QuarterCircleArc, LaserTools.Resources.Resources.sLeadInOutMode_QuarterCircleArc },
            };

            // Datatable holding items for Lead in/out mode binding source
            DtLeadInOutMode = new DataTable();
            // The column is typed as the enum, so the bound ID is a LeadInOutMode that matches the
            // dictionary keys used as ValueMember.
            DtLeadInOutMode.Columns.Add("ID", typeof(LeadInOutMode));

            DtLeadInOutMode.Rows.Add(LeadInOutMode.None);
            DtLeadInOutMode.Rows.Add(LeadInOutMode.LinearArbitraryAngle);
            DtLeadInOutMode.Rows.Add(LeadInOutMode.LinearTangential);
            DtLeadInOutMode.Rows.Add(LeadInOutMode.LinearOrthogonal);
            DtLeadInOutMode.Rows.Add(LeadInOutMode.ArbitraryArc);
            DtLeadInOutMode.Rows.Add(LeadInOutMode.HalfCircleArc);
            DtLeadInOutMode.Rows.Add(LeadInOutMode.QuarterCircleArc);

            m_BSLeaderMode.DataSource = DtLeadInOutMode;

            m_LEMode.Properties.DataSource = LeaderTextDict;
            m_LEMode.Properties.DisplayMember = "Value";
            m_LEMode.Properties.ValueMember = "Key";
            // OnPropertyChanged writes a new selection to the current row straight away, without
            // waiting for the lookup to lose focus.
            m_LEMode.DataBindings.Add("EditValue", m_BSLeaderMode, "ID", false, DataSourceUpdateMode.OnPropertyChanged);

            Settings = new LeaderSettings(0, 0);

            m_LEMode.EditValueChanged += M_LEMode_EditValueChanged;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls and bindings exist before the
        /// given settings replace the default (0, 0) ones.
        /// </summary>
        public UCLeaderSettings(LeaderSettings settings) : this()
        {
            Settings = settings;
        }

        /// <summary>
        /// Raised after a mode change has swapped in a new Settings object, so any holder of the
        /// old reference knows to read Settings again.
        /// </summary>
        public event Action SettingsReplaced;
        
        /// <summary>
        /// Pushes each input's current value into its bound source, for example before the caller
        /// reads the values. It does nothing while Settings is null.
        /// </summary>
        public void UpdateSettings()
        {
            if (Settings == null)
                return;


            foreach (var binding in m_DSIFeed.DataBindings)
            {
                ((Binding)binding).WriteValue();
            }
            foreach (var binding in m_DSIAngle.DataBindings)
            {
                ((Binding)binding).WriteValue();
            }
            foreach (var binding in m_DSIAmount.DataBindings)
            {
                ((Binding)binding).WriteValue();
            }
        }

        /// <summary>
        /// Clearing and then reassigning the command hands each input the command again, even when
        /// it has not changed. Nothing happens when no command is set.
        /// </summary>
        public void RefreshBindings()
        {
            //Connect all input control binding source to their parameters
            var cmd = m_Command;

            if (cmd == null)
                return;

            m_DSIFeed.Command = null;
            m_DSIAngle.Command = null;
            m_DSIAmount.Command = null;

            m_DSIFeed.Command = cmd;
            m_DSIAngle.Command = cmd;
            m_DSIAmount.Command = cmd;
        }

        /// <summary>
        /// Update the whole UI
        /// </summary>
        public void UpdateUI()
        {
            // With no settings to edit, the whole control is disabled rather than showing stale
            // values.
            if (Settings == null)
            {
                Enabled = false;
                return;
            }

            Enabled = true;

            // Amount is used by every mode except None; angle only by the arbitrary angle modes.
            m_DSIAmount.Enabled = Settings.Mode != LeadInOutMode.None;
            m_DSIAngle.Enabled = Settings.Mode == LeadInOutMode.LinearArbitraryAngle || Settings.Mode == LeadInOutMode.ArbitraryArc;

            //Lead in out mode
            m_LEMode.EditValueChanged -= M_LEMode_EditValueChanged;
            // The handler is detached around this assignment so that showing the current mode does
            // not count as a user choice. Otherwise it would rebuild Settings, which calls
            // UpdateUI again.
            m_LEMode.EditValue = Settings.Mode;
            m_LEMode.EditValueChanged += M_LEMode_EditValueChanged;
        }

        #region Properties

        string m_BindingPrefix;
        [DefaultValue(null)]
        public string BindingPrefix
        {
            get => m_BindingPrefix;
            set
            {
                // String.Compare treats two nulls as equal, so repeating the same prefix, or null,
                // skips the rebinding.
                if (String.Compare(m_BindingPrefix, value) == 0)
                    return;

                m_BindingPrefix = value;

                ApplyBindingPrefix();
            }
        }

        void ApplyBindingPrefix()
        {
            // An empty or null prefix leaves the designer paths "Feed", "Angle" and "Amount" as
            // they are. A prefix of "LeadIn" gives "LeadIn.Feed", "LeadIn.Angle" and
            // "LeadIn.Amount".
            if (String.IsNullOrEmpty(m_BindingPrefix))
                return;

            m_DSIFeed.BindingSourceProperty = m_BindingPrefix + ".Feed";
            m_DSIAngle.BindingSourceProperty = m_BindingPrefix + ".Angle";
            m_DSIAmount.BindingSourceProperty = m_BindingPrefix + ".Amount";
        }

        ACommand m_Command;
        /// <summary>
        /// Changing command propagates to all fiels
        /// </summary>
        public ACommand Command
        {
            [DefaultValue(null)]
            get => m_Command;
            set
            {
                if (m_Command == value)
                    return;

                m_Command = value;

                OnCommandSet();
            }
        }

        void OnCommandSet()
        {
            // The prefix is applied before the command is passed on, so the inputs already hold
            // their final property paths when they receive it.
            ApplyBindingPrefix();

            m_DSIFeed.Command = m_Command;
            m_DSIAngle.Command = m_Command;
            m_DSIAmount.Command = m_Command;
        }

        /// <summary>
        /// Lead In & Out Mode
        /// </summary>
        private void M_LEMode_EditValueChanged(object sender, EventArgs e)
        {
            //Get old property values
            var oldAmount = Settings.Amount;
            // The old values are read before the switch because each case swaps Settings for a new
            // object. Switching from ArbitraryArc with amount 2 and angle 30 to LinearTangential
            // keeps amount 2 and drops the angle.
            var oldAngle = Settings.Angle;
            var oldFeed = Settings.Feed;

            // Set Settings instance based on new mode selection
            switch (m_LEMode.EditValue)
            {
                // The None case keeps the amount but sets the angle to 0. A value that matches no
                // case leaves Settings as it is, while feed copying, the event and UpdateUI still
                // run.
                case LeadInOutMode mode when mode == LeadInOutMode.None:
                    Settings = new LeaderSettings(oldAmount, 0);

                    // UpdateUI also enables or disables the amount and angle inputs from
                    // Settings.Mode, so their state follows the current settings.
                    m_DSIAmount.Enabled = false;
                    m_DSIAngle.Enabled = false;
                    break;
                case LeadInOutMode mode when mode == LeadInOutMode.LinearArbitraryAngle:
                    Settings = new LinearLeadInOutSettings(oldAmount, oldAngle);

                    m_DSIAmount.Enabled = true;
                    m_DSIAngle.Enabled = true;
                    break;
                case LeadInOutMode mode when mode == LeadInOutMode.LinearTangential:
                    Settings = new LinearTangentialLeadInOutSettings(oldAmount);

                    m_DSIAmount.Enabled = true;
                    m_DSIAngle.Enabled = false;
                    break;
                case LeadInOutMode mode when mode == LeadInOutMode.LinearOrthogonal:
                    Settings = new LinearOrthogonalLeadInOutSettings(oldAmount);

                    m_DSIAmount.Enabled = true;
                    m_DSIAngle.Enabled = false;
                    break;
                case LeadInOutMode mode when mode == LeadInOutMode.ArbitraryArc:
                    Settings = new ArbitraryArcLeadInOutSettings(oldAmount, oldAngle);

                    m_DSIAmount.Enabled = true;
                    m_DSIAngle.Enabled = true;
                    break;
                case LeadInOutMode mode when mode == LeadInOutMode.HalfCircleArc:
                    Settings = new HalfCircleArcLeadInOutSettings(oldAmount);

                    m_DSIAmount.Enabled = true;
                    m_DSIAngle.Enabled = false;
                    break;
                case LeadInOutMode mode when mode == LeadInOutMode.QuarterCircleArc:
                    Settings = new QuarterCircleArcLeadInOutSettings(oldAmount);

                    m_DSIAmount.Enabled = true;
                    m_DSIAngle.Enabled = false;
                    break;
            }

            // Feed is not a constructor argument of any case, so it is copied afterwards. A feed
            // of 1200 therefore survives a change from LinearOrthogonal to HalfCircleArc.
            Settings.Feed = oldFeed;
            SettingsReplaced?.Invoke();

            // Recomputes the enabled states from the new Settings.Mode and shows that mode in the
            // lookup with the handler detached.
            UpdateUI();
        }

        /// <summary>
        /// Filled once in the constructor, one row per mode, in the same order as LeaderTextDict.
        /// </summary>
        public DataTable DtLeadInOutMode { get; internal set; }

        public Dictionary<LeadInOutMode, string> LeaderTextDict { get; set; }

        LeaderSettings m_Settings;
        public LeaderSettings Settings
        {
            get => m_Settings;
            set
            {
                // This is a reference comparison, so assigning the same object again does not
                // refresh the UI.
                if (m_Settings == value) return;
                m_Settings = value;
                UpdateUI();
            }
        }

        LeaderType m_LeadInOutType;
        public LeaderType LeadInOutType
        {
            get => m_LeadInOutType;
            set
            {
                m_LeadInOutType = value;
            }
        }

        #endregion

    }


}
