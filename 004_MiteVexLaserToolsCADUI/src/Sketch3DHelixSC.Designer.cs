namespace MiteVex.LaserTools.CAD.UI {
    partial class Sketch3DHelixSC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_DITaperAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIPitch = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_DIMaxAngleStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIRevolutions = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ToggleCCW = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_DIRadiusOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIHeightOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIStartExtension = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIEndExtension = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGGeometry = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIMaxAngleStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRevolutions = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIClockwise = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRadiusOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHeightOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStartExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIEndExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPitch = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITaperAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITaperAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRevolutions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCCW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRadiusOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHeightOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEndExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeometry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRevolutions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadiusOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHeightOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITaperAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_DITaperAngle);
            this.m_LayoutControl.Controls.Add(this.m_DIPitch);
            this.m_LayoutControl.Controls.Add(this.m_DIRadius);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Controls.Add(this.m_DIMaxAngleStep);
            this.m_LayoutControl.Controls.Add(this.m_DIRevolutions);
            this.m_LayoutControl.Controls.Add(this.m_ToggleCCW);
            this.m_LayoutControl.Controls.Add(this.m_DIRadiusOffset);
            this.m_LayoutControl.Controls.Add(this.m_DIHeightOffset);
            this.m_LayoutControl.Controls.Add(this.m_DIStartExtension);
            this.m_LayoutControl.Controls.Add(this.m_DIEndExtension);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_DITaperAngle
            // 
            this.m_DITaperAngle.AllowFormulaEdit = false;
            this.m_DITaperAngle.CustomSuffix = "";
            this.m_DITaperAngle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DITaperAngle.Location = new System.Drawing.Point(102, 232);
            this.m_DITaperAngle.MaxValue = 0D;
            this.m_DITaperAngle.MinValue = 0D;
            this.m_DITaperAngle.Name = "m_DITaperAngle";
            this.m_DITaperAngle.NeedSelectAll = false;
            this.m_DITaperAngle.Parameters = null;
            this.m_DITaperAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITaperAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITaperAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DITaperAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DITaperAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITaperAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DITaperAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITaperAngle.Size = new System.Drawing.Size(208, 20);
            this.m_DITaperAngle.SpeedInput = false;
            this.m_DITaperAngle.StyleController = this.m_LayoutControl;
            this.m_DITaperAngle.TabIndex = 16;
            this.m_DITaperAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DITaperAngle.Value = 0D;
            this.m_DITaperAngle.EditValueChanged += new System.EventHandler(this.m_DITaperAngle_EditValueChanged);
            // 
            // m_DIPitch
            // 
            this.m_DIPitch.AllowFormulaEdit = false;
            this.m_DIPitch.CustomSuffix = "";
            this.m_DIPitch.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIPitch.Location = new System.Drawing.Point(102, 208);
            this.m_DIPitch.MaxValue = 0D;
            this.m_DIPitch.MinValue = 0D;
            this.m_DIPitch.Name = "m_DIPitch";
            this.m_DIPitch.NeedSelectAll = false;
            this.m_DIPitch.Parameters = null;
            this.m_DIPitch.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPitch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPitch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIPitch.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPitch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPitch.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPitch.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPitch.Size = new System.Drawing.Size(208, 20);
            this.m_DIPitch.SpeedInput = false;
            this.m_DIPitch.StyleController = this.m_LayoutControl;
            this.m_DIPitch.TabIndex = 15;
            this.m_DIPitch.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIPitch.Value = 0D;
            this.m_DIPitch.EditValueChanged += new System.EventHandler(this.m_DIPitch_EditValueChanged);
            // 
            // m_DIRadius
            // 
            this.m_DIRadius.AllowFormulaEdit = false;
            this.m_DIRadius.CustomSuffix = "";
            this.m_DIRadius.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIRadius.Location = new System.Drawing.Point(102, 184);
            this.m_DIRadius.MaxValue = 0D;
            this.m_DIRadius.MinValue = 0D;
            this.m_DIRadius.Name = "m_DIRadius";
            this.m_DIRadius.NeedSelectAll = false;
            this.m_DIRadius.Parameters = null;
            this.m_DIRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRadius.Size = new System.Drawing.Size(208, 20);
            this.m_DIRadius.SpeedInput = false;
            this.m_DIRadius.StyleController = this.m_LayoutControl;
            this.m_DIRadius.TabIndex = 14;
            this.m_DIRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRadius.Value = 0D;
            this.m_DIRadius.EditValueChanged += new System.EventHandler(this.m_DIRadius_EditValueChanged);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(5, 26);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(305, 127);
            this.m_UCSelectionSequence.TabIndex = 5;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_DIMaxAngleStep
            // 
            this.m_DIMaxAngleStep.AllowFormulaEdit = false;
            this.m_DIMaxAngleStep.CustomSuffix = "";
            this.m_DIMaxAngleStep.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIMaxAngleStep.Location = new System.Drawing.Point(102, 280);
            this.m_DIMaxAngleStep.MaxValue = 0D;
            this.m_DIMaxAngleStep.MinValue = 0D;
            this.m_DIMaxAngleStep.Name = "m_DIMaxAngleStep";
            this.m_DIMaxAngleStep.NeedSelectAll = false;
            this.m_DIMaxAngleStep.Parameters = null;
            this.m_DIMaxAngleStep.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxAngleStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxAngleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMaxAngleStep.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIMaxAngleStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxAngleStep.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIMaxAngleStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxAngleStep.Size = new System.Drawing.Size(208, 20);
            this.m_DIMaxAngleStep.SpeedInput = false;
            this.m_DIMaxAngleStep.StyleController = this.m_LayoutControl;
            this.m_DIMaxAngleStep.TabIndex = 5;
            this.m_DIMaxAngleStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIMaxAngleStep.Value = 0D;
            // 
            // m_DIRevolutions
            // 
            this.m_DIRevolutions.AllowFormulaEdit = false;
            this.m_DIRevolutions.CustomSuffix = "";
            this.m_DIRevolutions.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIRevolutions.Location = new System.Drawing.Point(102, 256);
            this.m_DIRevolutions.MaxValue = 0D;
            this.m_DIRevolutions.MinValue = 0D;
            this.m_DIRevolutions.Name = "m_DIRevolutions";
            this.m_DIRevolutions.NeedSelectAll = false;
            this.m_DIRevolutions.Parameters = null;
            this.m_DIRevolutions.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRevolutions.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRevolutions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIRevolutions.Properties.DisplayFormat.FormatString = "0";
            this.m_DIRevolutions.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRevolutions.Properties.EditFormat.FormatString = "0";
            this.m_DIRevolutions.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRevolutions.Properties.IsFloatValue = false;
            this.m_DIRevolutions.Properties.MaskSettings.Set("mask", "N00");
            this.m_DIRevolutions.Size = new System.Drawing.Size(208, 20);
            this.m_DIRevolutions.SpeedInput = false;
            this.m_DIRevolutions.StyleController = this.m_LayoutControl;
            this.m_DIRevolutions.TabIndex = 6;
            this.m_DIRevolutions.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Integer;
            this.m_DIRevolutions.Value = 0D;
            this.m_DIRevolutions.EditValueChanged += new System.EventHandler(this.m_DIRevolutions_EditValueChanged);
            // 
            // m_ToggleCCW
            // 
            this.m_ToggleCCW.Location = new System.Drawing.Point(102, 304);
            this.m_ToggleCCW.Name = "m_ToggleCCW";
            this.m_ToggleCCW.Properties.OffText = "Counterclockwise";
            this.m_ToggleCCW.Properties.OnText = "Clockwise";
            this.m_ToggleCCW.Size = new System.Drawing.Size(208, 18);
            this.m_ToggleCCW.StyleController = this.m_LayoutControl;
            this.m_ToggleCCW.TabIndex = 7;
            this.m_ToggleCCW.Toggled += new System.EventHandler(this.m_ToggleCCW_Toggled);
            // 
            // m_DIRadiusOffset
            // 
            this.m_DIRadiusOffset.AllowFormulaEdit = false;
            this.m_DIRadiusOffset.CustomSuffix = "";
            this.m_DIRadiusOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIRadiusOffset.Location = new System.Drawing.Point(102, 326);
            this.m_DIRadiusOffset.MaxValue = 0D;
            this.m_DIRadiusOffset.MinValue = 0D;
            this.m_DIRadiusOffset.Name = "m_DIRadiusOffset";
            this.m_DIRadiusOffset.NeedSelectAll = false;
            this.m_DIRadiusOffset.Parameters = null;
            this.m_DIRadiusOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRadiusOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRadiusOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIRadiusOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIRadiusOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRadiusOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIRadiusOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRadiusOffset.Size = new System.Drawing.Size(208, 20);
            this.m_DIRadiusOffset.SpeedInput = false;
            this.m_DIRadiusOffset.StyleController = this.m_LayoutControl;
            this.m_DIRadiusOffset.TabIndex = 9;
            this.m_DIRadiusOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRadiusOffset.Value = 0D;
            // 
            // m_DIHeightOffset
            // 
            this.m_DIHeightOffset.AllowFormulaEdit = false;
            this.m_DIHeightOffset.CustomSuffix = "";
            this.m_DIHeightOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIHeightOffset.Location = new System.Drawing.Point(102, 350);
            this.m_DIHeightOffset.MaxValue = 0D;
            this.m_DIHeightOffset.MinValue = 0D;
            this.m_DIHeightOffset.Name = "m_DIHeightOffset";
            this.m_DIHeightOffset.NeedSelectAll = false;
            this.m_DIHeightOffset.Parameters = null;
            this.m_DIHeightOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIHeightOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIHeightOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIHeightOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIHeightOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHeightOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIHeightOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHeightOffset.Size = new System.Drawing.Size(208, 20);
            this.m_DIHeightOffset.SpeedInput = false;
            this.m_DIHeightOffset.StyleController = this.m_LayoutControl;
            this.m_DIHeightOffset.TabIndex = 10;
            this.m_DIHeightOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIHeightOffset.Value = 0D;
            // 
            // m_DIStartExtension
            // 
            this.m_DIStartExtension.AllowFormulaEdit = false;
            this.m_DIStartExtension.CustomSuffix = "";
            this.m_DIStartExtension.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIStartExtension.Location = new System.Drawing.Point(102, 374);
            this.m_DIStartExtension.MaxValue = 99999D;
            this.m_DIStartExtension.MinValue = 0D;
            this.m_DIStartExtension.Name = "m_DIStartExtension";
            this.m_DIStartExtension.NeedSelectAll = false;
            this.m_DIStartExtension.Parameters = null;
            this.m_DIStartExtension.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIStartExtension.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIStartExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIStartExtension.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIStartExtension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartExtension.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIStartExtension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartExtension.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.m_DIStartExtension.Size = new System.Drawing.Size(208, 20);
            this.m_DIStartExtension.SpeedInput = false;
            this.m_DIStartExtension.StyleController = this.m_LayoutControl;
            this.m_DIStartExtension.TabIndex = 12;
            this.m_DIStartExtension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIStartExtension.Value = 0D;
            this.m_DIStartExtension.EditValueChanged += new System.EventHandler(this.m_DIStartExtension_EditValueChanged);
            // 
            // m_DIEndExtension
            // 
            this.m_DIEndExtension.AllowFormulaEdit = false;
            this.m_DIEndExtension.CustomSuffix = "";
            this.m_DIEndExtension.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIEndExtension.Location = new System.Drawing.Point(102, 398);
            this.m_DIEndExtension.MaxValue = 99999D;
            this.m_DIEndExtension.MinValue = 0D;
            this.m_DIEndExtension.Name = "m_DIEndExtension";
            this.m_DIEndExtension.NeedSelectAll = false;
            this.m_DIEndExtension.Parameters = null;
            this.m_DIEndExtension.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIEndExtension.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIEndExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIEndExtension.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIEndExtension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEndExtension.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIEndExtension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEndExtension.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.m_DIEndExtension.Size = new System.Drawing.Size(208, 20);
            this.m_DIEndExtension.SpeedInput = false;
            this.m_DIEndExtension.StyleController = this.m_LayoutControl;
            this.m_DIEndExtension.TabIndex = 13;
            this.m_DIEndExtension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIEndExtension.Value = 0D;
            this.m_DIEndExtension.EditValueChanged += new System.EventHandler(this.m_DIEndExtension_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGGeometry,
            this.emptySpaceItem1,
            this.m_LCGParameters});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // m_LCGGeometry
            // 
            this.m_LCGGeometry.ExpandButtonVisible = true;
            this.m_LCGGeometry.ExpandOnDoubleClick = true;
            this.m_LCGGeometry.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.m_LCGGeometry.Location = new System.Drawing.Point(0, 0);
            this.m_LCGGeometry.Name = "m_LCGGeometry";
            this.m_LCGGeometry.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGGeometry.Size = new System.Drawing.Size(315, 158);
            this.m_LCGGeometry.Text = "Geometry";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(309, 131);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCGParameters
            // 
            this.m_LCGParameters.ExpandButtonVisible = true;
            this.m_LCGParameters.ExpandOnDoubleClick = true;
            this.m_LCGParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIMaxAngleStep,
            this.m_LCIRevolutions,
            this.m_LCIClockwise,
            this.m_LCIRadiusOffset,
            this.m_LCIHeightOffset,
            this.m_LCIStartExtension,
            this.m_LCIEndExtension,
            this.m_LCIRadius,
            this.m_LCIPitch,
            this.m_LCITaperAngle});
            this.m_LCGParameters.Location = new System.Drawing.Point(0, 158);
            this.m_LCGParameters.Name = "m_LCGParameters";
            this.m_LCGParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGParameters.Size = new System.Drawing.Size(315, 265);
            this.m_LCGParameters.Text = "Helix parameters";
            // 
            // m_LCIMaxAngleStep
            // 
            this.m_LCIMaxAngleStep.Control = this.m_DIMaxAngleStep;
            this.m_LCIMaxAngleStep.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIMaxAngleStep.CustomizationFormText = "Max. angle step";
            this.m_LCIMaxAngleStep.Location = new System.Drawing.Point(0, 96);
            this.m_LCIMaxAngleStep.Name = "m_LCIMaxAngleStep";
            this.m_LCIMaxAngleStep.Size = new System.Drawing.Size(309, 24);
            this.m_LCIMaxAngleStep.Text = "Max. angle step";
            this.m_LCIMaxAngleStep.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIRevolutions
            // 
            this.m_LCIRevolutions.Control = this.m_DIRevolutions;
            this.m_LCIRevolutions.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIRevolutions.CustomizationFormText = "Revolutions";
            this.m_LCIRevolutions.Location = new System.Drawing.Point(0, 72);
            this.m_LCIRevolutions.Name = "m_LCIRevolutions";
            this.m_LCIRevolutions.Size = new System.Drawing.Size(309, 24);
            this.m_LCIRevolutions.Text = "Revolutions";
            this.m_LCIRevolutions.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIClockwise
            // 
            this.m_LCIClockwise.Control = this.m_ToggleCCW;
            this.m_LCIClockwise.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIClockwise.CustomizationFormText = "Rotation direction";
            this.m_LCIClockwise.Location = new System.Drawing.Point(0, 120);
            this.m_LCIClockwise.Name = "m_LCIClockwise";
            this.m_LCIClockwise.Size = new System.Drawing.Size(309, 22);
            this.m_LCIClockwise.Text = "Rotation direction";
            this.m_LCIClockwise.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIRadiusOffset
            // 
            this.m_LCIRadiusOffset.Control = this.m_DIRadiusOffset;
            this.m_LCIRadiusOffset.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIRadiusOffset.CustomizationFormText = "Radius offset";
            this.m_LCIRadiusOffset.Location = new System.Drawing.Point(0, 142);
            this.m_LCIRadiusOffset.Name = "m_LCIRadiusOffset";
            this.m_LCIRadiusOffset.Size = new System.Drawing.Size(309, 24);
            this.m_LCIRadiusOffset.Text = "Radius offset";
            this.m_LCIRadiusOffset.TextSize = new System.Drawing.Size(85, 13);
            this.m_LCIRadiusOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIHeightOffset
            // 
            this.m_LCIHeightOffset.Control = this.m_DIHeightOffset;
            this.m_LCIHeightOffset.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIHeightOffset.CustomizationFormText = "Height offset";
            this.m_LCIHeightOffset.Location = new System.Drawing.Point(0, 166);
            this.m_LCIHeightOffset.Name = "m_LCIHeightOffset";
            this.m_LCIHeightOffset.Size = new System.Drawing.Size(309, 24);
            this.m_LCIHeightOffset.Text = "Height offset";
            this.m_LCIHeightOffset.TextSize = new System.Drawing.Size(85, 13);
            this.m_LCIHeightOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIStartExtension
            // 
            this.m_LCIStartExtension.Control = this.m_DIStartExtension;
            this.m_LCIStartExtension.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIStartExtension.CustomizationFormText = "Start extension";
            this.m_LCIStartExtension.Location = new System.Drawing.Point(0, 190);
            this.m_LCIStartExtension.Name = "m_LCIStartExtension";
            this.m_LCIStartExtension.Size = new System.Drawing.Size(309, 24);
            this.m_LCIStartExtension.Text = "Start extension";
            this.m_LCIStartExtension.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIEndExtension
            // 
            this.m_LCIEndExtension.Control = this.m_DIEndExtension;
            this.m_LCIEndExtension.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIEndExtension.CustomizationFormText = "End extension";
            this.m_LCIEndExtension.Location = new System.Drawing.Point(0, 214);
            this.m_LCIEndExtension.Name = "m_LCIEndExtension";
            this.m_LCIEndExtension.Size = new System.Drawing.Size(309, 24);
            this.m_LCIEndExtension.Text = "End extension";
            this.m_LCIEndExtension.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIRadius
            // 
            this.m_LCIRadius.Control = this.m_DIRadius;
            this.m_LCIRadius.Location = new System.Drawing.Point(0, 0);
            this.m_LCIRadius.Name = "m_LCIRadius";
            this.m_LCIRadius.Size = new System.Drawing.Size(309, 24);
            this.m_LCIRadius.Text = "Radius";
            this.m_LCIRadius.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIPitch
            // 
            this.m_LCIPitch.Control = this.m_DIPitch;
            this.m_LCIPitch.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPitch.Name = "m_LCIPitch";
            this.m_LCIPitch.Size = new System.Drawing.Size(309, 24);
            this.m_LCIPitch.Text = "Pitch";
            this.m_LCIPitch.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCITaperAngle
            // 
            this.m_LCITaperAngle.Control = this.m_DITaperAngle;
            this.m_LCITaperAngle.Location = new System.Drawing.Point(0, 48);
            this.m_LCITaperAngle.Name = "m_LCITaperAngle";
            this.m_LCITaperAngle.Size = new System.Drawing.Size(309, 24);
            this.m_LCITaperAngle.Text = "Taper angle";
            this.m_LCITaperAngle.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 423);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(315, 184);
            // 
            // Sketch3DHelixSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "Sketch3DHelixSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DITaperAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRevolutions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCCW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRadiusOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHeightOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEndExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRevolutions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadiusOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHeightOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITaperAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGGeometry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxAngleStep;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRevolutions;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleCCW;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRadiusOffset;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHeightOffset;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIStartExtension;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIEndExtension;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxAngleStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRevolutions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIClockwise;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRadiusOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHeightOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStartExtension;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEndExtension;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRadius;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPitch;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPitch;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DITaperAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITaperAngle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
