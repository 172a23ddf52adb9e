/*
 * A DevExpress user control that edits one laser technology settings object: feed rate, power,
 * frequency, power level, technology, ramp and acceleration modes, laser program, technology
 * variant, table type and a preset name chosen from table files. UpdateUI copies Settings into the
 * editors, and UpdateSettings copies them back after committing any preset text still being typed.
 * The m_Updating flag is raised whenever code fills editors, so only real user edits reach
 * NotifySettingsChanged. The table type picker decides which files FillPresetTokens offers, so
 * changing it refills the preset list and keeps the current preset only if the new list still has
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.UserControls.GenericAdapters;
using MiteVex.LaserTools.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.UserControls
{
    using DevExpress.XtraLayout;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Core.UI.Controls;
    using System.Drawing;

    /// <summary>
    /// Implements ILayoutCaptionSource so a host can align this control's item captions with its
    /// own layout.
    /// </summary>
    public class UCTechnologySettings : TechSettingsUIBase, ILayoutCaptionSource
    {
        /// <summary>
        /// Guard flag that is true while code, not the user, writes editor values. Both change
        /// handlers return early while it is set.
        /// </summary>
        bool m_Updating = false;

        /// <summary>
        /// Technology table type preselected when the settings do not carry an explicit one.
        /// </summary>
        [DefaultValue(TechnologyTableType.LMD)]
        [Category("Technology data")]
        [Description("Technology table type preselected when the settings do not carry an explicit one.")]
        public TechnologyTableType DefaultTableType { get; set; } = TechnologyTableType.LMD;

        public UCTechnologySettings()
        {
            // The designer editors must exist before Initialize configures them and attaches
            // handlers.
            InitializeComponent();

            Initialize();
        }      

        #region ILayoutCaptionSource

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<BaseLayoutItem> CaptionAlignmentItems
        {
            get 
            { 
                // Only the root group is returned. Caption alignment then covers every layout item
                // inside it.
                return new BaseLayoutItem[] { Root};
            }
        }

        #endregion

        /// <summary>
        /// Mapping between PowerLevel laser program modis and a describing text
        /// </summary>
        public Dictionary<PowerLevel, String> PowerLevelTextDict
        {
            // Each text dictionary serves directly as a lookup DataSource. Its keys become the
            // stored EditValue and its values are the shown text.
            get;
            protected set;
        }

        /// <summary>
        /// Mapping between LaserTechnologyMode and text
        /// </summary>
        public Dictionary<LaserTechnologyMode, String> LaserTechModeTextDict
        {
            get;
            protected set;
        }

        /// <summary>
        /// Mapping between LaserRampMode and text
        /// </summary>
        public Dictionary<LaserRampMode, String> LaserRampModeTextDict
        {
            get;
            protected set;
        }


        /// <summary>
        /// Mapping between LaserAccelerationMode and text
        /// </summary>
        public Dictionary<AxisAccelerationMode, String> AccelerationModeTextDict
        {
            get;
            protected set;
        }

        /// <summary>
        /// The technology table kind currently chosen in the UI. Reflects the control directly,
        /// so it is valid before <c>Initialize</c> has filled the picker and before any settings
        /// are bound.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TechnologyTableType SelectedTableType
        {
            get
            {
                // A null EditValue, or one of another type, falls back to DefaultTableType.
                // Callers therefore always get a concrete table type.
                if (m_LETableType.EditValue is TechnologyTableType type)
                    return type;

                return DefaultTableType;
            }
        }

        private void Initialize()
        {
            // Off shows localized text, while levels One to Nine show plain digits.
            PowerLevelTextDict = new Dictionary<PowerLevel, String>()
            {
                { PowerLevel.Off, Resources.Resources.sPowerLevelOff },
                { PowerLevel.One, "1" },
                { PowerLevel.Two, "2" },
                { PowerLevel.Three, "3" },
                { PowerLevel.Four, "4" },
                { PowerLevel.Five, "5" },
                { PowerLevel.Six, "6" },
                { PowerLevel.Seven, "7" },
                { PowerLevel.Eight, "8" },
                { PowerLevel.Nine, "9" },
            };

            LaserTechModeTextDict = new Dictionary<LaserTechnologyMode, string>()
            {
                {LaserTechnologyMode.Manual, Resources.Resources.sLaserTechModeManual },
                {LaserTechnologyMode.Preset, Resources.Resources.sLaserTechModePreset }
            };

            LaserRampModeTextDict = new Dictionary<LaserRampMode, string>()
            {
                {LaserRampMode.Fixed, Resources.Resources.sLaserRampModeFixed },
                {LaserRampMode.Feedrate, Resources.Resources.sLaserRampModeFeedrate },
                {LaserRampMode.Distance, Resources.Resources.sLaserRampModeDistance },
                {LaserRampMode.Time, Resources.Resources.sLaserRampModeTime }
            };

            AccelerationModeTextDict = new Dictionary<AxisAccelerationMode, string>()
            {
                { AxisAccelerationMode.Default, Resources.Resources.sAxisAccelerationModeDefault },
                { AxisAccelerationMode.Linear, Resources.Resources.sAxisAccelerationModeLinear }
            };

            // The four enum lookups share one binding setup that differs only in the data source.
            InitLookupEdit(m_LEPowerLevel, PowerLevelTextDict);
            InitLookupEdit(m_LEAccelerationMode, AccelerationModeTextDict);
            InitLookupEdit(m_LELaserTechMode, LaserTechModeTextDict);
            InitLookupEdit(m_LELaserRampMode, LaserRampModeTextDict);

            // The table type must be set up before the preset editor. Change handlers are attached
            // last, so the initial values set above raise no notifications.
            InitTableTypeEdit();
            InitPresetEdit();
            InitChangeNotification();
        }

        /// <summary>
        /// Reports any user edit to the settings listeners while the settings are no longer
        /// updating the UI themselves.
        /// </summary>
        private void InitChangeNotification()
        {
            // The table type picker is not in this list. TableType_EditValueChanged handles it and
            // sends its own notification after refilling presets.
            m_DIFeedrate.EditValueChanged += Editor_EditValueChanged;
            m_DIPower.EditValueChanged += Editor_EditValueChanged;
            m_DIFrequency.EditValueChanged += Editor_EditValueChanged;
            m_LEPowerLevel.EditValueChanged += Editor_EditValueChanged;
            m_LELaserTechMode.EditValueChanged += Editor_EditValueChanged;
            m_LELaserRampMode.EditValueChanged += Editor_EditValueChanged;
            m_LEAccelerationMode.EditValueChanged += Editor_EditValueChanged;
            m_TELaserTechPreset.EditValueChanged += Editor_EditValueChanged;
            m_SELaserProgram.EditValueChanged += Editor_EditValueChanged;
            m_SETechnologyVariant.EditValueChanged += Editor_EditValueChanged;
        }

        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            // Skips edits made by UpdateUI, UpdateSettings or the preset refill, so listeners only
            // hear about user changes.
            if (m_Updating)
                return;

            NotifySettingsChanged();
        }

        private void InitLookupEdit<TEnum>(LookUpEdit le, Dictionary<TEnum, String> enumResourceMap)
        {
            // A dictionary enumerates as KeyValuePair items, hence "Key" as value member and
            // "Value" as display member. The editor then stores the enum key and shows its text in
            // one headerless column.
            le.Properties.DataSource = enumResourceMap;
            le.Properties.DisplayMember = "Value";
            le.Properties.ValueMember = "Key";
            le.Properties.ShowHeader = false;
            le.Properties.ShowFooter = false;

            le.Properties.Columns.Clear();

            le.Properties.Columns.Add(new LookUpColumnInfo("Value"));
        }

        private void InitTableTypeEdit()
        {
            // A list of KeyValuePair items is built so the same Key/Value binding as the enum
            // lookups works for the selectable table types.
            var tableTypes = TechnologyTableStore.SelectableTypes
                .Select(t => new KeyValuePair<TechnologyTableType, String>(t, TechnologyTableStore.DisplayName(t)))
                .ToList();

            m_LETableType.Properties.DataSource = tableTypes;
            m_LETableType.Properties.DisplayMember = "Value";
            m_LETableType.Properties.ValueMember = "Key";
            m_LETableType.Properties.ShowHeader = false;
            m_LETableType.Properties.ShowFooter = false;

            m_LETableType.Properties.Columns.Clear();
            m_LETableType.Properties.Columns.Add(new LookUpColumnInfo("Value"));

            // The initial selection is set before the handler is attached. That way construction
            // does not refill the preset list or send a change notification.
            m_LETableType.EditValue = DefaultTableType;
            m_LETableType.EditValueChanged += TableType_EditValueChanged;
        }

        private void InitPresetEdit()
        {
            // The edit value is the token text
            m_TELaserTechPreset.Properties.EditValueType = TokenEditValueType.String;

            // Allow selection of existing technology tables from the drop-down
            m_TELaserTechPreset.Properties.EditMode = TokenEditMode.TokenList;
            m_TELaserTechPreset.Properties.ShowDropDown = true;
            m_TELaserTechPreset.Properties.ShowDropDownOnClick = DevExpress.Utils.DefaultBoolean.True;

            // Single selection: a technology table is a single name
            m_TELaserTechPreset.Properties.MaxTokenCount = 1;

            // Accept free text; trim surrounding blanks
            m_TELaserTechPreset.Properties.ValidateToken += PresetEdit_ValidateToken;

            // Make a typed but uncommitted value count as committed when leaving the field
            m_TELaserTechPreset.Leave += PresetEdit_Leave;
        }

        private void PresetEdit_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // Surrounding blanks are trimmed, so "  Steel  " becomes the token "Steel". Null or
            // blank text leaves IsValid unchanged and no token is created.
            String value = e.Description?.Trim();

            if (string.IsNullOrEmpty(value))
                return;

            e.Description = value;
            e.Value = value;
            e.IsValid = true;
        }

        private void PresetEdit_Leave(object sender, EventArgs e)
        {
            // While the drop-down is open, focus moving into it does not commit the text. The user
            // may still be choosing an item from the list.
            if (m_TELaserTechPreset.IsPopupOpen)
                return;

            CommitPendingPresetText();
        }

        /// <summary>
        /// Commits free text typed in the technology table picker by validating the editor, so the
        /// name is part of the preset when the settings are applied.
        /// </summary>
        private void CommitPendingPresetText()
        {
            // Validate can raise EditValueChanged. Whether that notifies listeners depends on
            // m_Updating at the time of the call.
            m_TELaserTechPreset.Validate();
        }

        #region SettingsUIBase

        /// <summary>
        /// This control holds nothing that needs releasing outside Dispose.
        /// </summary>
        public override void Cleanup()
        {
        }

        /// <summary>
        /// Fill the settings from the UI. Commits pending text in the technology table picker
        /// before the edited values are read.
        /// </summary>
        public override void UpdateSettings()
        {
            // With no settings bound there is nothing to write, and editors are left as they are.
            if (Settings == null)
                return;

            // Commit a typed-but-not-applied technology table name first, so the preset below
            // reflects what is shown in the picker.
            bool wasUpdating = m_Updating;
            // The previous flag value is saved and restored rather than cleared. The commit stays
            // silent, and a caller that is already updating stays suppressed.
            m_Updating = true;

            try
            {
                CommitPendingPresetText();
            }
            finally
            {
                m_Updating = wasUpdating;
            }

            Settings.FeedRate = m_DIFeedrate.Value;
            Settings.Power = m_DIPower.Value;
            Settings.Frequency = m_DIFrequency.Value;
            // An empty lookup gives null, which falls back to the first listed member (Off,
            // Manual, Fixed or Default). The cast works because ValueMember is the enum key.
            Settings.PowerLevel = m_LEPowerLevel.EditValue != null ? (PowerLevel)m_LEPowerLevel.EditValue : PowerLevel.Off;
            Settings.TechnologyMode = m_LELaserTechMode.EditValue != null ? (LaserTechnologyMode)m_LELaserTechMode.EditValue : LaserTechnologyMode.Manual;

            Settings.LaserRampMode = m_LELaserRampMode.EditValue != null ? (LaserRampMode)m_LELaserRampMode.EditValue : LaserRampMode.Fixed;

            Settings.AccelerationMode = m_LEAccelerationMode.EditValue != null ? (AxisAccelerationMode)m_LEAccelerationMode.EditValue : AxisAccelerationMode.Default;

            // The table type comes from the picker, falling back to DefaultTableType. The preset
            // is the checked token's file name or the trimmed typed text.
            Settings.TableType = SelectedTableType;
            Settings.LaserTechPreset = SelectedPreset;

            // SpinEdit.Value is a decimal. IsFloatValue is false and the maximum is 9999, so the
            // int cast keeps the whole number.
            Settings.LaserProgram = (int)m_SELaserProgram.Value;
            Settings.TechnologyVariant = (int)m_SETechnologyVariant.Value;
        }

        public override void UpdateUI()
        {
            if (Settings == null)
                return;

            // Suppress change notification while the UI is being filled from the settings
            m_Updating = true;

            try
            {
                // Each assignment would raise EditValueChanged, which the flag set above silences.
                m_DIFeedrate.Value = Settings.FeedRate;
                m_DIPower.Value = Settings.Power;
                m_DIFrequency.Value = Settings.Frequency;
                m_LEPowerLevel.EditValue = Settings.PowerLevel;
                m_LELaserTechMode.EditValue = Settings.TechnologyMode;
                m_LELaserRampMode.EditValue = Settings.LaserRampMode;
                m_LEAccelerationMode.EditValue = Settings.AccelerationMode;

                // Table type first, then the preset list from that type, then the stored preset selected.
                m_LETableType.EditValue = Settings.EffectiveTableType(DefaultTableType);
                // FillPresetTokens reads SelectedTableType, so the table type must already be
                // assigned. Passing the stored preset keeps it offered even if its file is
                // missing. The table type handler returned early because of m_Updating, so the
                // refill happens here explicitly.
                FillPresetTokens(Settings.LaserTechPreset);
                SelectedPreset = Settings.LaserTechPreset;

                m_SELaserProgram.Value = Settings.LaserProgram;
                m_SETechnologyVariant.Value = Settings.TechnologyVariant;
            }
            finally
            {
                // The flag is cleared in finally, so an exception while filling does not leave
                // user edits silenced.
                m_Updating = false;
            }
        }

        /// <summary>
        /// The technology table token currently in the picker, or empty when there is none.
        /// </summary>
        private String SelectedPreset
        {
            get
            {
                // With single check mode, a checked token wins, and its Value is the bare file
                // name. A token labelled "Steel (type)" therefore yields "Steel". Otherwise
                // uncommitted typed text is trimmed, and anything else gives an empty string.
                TokenEditToken token = m_TELaserTechPreset.CheckedItem;

                if (token != null)
                    return Convert.ToString(token.Value);

                if (m_TELaserTechPreset.EditValue is String typed)
                    return typed.Trim();

                return string.Empty;
            }
            set
            {
                // Null becomes an empty string, which clears the picker.
                m_TELaserTechPreset.EditValue = value ?? string.Empty;
            }
        }

        /// <summary>
        /// Fills the picker with the technology tables of the technology data base folder matching
        /// the chosen table type. The previously chosen preset remains an offered token even if its
        /// file vanished from the folder, so it is never lost on save.
        /// </summary>
        private void FillPresetTokens(String keepPreset)
        {
            // BeginUpdate batches the clear and the additions into one refresh. The finally block
            // guarantees EndUpdate even if enumeration throws.
            m_TELaserTechPreset.Properties.BeginUpdate();

            try
            {
                m_TELaserTechPreset.Properties.Tokens.Clear();

                String folder = TechnologyDataBaseFolder;
                // All lists the files of every type, and labels each with its type.
                bool labelTypes = SelectedTableType == TechnologyTableType.All;

                // A missing folder only logs a warning that says whether a project exists.
                // Enumerate is still called with that folder value.
                if (string.IsNullOrWhiteSpace(folder))
                    Serilog.Log.Warning("Technology table list stays empty: no technology data base folder is configured (project available: {HasProject}).",
                        Settings != null && Settings.Project != null);

                // Files are listed for the picker's current table type, which may be All for every
                // type.
                foreach (TechnologyTableFile tableFile in TechnologyTableStore.Enumerate(folder, SelectedTableType))
                {
                    // Names are compared case-insensitively and the first file wins. Under All, a
                    // name found in several types appears only once.
                    if (ContainsToken(tableFile.Name))
                        continue;

                    // No two files of a technology share a name, but All lists several technologies.
                    String label = labelTypes ? $"{tableFile.Name} ({TechnologyTableStore.DisplayName(tableFile.Type)})" : tableFile.Name;
                    // The label is what the user sees, while the value, the bare file name, is
                    // what SelectedPreset returns and what gets saved.
                    m_TELaserTechPreset.Properties.Tokens.Add(new TokenEditToken(label, tableFile.Name));
                }

                // A stored preset absent from the folder is added with its own name as label.
                // Passing null, as the type change handler does, skips this step.
                if (!string.IsNullOrWhiteSpace(keepPreset) && !ContainsToken(keepPreset))
                    m_TELaserTechPreset.Properties.Tokens.Add(new TokenEditToken(keepPreset, keepPreset));
            }
            finally
            {
                m_TELaserTechPreset.Properties.EndUpdate();
            }
        }

        private bool ContainsToken(String value)
        {
            foreach (TokenEditToken token in m_TELaserTechPreset.Properties.Tokens)
            {
                // The comparison is ordinal and ignores case, so "steel" matches a token valued
                // "Steel". A non-string token value compares as null.
                if (string.Compare(token.Value as String, value, StringComparison.OrdinalIgnoreCase) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The technology data base folder from the project NC settings, or <c>null</c> when no
        /// project/settings is available.
        /// </summary>
        private String TechnologyDataBaseFolder =>
            (Settings != null && Settings.Project != null ? Settings.Project : Command?.Project) is Project project
            && project.CAMSettings != null
                ? project.CAMSettings.TechnologyDataBaseFolder
                : null;

        private void TableType_EditValueChanged(object sender, EventArgs e)
        {
            // Programmatic changes from UpdateUI are already followed by an explicit refill there.
            if (m_Updating)
                return;

            // The current preset is read before the refill, because clearing the tokens can drop
            // the checked item.
            String current = SelectedPreset;

            // The refill and reselection run silently, so exactly one notification follows below.
            m_Updating = true;

            try
            {
                // Different technology, different files: refill, keeping a still-available preset.
                FillPresetTokens(null);
                // A preset kept by name is reselected. For example, "Steel" listed for the old
                // type but not the new one is cleared to empty.
                SelectedPreset = ContainsToken(current) ? current : String.Empty;
            }
            finally
            {
                m_Updating = false;
            }

            // The table type is part of the saved settings.
            NotifySettingsChanged();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if one was created, before the base
            // control cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTechnologySettings));
            m_LCMain = new DevExpress.XtraLayout.LayoutControl();
            m_LEAccelerationMode = new DevExpress.XtraEditors.LookUpEdit();
            m_LELaserRampMode = new DevExpress.XtraEditors.LookUpEdit();
            m_LELaserTechMode = new DevExpress.XtraEditors.LookUpEdit();
            m_LEPowerLevel = new DevExpress.XtraEditors.LookUpEdit();
            m_LETableType = new DevExpress.XtraEditors.LookUpEdit();
            m_TELaserTechPreset = new DevExpress.XtraEditors.TokenEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIPowerLevel = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILaserRampMode = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIAccelerationMode = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILaserTechPreset = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILaserTechMode = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITableType = new DevExpress.XtraLayout.LayoutControlItem();
            m_DIFrequency = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIPower = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIFeedrate = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_LCIFeedrate = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIPower = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIFrequency = new DevExpress.XtraLayout.LayoutControlItem();
            m_SELaserProgram = new DevExpress.XtraEditors.SpinEdit();
            m_LCILaserProgram = new DevExpress.XtraLayout.LayoutControlItem();
            m_SETechnologyVariant = new DevExpress.XtraEditors.SpinEdit();
            m_LCITechnologyVariant = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(m_LCMain)).BeginInit();
            m_LCMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_LEAccelerationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LELaserRampMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LELaserTechMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LEPowerLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LETableType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TELaserTechPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIPowerLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserRampMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIAccelerationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserTechPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserTechMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITableType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFeedrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFeedrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SELaserProgram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SETechnologyVariant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITechnologyVariant)).BeginInit();
            SuspendLayout();
            // 
            // m_LCMain
            // 
            m_LCMain.Controls.Add(m_LEAccelerationMode);
            m_LCMain.Controls.Add(m_LELaserRampMode);
            m_LCMain.Controls.Add(m_LELaserTechMode);
            m_LCMain.Controls.Add(m_LEPowerLevel);
            m_LCMain.Controls.Add(m_LETableType);
            m_LCMain.Controls.Add(m_TELaserTechPreset);
            m_LCMain.Controls.Add(m_DIFrequency);
            m_LCMain.Controls.Add(m_SELaserProgram);
            m_LCMain.Controls.Add(m_SETechnologyVariant);
            m_LCMain.Controls.Add(m_DIPower);
            m_LCMain.Controls.Add(m_DIFeedrate);
            resources.ApplyResources(m_LCMain, "m_LCMain");
            m_LCMain.Name = "m_LCMain";
            m_LCMain.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            m_LCMain.Root = Root;
            // 
            // m_LEAccelerationMode
            // 
            resources.ApplyResources(m_LEAccelerationMode, "m_LEAccelerationMode");
            m_LEAccelerationMode.Name = "m_LEAccelerationMode";
            m_LEAccelerationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_LEAccelerationMode.Properties.Buttons")) });
            m_LEAccelerationMode.Properties.NullText = resources.GetString("m_LEAccelerationMode.Properties.NullText");
            m_LEAccelerationMode.StyleController = m_LCMain;
            // 
            // m_LELaserRampMode
            // 
            resources.ApplyResources(m_LELaserRampMode, "m_LELaserRampMode");
            m_LELaserRampMode.Name = "m_LELaserRampMode";
            m_LELaserRampMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_LELaserRampMode.Properties.Buttons")) });
            m_LELaserRampMode.Properties.NullText = resources.GetString("m_LELaserRampMode.Properties.NullText");
            m_LELaserRampMode.StyleController = m_LCMain;
            // 
            // m_LELaserTechMode
            // 
            resources.ApplyResources(m_LELaserTechMode, "m_LELaserTechMode");
            m_LELaserTechMode.Name = "m_LELaserTechMode";
            m_LELaserTechMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_LELaserTechMode.Properties.Buttons")) });
            m_LELaserTechMode.Properties.NullText = resources.GetString("m_LELaserTechMode.Properties.NullText");
            m_LELaserTechMode.StyleController = m_LCMain;
            // 
            // m_LEPowerLevel
            // 
            resources.ApplyResources(m_LEPowerLevel, "m_LEPowerLevel");
            m_LEPowerLevel.Name = "m_LEPowerLevel";
            m_LEPowerLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_LEPowerLevel.Properties.Buttons")) });
            m_LEPowerLevel.Properties.NullText = resources.GetString("m_LEPowerLevel.Properties.NullText");
            m_LEPowerLevel.StyleController = m_LCMain;
            // 
            // m_LETableType
            // 
            resources.ApplyResources(m_LETableType, "m_LETableType");
            m_LETableType.Name = "m_LETableType";
            m_LETableType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_LETableType.Properties.Buttons")) });
            m_LETableType.StyleController = m_LCMain;
            // 
            // m_TELaserTechPreset
            // 
            resources.ApplyResources(m_TELaserTechPreset, "m_TELaserTechPreset");
            m_TELaserTechPreset.Name = "m_TELaserTechPreset";
            m_TELaserTechPreset.Properties.CheckMode = DevExpress.XtraEditors.TokenEditCheckMode.Single;
            m_TELaserTechPreset.Properties.Separators.AddRange(new string[] { "," });
            m_TELaserTechPreset.StyleController = m_LCMain;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIFeedrate, m_LCIPower, m_LCIFrequency, m_LCIPowerLevel, m_LCILaserRampMode, m_LCIAccelerationMode, m_LCILaserTechPreset, m_LCILaserProgram, m_LCITechnologyVariant, m_LCILaserTechMode, m_LCITableType });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(439, 267);
            Root.TextVisible = false;
            // 
            // m_LCIPowerLevel
            // 
            m_LCIPowerLevel.Control = m_LEPowerLevel;
            m_LCIPowerLevel.Location = new Point(0, 216);
            m_LCIPowerLevel.Name = "m_LCIPowerLevel";
            m_LCIPowerLevel.Size = new Size(439, 24);
            resources.ApplyResources(m_LCIPowerLevel, "m_LCIPowerLevel");
            m_LCIPowerLevel.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_LCILaserRampMode
            // 
            m_LCILaserRampMode.Control = m_LELaserRampMode;
            m_LCILaserRampMode.Location = new Point(0, 240);
            m_LCILaserRampMode.Name = "m_LCILaserRampMode";
            m_LCILaserRampMode.Size = new Size(439, 27);
            resources.ApplyResources(m_LCILaserRampMode, "m_LCILaserRampMode");
            m_LCILaserRampMode.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_LCIAccelerationMode
            // 
            m_LCIAccelerationMode.Control = m_LEAccelerationMode;
            m_LCIAccelerationMode.Location = new Point(0, 144);
            m_LCIAccelerationMode.Name = "m_LCIAccelerationMode";
            m_LCIAccelerationMode.Size = new Size(439, 24);
            resources.ApplyResources(m_LCIAccelerationMode, "m_LCIAccelerationMode");
            m_LCIAccelerationMode.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_LCILaserTechPreset
            // 
            m_LCILaserTechPreset.Control = m_TELaserTechPreset;
            m_LCILaserTechPreset.Location = new Point(0, 48);
            m_LCILaserTechPreset.Name = "m_LCILaserTechPreset";
            m_LCILaserTechPreset.Size = new Size(439, 24);
            resources.ApplyResources(m_LCILaserTechPreset, "m_LCILaserTechPreset");
            m_LCILaserTechPreset.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_LCILaserTechMode
            // 
            m_LCILaserTechMode.Control = m_LELaserTechMode;
            m_LCILaserTechMode.Location = new Point(0, 0);
            m_LCILaserTechMode.Name = "m_LCILaserTechMode";
            m_LCILaserTechMode.Size = new Size(439, 24);
            resources.ApplyResources(m_LCILaserTechMode, "m_LCILaserTechMode");
            m_LCILaserTechMode.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_LCITableType
            // 
            m_LCITableType.Control = m_LETableType;
            m_LCITableType.Location = new Point(0, 24);
            m_LCITableType.Name = "m_LCITableType";
            m_LCITableType.Size = new Size(439, 24);
            resources.ApplyResources(m_LCITableType, "m_LCITableType");
            m_LCITableType.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_DIFrequency
            // 
            m_DIFrequency.AllowFormulaEdit = false;
            m_DIFrequency.AngleDecimals = 3;
            m_DIFrequency.BindingSourceProperty = null;
            m_DIFrequency.CustomSuffix = "";
            resources.ApplyResources(m_DIFrequency, "m_DIFrequency");
            m_DIFrequency.Increment = 1D;
            m_DIFrequency.LengthDecimals = 4;
            m_DIFrequency.MaxValue = 0D;
            m_DIFrequency.MinValue = 0D;
            m_DIFrequency.Name = "m_DIFrequency";
            m_DIFrequency.NeedSelectAll = false;
            m_DIFrequency.Parameters = null;
            m_DIFrequency.Properties.Appearance.Options.UseTextOptions = true;
            m_DIFrequency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIFrequency.Properties.Buttons")) });
            m_DIFrequency.Properties.DisplayFormat.FormatString = "0.####";
            m_DIFrequency.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFrequency.Properties.EditFormat.FormatString = "0.####";
            m_DIFrequency.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFrequency.SpeedInput = false;
            m_DIFrequency.StyleController = m_LCMain;
            m_DIFrequency.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            m_DIFrequency.Value = 0D;
            // 
            // m_DIPower
            // 
            m_DIPower.AllowFormulaEdit = false;
            m_DIPower.AngleDecimals = 3;
            m_DIPower.BindingSourceProperty = null;
            m_DIPower.CustomSuffix = "";
            resources.ApplyResources(m_DIPower, "m_DIPower");
            m_DIPower.Increment = 1D;
            m_DIPower.LengthDecimals = 4;
            m_DIPower.MaxValue = 0D;
            m_DIPower.MinValue = 0D;
            m_DIPower.Name = "m_DIPower";
            m_DIPower.NeedSelectAll = false;
            m_DIPower.Parameters = null;
            m_DIPower.Properties.Appearance.Options.UseTextOptions = true;
            m_DIPower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIPower.Properties.Buttons")) });
            m_DIPower.Properties.DisplayFormat.FormatString = "0.####";
            m_DIPower.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPower.Properties.EditFormat.FormatString = "0.####";
            m_DIPower.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPower.SpeedInput = false;
            m_DIPower.StyleController = m_LCMain;
            m_DIPower.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            m_DIPower.Value = 0D;
            // 
            // m_DIFeedrate
            // 
            m_DIFeedrate.AllowFormulaEdit = false;
            m_DIFeedrate.AngleDecimals = 3;
            m_DIFeedrate.BindingSourceProperty = null;
            m_DIFeedrate.CustomSuffix = "";
            resources.ApplyResources(m_DIFeedrate, "m_DIFeedrate");
            m_DIFeedrate.Increment = 1D;
            m_DIFeedrate.LengthDecimals = 4;
            m_DIFeedrate.MaxValue = 0D;
            m_DIFeedrate.MinValue = 0D;
            m_DIFeedrate.Name = "m_DIFeedrate";
            m_DIFeedrate.NeedSelectAll = false;
            m_DIFeedrate.Parameters = null;
            m_DIFeedrate.Properties.Appearance.Options.UseTextOptions = true;
            m_DIFeedrate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIFeedrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIFeedrate.Properties.Buttons")) });
            m_DIFeedrate.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DIFeedrate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFeedrate.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DIFeedrate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFeedrate.Properties.ValidateOnEnterKey = true;
            m_DIFeedrate.SpeedInput = true;
            m_DIFeedrate.StyleController = m_LCMain;
            m_DIFeedrate.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Speed;
            m_DIFeedrate.Value = 0D;
            // 
            // m_LCIFeedrate
            // 
            m_LCIFeedrate.Control = m_DIFeedrate;
            m_LCIFeedrate.Location = new Point(0, 120);
            m_LCIFeedrate.Name = "m_LCIFeedrate";
            m_LCIFeedrate.Size = new Size(439, 24);
            resources.ApplyResources(m_LCIFeedrate, "m_LCIFeedrate");
            m_LCIFeedrate.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_LCIPower
            // 
            m_LCIPower.Control = m_DIPower;
            m_LCIPower.Location = new Point(0, 168);
            m_LCIPower.Name = "m_LCIPower";
            m_LCIPower.Size = new Size(439, 24);
            resources.ApplyResources(m_LCIPower, "m_LCIPower");
            m_LCIPower.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_SELaserProgram
            // 
            resources.ApplyResources(m_SELaserProgram, "m_SELaserProgram");
            m_SELaserProgram.Name = "m_SELaserProgram";
            m_SELaserProgram.Properties.Appearance.Options.UseTextOptions = true;
            m_SELaserProgram.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_SELaserProgram.Properties.IsFloatValue = false;
            m_SELaserProgram.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            m_SELaserProgram.StyleController = m_LCMain;
            // 
            // m_LCILaserProgram
            // 
            m_LCILaserProgram.Control = m_SELaserProgram;
            m_LCILaserProgram.Location = new Point(0, 72);
            m_LCILaserProgram.Name = "m_LCILaserProgram";
            m_LCILaserProgram.Size = new Size(439, 24);
            resources.ApplyResources(m_LCILaserProgram, "m_LCILaserProgram");
            m_LCILaserProgram.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_SETechnologyVariant
            // 
            resources.ApplyResources(m_SETechnologyVariant, "m_SETechnologyVariant");
            m_SETechnologyVariant.Name = "m_SETechnologyVariant";
            m_SETechnologyVariant.Properties.Appearance.Options.UseTextOptions = true;
            m_SETechnologyVariant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_SETechnologyVariant.Properties.IsFloatValue = false;
            m_SETechnologyVariant.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            m_SETechnologyVariant.StyleController = m_LCMain;
            // 
            // m_LCITechnologyVariant
            // 
            m_LCITechnologyVariant.Control = m_SETechnologyVariant;
            m_LCITechnologyVariant.Location = new Point(0, 96);
            m_LCITechnologyVariant.Name = "m_LCITechnologyVariant";
            m_LCITechnologyVariant.Size = new Size(439, 24);
            resources.ApplyResources(m_LCITechnologyVariant, "m_LCITechnologyVariant");
            m_LCITechnologyVariant.TextSize = new System.Drawing.Size(116, 13);
            // 
            // m_LCIFrequency
            // 
            m_LCIFrequency.Control = m_DIFrequency;
            m_LCIFrequency.Location = new Point(0, 192);
            m_LCIFrequency.Name = "m_LCIFrequency";
            m_LCIFrequency.Size = new Size(439, 24);
            resources.ApplyResources(m_LCIFrequency, "m_LCIFrequency");
            m_LCIFrequency.TextSize = new System.Drawing.Size(116, 13);
            // 
            // UCTechnologySettings
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LCMain);
            Name = "UCTechnologySettings";
            ((System.ComponentModel.ISupportInitialize)(m_LCMain)).EndInit();
            m_LCMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_LEAccelerationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LELaserRampMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LELaserTechMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LEPowerLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LETableType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TELaserTechPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIPowerLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserRampMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIAccelerationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserTechPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserTechMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITableType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFeedrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFeedrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SELaserProgram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILaserProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SETechnologyVariant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITechnologyVariant)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LCMain;
        /// <summary>
        /// Root is the layout group returned by CaptionAlignmentItems.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Token picker for the preset. Token values are file names, and the labels may add the
        /// table type.
        /// </summary>
        private DevExpress.XtraEditors.TokenEdit m_TELaserTechPreset;
        private DevExpress.XtraEditors.SpinEdit m_SELaserProgram;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILaserProgram;
        private DevExpress.XtraEditors.SpinEdit m_SETechnologyVariant;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITechnologyVariant;

        /// <summary>
        /// Feed rate, power and frequency are read and written through these editors' Value
        /// property.
        /// </summary>
        private DoubleInputSpinEdit m_DIFrequency;
        private DoubleInputSpinEdit m_DIPower;
        private DoubleInputSpinEdit m_DIFeedrate;
        private LayoutControlItem m_LCIFeedrate;
        private LayoutControlItem m_LCIPower;
        private LayoutControlItem m_LCIFrequency;
        private LayoutControlItem m_LCILaserTechPreset;
        /// <summary>
        /// Table type picker, read through SelectedTableType. Its changes drive the preset refill.
        /// </summary>
        private LookUpEdit m_LETableType;
        private LayoutControlItem m_LCITableType;
        private LookUpEdit m_LEAccelerationMode;
        private LookUpEdit m_LELaserRampMode;
        private LookUpEdit m_LELaserTechMode;
        private LookUpEdit m_LEPowerLevel;
        private LayoutControlItem m_LCIPowerLevel;
        private LayoutControlItem m_LCILaserTechMode;
        private LayoutControlItem m_LCILaserRampMode;
        private LayoutControlItem m_LCIAccelerationMode;
    }
}
