/*
 * Shows the settings of a hatch fill strategy in a panel of editors and writes edits back into
 * that strategy's Settings. Assigning FillStrategy swaps the bound strategy, and then UpdateUI
 * copies each setting into its editor. Each editor's change handler later sends the new value back
 * through UpdateValue. The fill mode is the exception: its handler writes the value directly and
 * calls NotifySettingsChanged. With no strategy bound, the whole control is disabled.
 */
using System;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.Slicer.Data;
using FillMethod = MiteVex.LaserTools.CAM.Operations.FillMethod;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    public class UCHatchFillStrategy : AFillStrategyControl<HatchFillStrategy>
    {
        #region Constructor

        public UCHatchFillStrategy()
        {
            InitializeComponent();
        }

        #endregion

        #region AFillStrategyControl<HatchFillStrategy> Implementation

        public override HatchFillStrategy FillStrategy
        {
            get => m_Strategy;
            set
            {
                // Detach from the old strategy while m_Strategy still refers to it; registration
                // on the new one happens only after it is stored.
                UnregisterStrategyEvents();
                m_Strategy = value;
                RegisterStrategyEvents();

                // Runs last so the editors show the new strategy's values, or the control is
                // disabled when the value is null.
                UpdateUI();
            }
        }

        public override bool ShowPerLayerSettings
        {
            get => m_ShowPerLayerSettings;
            set
            {
                m_ShowPerLayerSettings = value;
                // Only the hatch angle increment row depends on this flag. The layout is refreshed
                // so the added or removed row is applied before Changed reaches listeners.
                m_LCIHatchAngleIncrement.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                m_Layout.LayoutChanged();
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Constant; this control never asks its host to show a caption.
        /// </summary>
        public bool IsCaptionVisible => false;

        public event EventHandler Changed;

        #endregion

        #region Private Methods

        private void UpdateUI()
        {
            if (m_Strategy == null)
            {
                // Disabling blocks user edits while nothing is bound, because the handlers'
                // lambdas dereference m_Strategy.
                Enabled = false;
                return;
            }

            Enabled = true;

            // Setting each editor value raises its change handler. The fill mode handler then
            // finds the value equal to the stored one and returns without notifying.
            m_InputBoundaryDistance.Value = m_Strategy.Settings.BoundaryDistance;

            m_InputHatchAngle.Value = m_Strategy.Settings.HatchAngleDeg;

            m_InputStepover.Value = m_Strategy.Settings.Stepover;

            m_InputHatchAngleIncrement.Value = m_Strategy.Settings.HatchAngleIncrement;

            m_InputToolRadius.Value = m_Strategy.Settings.ToolRadius;

            // The combo index is the integer value of FillMethod, so the item order
            // OneDirectional, Bidirectional, Optimized must match that enum. For example, a stored
            // value of 2 selects the third item.
            m_ComboFillMode.SelectedIndex = (int)m_Strategy.Settings.FillMethod;

            m_CheckCrissCross.Checked = m_Strategy.Settings.CrissCross;
        }

        private void UnregisterStrategyEvents()
        {
            var strategy = m_Strategy;
            if (strategy == null) return;
        }

        private void RegisterStrategyEvents()
        {
            var strategy = m_Strategy;
            if (strategy == null) return;
        }

        #endregion

        #region UI Events
        private void m_InputToolRadius_EditValueChanged(object sender, EventArgs e)
        {
            // Every numeric editor and the criss-cross check box use this pattern: the editor
            // value plus a setter and a getter for the matching setting.
            UpdateValue(
                m_InputToolRadius.Value,
                val => m_Strategy.Settings.ToolRadius = val,
                () => m_Strategy.Settings.ToolRadius
            );
        }

        private void m_InputStepover_EditValueChanged(object sender, EventArgs e)
        {
            UpdateValue(
                m_InputStepover.Value,
                val => m_Strategy.Settings.Stepover = val,
                () => m_Strategy.Settings.Stepover
            );
        }

        private void m_InputBoundaryDistance_EditValueChanged(object sender, EventArgs e)
        {
            UpdateValue(
                m_InputBoundaryDistance.Value,
                val => m_Strategy.Settings.BoundaryDistance = val,
                () => m_Strategy.Settings.BoundaryDistance
            );
        }

        private void m_InputHatchAngle_EditValueChanged(object sender, EventArgs e)
        {
            UpdateValue(
                m_InputHatchAngle.Value,
                val => m_Strategy.Settings.HatchAngleDeg = val,
                () => m_Strategy.Settings.HatchAngleDeg
            );
        }

        private void m_InputHatchAngleIncrement_EditValueChanged(object sender, EventArgs e)
        {
            UpdateValue(
                m_InputHatchAngleIncrement.Value,
                val => m_Strategy.Settings.HatchAngleIncrement = val,
                () => m_Strategy.Settings.HatchAngleIncrement
            );
        }

        private void m_ComboFillMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var strategy = m_Strategy;
            if (strategy == null)
            {
                return;
            }

            var newFillMethod = (FillMethod)m_ComboFillMode.SelectedIndex;

            // Returning on an unchanged value keeps UpdateUI's own assignment of SelectedIndex
            // from being reported as a settings change.
            if (newFillMethod == strategy.Settings.FillMethod)
            {
                return;
            }

            strategy.Settings.FillMethod = (FillMethod)m_ComboFillMode.SelectedIndex;
            NotifySettingsChanged();
        }

        private void m_CheckCrissCross_CheckedChanged(object sender, EventArgs e)
        {
            UpdateValue(
                m_CheckCrissCross.Checked,
                val => m_Strategy.Settings.CrissCross = val,
                () => m_Strategy.Settings.CrissCross
            );
        }

        #endregion

        #region ctor

        protected override void Dispose(bool disposing)
        {
            // The base Dispose still runs afterwards, whether or not designer components exist.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds one 24-pixel row per setting. From top to bottom the rows are boundary distance,
        /// tool radius, stepover, hatch angle, hatch angle increment, fill mode and criss-cross.
        /// Each editor's change event is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
            this.m_CheckCrissCross = new DevExpress.XtraEditors.CheckEdit();
            this.m_ComboFillMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_InputBoundaryDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_InputHatchAngleIncrement = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_InputHatchAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_InputStepover = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_InputToolRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIToolRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStepover = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchAngleIncrement = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIBoundaryDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICrissCross = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFillMode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
            this.m_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckCrissCross.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboFillMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputBoundaryDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputHatchAngleIncrement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputHatchAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputStepover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputToolRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStepover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngleIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICrissCross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFillMode)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Layout
            // 
            this.m_Layout.Controls.Add(this.m_CheckCrissCross);
            this.m_Layout.Controls.Add(this.m_ComboFillMode);
            this.m_Layout.Controls.Add(this.m_InputBoundaryDistance);
            this.m_Layout.Controls.Add(this.m_InputHatchAngleIncrement);
            this.m_Layout.Controls.Add(this.m_InputHatchAngle);
            this.m_Layout.Controls.Add(this.m_InputStepover);
            this.m_Layout.Controls.Add(this.m_InputToolRadius);
            this.m_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Layout.Location = new System.Drawing.Point(0, 0);
            this.m_Layout.Name = "m_Layout";
            this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_Layout.Root = this.Root;
            this.m_Layout.Size = new System.Drawing.Size(250, 168);
            this.m_Layout.TabIndex = 0;
            this.m_Layout.Text = "layoutControl1";
            // 
            // m_CheckCrissCross
            // 
            this.m_CheckCrissCross.Location = new System.Drawing.Point(121, 146);
            this.m_CheckCrissCross.Name = "m_CheckCrissCross";
            this.m_CheckCrissCross.Properties.Caption = " ";
            this.m_CheckCrissCross.Size = new System.Drawing.Size(127, 20);
            this.m_CheckCrissCross.StyleController = this.m_Layout;
            this.m_CheckCrissCross.TabIndex = 10;
            this.m_CheckCrissCross.CheckedChanged += new System.EventHandler(this.m_CheckCrissCross_CheckedChanged);
            // 
            // m_ComboFillMode
            // 
            this.m_ComboFillMode.EditValue = " Optimized ";
            this.m_ComboFillMode.Location = new System.Drawing.Point(121, 122);
            this.m_ComboFillMode.Name = "m_ComboFillMode";
            this.m_ComboFillMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_ComboFillMode.Properties.Items.AddRange(new object[] {
            " OneDirectional",
            " Bidirectional",
            " Optimized "});
            this.m_ComboFillMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboFillMode.Size = new System.Drawing.Size(127, 20);
            this.m_ComboFillMode.StyleController = this.m_Layout;
            this.m_ComboFillMode.TabIndex = 9;
            this.m_ComboFillMode.SelectedIndexChanged += new System.EventHandler(this.m_ComboFillMode_SelectedIndexChanged);
            // 
            // m_InputBoundaryDistance
            // 
            this.m_InputBoundaryDistance.AllowFormulaEdit = false;
            this.m_InputBoundaryDistance.CustomSuffix = null;
            this.m_InputBoundaryDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_InputBoundaryDistance.Location = new System.Drawing.Point(121, 2);
            this.m_InputBoundaryDistance.MaxValue = 0D;
            this.m_InputBoundaryDistance.MinValue = 0D;
            this.m_InputBoundaryDistance.Name = "m_InputBoundaryDistance";
            this.m_InputBoundaryDistance.NeedSelectAll = false;
            this.m_InputBoundaryDistance.Parameters = null;
            this.m_InputBoundaryDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputBoundaryDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputBoundaryDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_InputBoundaryDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_InputBoundaryDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputBoundaryDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_InputBoundaryDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputBoundaryDistance.Size = new System.Drawing.Size(127, 20);
            this.m_InputBoundaryDistance.SpeedInput = false;
            this.m_InputBoundaryDistance.StyleController = this.m_Layout;
            this.m_InputBoundaryDistance.TabIndex = 8;
            this.m_InputBoundaryDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_InputBoundaryDistance.Value = 0D;
            this.m_InputBoundaryDistance.EditValueChanged += new System.EventHandler(this.m_InputBoundaryDistance_EditValueChanged);
            // 
            // m_InputHatchAngleIncrement
            // 
            this.m_InputHatchAngleIncrement.AllowFormulaEdit = false;
            this.m_InputHatchAngleIncrement.CustomSuffix = null;
            this.m_InputHatchAngleIncrement.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_InputHatchAngleIncrement.Location = new System.Drawing.Point(121, 98);
            this.m_InputHatchAngleIncrement.MaxValue = 0D;
            this.m_InputHatchAngleIncrement.MinValue = 0D;
            this.m_InputHatchAngleIncrement.Name = "m_InputHatchAngleIncrement";
            this.m_InputHatchAngleIncrement.NeedSelectAll = false;
            this.m_InputHatchAngleIncrement.Parameters = null;
            this.m_InputHatchAngleIncrement.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputHatchAngleIncrement.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputHatchAngleIncrement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_InputHatchAngleIncrement.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_InputHatchAngleIncrement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputHatchAngleIncrement.Properties.EditFormat.FormatString = "0.### °";
            this.m_InputHatchAngleIncrement.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputHatchAngleIncrement.Size = new System.Drawing.Size(127, 20);
            this.m_InputHatchAngleIncrement.SpeedInput = false;
            this.m_InputHatchAngleIncrement.StyleController = this.m_Layout;
            this.m_InputHatchAngleIncrement.TabIndex = 7;
            this.m_InputHatchAngleIncrement.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_InputHatchAngleIncrement.Value = 0D;
            this.m_InputHatchAngleIncrement.EditValueChanged += new System.EventHandler(this.m_InputHatchAngleIncrement_EditValueChanged);
            // 
            // m_InputHatchAngle
            // 
            this.m_InputHatchAngle.AllowFormulaEdit = false;
            this.m_InputHatchAngle.CustomSuffix = null;
            this.m_InputHatchAngle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_InputHatchAngle.Location = new System.Drawing.Point(121, 74);
            this.m_InputHatchAngle.MaxValue = 0D;
            this.m_InputHatchAngle.MinValue = 0D;
            this.m_InputHatchAngle.Name = "m_InputHatchAngle";
            this.m_InputHatchAngle.NeedSelectAll = false;
            this.m_InputHatchAngle.Parameters = null;
            this.m_InputHatchAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputHatchAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputHatchAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_InputHatchAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_InputHatchAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputHatchAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_InputHatchAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputHatchAngle.Size = new System.Drawing.Size(127, 20);
            this.m_InputHatchAngle.SpeedInput = false;
            this.m_InputHatchAngle.StyleController = this.m_Layout;
            this.m_InputHatchAngle.TabIndex = 6;
            this.m_InputHatchAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_InputHatchAngle.Value = 0D;
            this.m_InputHatchAngle.EditValueChanged += new System.EventHandler(this.m_InputHatchAngle_EditValueChanged);
            // 
            // m_InputStepover
            // 
            this.m_InputStepover.AllowFormulaEdit = false;
            this.m_InputStepover.CustomSuffix = null;
            this.m_InputStepover.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_InputStepover.Location = new System.Drawing.Point(121, 50);
            this.m_InputStepover.MaxValue = 0D;
            this.m_InputStepover.MinValue = 0D;
            this.m_InputStepover.Name = "m_InputStepover";
            this.m_InputStepover.NeedSelectAll = false;
            this.m_InputStepover.Parameters = null;
            this.m_InputStepover.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputStepover.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputStepover.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_InputStepover.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_InputStepover.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputStepover.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_InputStepover.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputStepover.Size = new System.Drawing.Size(127, 20);
            this.m_InputStepover.SpeedInput = false;
            this.m_InputStepover.StyleController = this.m_Layout;
            this.m_InputStepover.TabIndex = 5;
            this.m_InputStepover.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_InputStepover.Value = 0D;
            this.m_InputStepover.EditValueChanged += new System.EventHandler(this.m_InputStepover_EditValueChanged);
            // 
            // m_InputToolRadius
            // 
            this.m_InputToolRadius.AllowFormulaEdit = false;
            this.m_InputToolRadius.CustomSuffix = null;
            this.m_InputToolRadius.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_InputToolRadius.Location = new System.Drawing.Point(121, 26);
            this.m_InputToolRadius.MaxValue = 0D;
            this.m_InputToolRadius.MinValue = 0D;
            this.m_InputToolRadius.Name = "m_InputToolRadius";
            this.m_InputToolRadius.NeedSelectAll = false;
            this.m_InputToolRadius.Parameters = null;
            this.m_InputToolRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputToolRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputToolRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_InputToolRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_InputToolRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputToolRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_InputToolRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputToolRadius.Size = new System.Drawing.Size(127, 20);
            this.m_InputToolRadius.SpeedInput = false;
            this.m_InputToolRadius.StyleController = this.m_Layout;
            this.m_InputToolRadius.TabIndex = 4;
            this.m_InputToolRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_InputToolRadius.Value = 0D;
            this.m_InputToolRadius.EditValueChanged += new System.EventHandler(this.m_InputToolRadius_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIToolRadius,
            this.m_LCIStepover,
            this.m_LCIHatchAngle,
            this.m_LCIHatchAngleIncrement,
            this.m_LCIBoundaryDistance,
            this.m_LCICrissCross,
            this.m_LCIFillMode});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(250, 168);
            this.Root.TextVisible = false;
            // 
            // m_LCIToolRadius
            // 
            this.m_LCIToolRadius.Control = this.m_InputToolRadius;
            this.m_LCIToolRadius.Location = new System.Drawing.Point(0, 24);
            this.m_LCIToolRadius.Name = "m_LCIToolRadius";
            this.m_LCIToolRadius.Size = new System.Drawing.Size(250, 24);
            this.m_LCIToolRadius.Text = "Tool radius";
            this.m_LCIToolRadius.TextSize = new System.Drawing.Size(107, 13);
            // 
            // m_LCIStepover
            // 
            this.m_LCIStepover.Control = this.m_InputStepover;
            this.m_LCIStepover.Location = new System.Drawing.Point(0, 48);
            this.m_LCIStepover.Name = "m_LCIStepover";
            this.m_LCIStepover.Size = new System.Drawing.Size(250, 24);
            this.m_LCIStepover.Text = "Stepover";
            this.m_LCIStepover.TextSize = new System.Drawing.Size(107, 13);
            // 
            // m_LCIHatchAngle
            // 
            this.m_LCIHatchAngle.Control = this.m_InputHatchAngle;
            this.m_LCIHatchAngle.Location = new System.Drawing.Point(0, 72);
            this.m_LCIHatchAngle.Name = "m_LCIHatchAngle";
            this.m_LCIHatchAngle.Size = new System.Drawing.Size(250, 24);
            this.m_LCIHatchAngle.Text = "Hatch angle";
            this.m_LCIHatchAngle.TextSize = new System.Drawing.Size(107, 13);
            // 
            // m_LCIHatchAngleIncrement
            // 
            this.m_LCIHatchAngleIncrement.Control = this.m_InputHatchAngleIncrement;
            this.m_LCIHatchAngleIncrement.Location = new System.Drawing.Point(0, 96);
            this.m_LCIHatchAngleIncrement.Name = "m_LCIHatchAngleIncrement";
            this.m_LCIHatchAngleIncrement.Size = new System.Drawing.Size(250, 24);
            this.m_LCIHatchAngleIncrement.Text = "Hatch angle increment";
            this.m_LCIHatchAngleIncrement.TextSize = new System.Drawing.Size(107, 13);
            // 
            // m_LCIBoundaryDistance
            // 
            this.m_LCIBoundaryDistance.Control = this.m_InputBoundaryDistance;
            this.m_LCIBoundaryDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCIBoundaryDistance.Name = "m_LCIBoundaryDistance";
            this.m_LCIBoundaryDistance.Size = new System.Drawing.Size(250, 24);
            this.m_LCIBoundaryDistance.Text = "Boundary distance";
            this.m_LCIBoundaryDistance.TextSize = new System.Drawing.Size(107, 13);
            // 
            // m_LCICrissCross
            // 
            this.m_LCICrissCross.Control = this.m_CheckCrissCross;
            this.m_LCICrissCross.Location = new System.Drawing.Point(0, 144);
            this.m_LCICrissCross.Name = "m_LCICrissCross";
            this.m_LCICrissCross.Size = new System.Drawing.Size(250, 24);
            this.m_LCICrissCross.Text = "Criss-cross";
            this.m_LCICrissCross.TextSize = new System.Drawing.Size(107, 13);
            // 
            // m_LCIFillMode
            // 
            this.m_LCIFillMode.Control = this.m_ComboFillMode;
            this.m_LCIFillMode.Location = new System.Drawing.Point(0, 120);
            this.m_LCIFillMode.Name = "m_LCIFillMode";
            this.m_LCIFillMode.Size = new System.Drawing.Size(250, 24);
            this.m_LCIFillMode.Text = "Fill mode";
            this.m_LCIFillMode.TextSize = new System.Drawing.Size(107, 13);
            // 
            // UCHatchFillStrategy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_Layout);
            this.Name = "UCHatchFillStrategy";
            this.Size = new System.Drawing.Size(250, 168);
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
            this.m_Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckCrissCross.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboFillMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputBoundaryDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputHatchAngleIncrement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputHatchAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputStepover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputToolRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStepover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngleIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICrissCross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFillMode)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Data Members

        /// <summary>
        /// The bound strategy; null means there is nothing to edit and the control stays disabled.
        /// </summary>
        private HatchFillStrategy m_Strategy;
        /// <summary>
        /// Backing store for ShowPerLayerSettings; only its setter changes the row visibility.
        /// </summary>
        private bool m_ShowPerLayerSettings;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl m_Layout;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.DoubleInputSpinEdit m_InputStepover;
        private Core.UI.Controls.DoubleInputSpinEdit m_InputToolRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIToolRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStepover;
        private Core.UI.Controls.DoubleInputSpinEdit m_InputBoundaryDistance;
        private Core.UI.Controls.DoubleInputSpinEdit m_InputHatchAngleIncrement;
        private Core.UI.Controls.DoubleInputSpinEdit m_InputHatchAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchAngleIncrement;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundaryDistance;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboFillMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFillMode;
        private DevExpress.XtraEditors.CheckEdit m_CheckCrissCross;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICrissCross;
        #endregion
    }
}
