namespace MiteVex.LaserTools.CAD.UI
{
    partial class BrepBladeLoftSC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIBaseTrim = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DITension = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxArcDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIDeviation = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIInnerRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIOuterRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SBSelectApexB = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBSelectApexA = new DevExpress.XtraEditors.SimpleButton();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOuterRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIInnerRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDeviation = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxArcDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITension = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIBaseTrim = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBaseTrim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxArcDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIDeviation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIInnerRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOuterRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInnerRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxArcDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBaseTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_DIBaseTrim);
            this.m_LayoutControl.Controls.Add(this.m_DITension);
            this.m_LayoutControl.Controls.Add(this.m_DIMaxArcDistance);
            this.m_LayoutControl.Controls.Add(this.m_DIDeviation);
            this.m_LayoutControl.Controls.Add(this.m_DIHeight);
            this.m_LayoutControl.Controls.Add(this.m_DIInnerRadius);
            this.m_LayoutControl.Controls.Add(this.m_DIOuterRadius);
            this.m_LayoutControl.Controls.Add(this.m_SBSelectApexB);
            this.m_LayoutControl.Controls.Add(this.m_SBSelectApexA);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseLayoutSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_DIBaseTrim
            // 
            this.m_DIBaseTrim.AllowFormulaEdit = false;
            this.m_DIBaseTrim.CustomSuffix = "";
            this.m_DIBaseTrim.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIBaseTrim.Location = new System.Drawing.Point(101, 503);
            this.m_DIBaseTrim.MaxValue = 0D;
            this.m_DIBaseTrim.MinValue = 0D;
            this.m_DIBaseTrim.Name = "m_DIBaseTrim";
            this.m_DIBaseTrim.NeedSelectAll = false;
            this.m_DIBaseTrim.Parameters = null;
            this.m_DIBaseTrim.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIBaseTrim.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIBaseTrim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIBaseTrim.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIBaseTrim.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBaseTrim.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIBaseTrim.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBaseTrim.Size = new System.Drawing.Size(212, 20);
            this.m_DIBaseTrim.SpeedInput = false;
            this.m_DIBaseTrim.StyleController = this.m_LayoutControl;
            this.m_DIBaseTrim.TabIndex = 13;
            this.m_DIBaseTrim.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIBaseTrim.Value = 0D;
            this.m_DIBaseTrim.EditValueChanged += new System.EventHandler(this.m_DIBaseTrim_EditValueChanged);
            // 
            // m_DITension
            // 
            this.m_DITension.AllowFormulaEdit = false;
            this.m_DITension.CustomSuffix = "";
            this.m_DITension.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DITension.Location = new System.Drawing.Point(101, 575);
            this.m_DITension.MaxValue = 1D;
            this.m_DITension.MinValue = 0D;
            this.m_DITension.Name = "m_DITension";
            this.m_DITension.NeedSelectAll = false;
            this.m_DITension.Parameters = null;
            this.m_DITension.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITension.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DITension.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DITension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITension.Properties.EditFormat.FormatString = "0.####";
            this.m_DITension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITension.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_DITension.Size = new System.Drawing.Size(212, 20);
            this.m_DITension.SpeedInput = false;
            this.m_DITension.StyleController = this.m_LayoutControl;
            this.m_DITension.TabIndex = 12;
            this.m_DITension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.General;
            this.m_DITension.Value = 0D;
            this.m_DITension.EditValueChanged += new System.EventHandler(this.m_DITension_EditValueChanged);
            // 
            // m_DIMaxArcDistance
            // 
            this.m_DIMaxArcDistance.AllowFormulaEdit = false;
            this.m_DIMaxArcDistance.CustomSuffix = "";
            this.m_DIMaxArcDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIMaxArcDistance.Location = new System.Drawing.Point(101, 551);
            this.m_DIMaxArcDistance.MaxValue = 0D;
            this.m_DIMaxArcDistance.MinValue = 0D;
            this.m_DIMaxArcDistance.Name = "m_DIMaxArcDistance";
            this.m_DIMaxArcDistance.NeedSelectAll = false;
            this.m_DIMaxArcDistance.Parameters = null;
            this.m_DIMaxArcDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxArcDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxArcDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMaxArcDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxArcDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxArcDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxArcDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxArcDistance.Size = new System.Drawing.Size(212, 20);
            this.m_DIMaxArcDistance.SpeedInput = false;
            this.m_DIMaxArcDistance.StyleController = this.m_LayoutControl;
            this.m_DIMaxArcDistance.TabIndex = 11;
            this.m_DIMaxArcDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMaxArcDistance.Value = 0D;
            this.m_DIMaxArcDistance.EditValueChanged += new System.EventHandler(this.m_DIMaxArcDistance_EditValueChanged);
            // 
            // m_DIDeviation
            // 
            this.m_DIDeviation.AllowFormulaEdit = false;
            this.m_DIDeviation.CustomSuffix = "";
            this.m_DIDeviation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIDeviation.Location = new System.Drawing.Point(101, 527);
            this.m_DIDeviation.MaxValue = 0D;
            this.m_DIDeviation.MinValue = 0D;
            this.m_DIDeviation.Name = "m_DIDeviation";
            this.m_DIDeviation.NeedSelectAll = false;
            this.m_DIDeviation.Parameters = null;
            this.m_DIDeviation.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIDeviation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIDeviation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIDeviation.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIDeviation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIDeviation.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIDeviation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIDeviation.Size = new System.Drawing.Size(212, 20);
            this.m_DIDeviation.SpeedInput = false;
            this.m_DIDeviation.StyleController = this.m_LayoutControl;
            this.m_DIDeviation.TabIndex = 10;
            this.m_DIDeviation.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIDeviation.Value = 0D;
            this.m_DIDeviation.EditValueChanged += new System.EventHandler(this.m_DIDeviation_EditValueChanged);
            // 
            // m_DIHeight
            // 
            this.m_DIHeight.AllowFormulaEdit = false;
            this.m_DIHeight.CustomSuffix = "";
            this.m_DIHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIHeight.Location = new System.Drawing.Point(101, 479);
            this.m_DIHeight.MaxValue = 0D;
            this.m_DIHeight.MinValue = 0D;
            this.m_DIHeight.Name = "m_DIHeight";
            this.m_DIHeight.NeedSelectAll = false;
            this.m_DIHeight.Parameters = null;
            this.m_DIHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHeight.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHeight.Size = new System.Drawing.Size(212, 20);
            this.m_DIHeight.SpeedInput = false;
            this.m_DIHeight.StyleController = this.m_LayoutControl;
            this.m_DIHeight.TabIndex = 9;
            this.m_DIHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIHeight.Value = 0D;
            this.m_DIHeight.EditValueChanged += new System.EventHandler(this.m_DIHeight_EditValueChanged);
            // 
            // m_DIInnerRadius
            // 
            this.m_DIInnerRadius.AllowFormulaEdit = false;
            this.m_DIInnerRadius.CustomSuffix = "";
            this.m_DIInnerRadius.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIInnerRadius.Location = new System.Drawing.Point(101, 455);
            this.m_DIInnerRadius.MaxValue = 0D;
            this.m_DIInnerRadius.MinValue = 0D;
            this.m_DIInnerRadius.Name = "m_DIInnerRadius";
            this.m_DIInnerRadius.NeedSelectAll = false;
            this.m_DIInnerRadius.Parameters = null;
            this.m_DIInnerRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIInnerRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIInnerRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIInnerRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIInnerRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIInnerRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIInnerRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIInnerRadius.Size = new System.Drawing.Size(212, 20);
            this.m_DIInnerRadius.SpeedInput = false;
            this.m_DIInnerRadius.StyleController = this.m_LayoutControl;
            this.m_DIInnerRadius.TabIndex = 8;
            this.m_DIInnerRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIInnerRadius.Value = 0D;
            this.m_DIInnerRadius.EditValueChanged += new System.EventHandler(this.m_DIInnerRadius_EditValueChanged);
            // 
            // m_DIOuterRadius
            // 
            this.m_DIOuterRadius.AllowFormulaEdit = false;
            this.m_DIOuterRadius.CustomSuffix = "";
            this.m_DIOuterRadius.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIOuterRadius.Location = new System.Drawing.Point(101, 431);
            this.m_DIOuterRadius.MaxValue = 0D;
            this.m_DIOuterRadius.MinValue = 0D;
            this.m_DIOuterRadius.Name = "m_DIOuterRadius";
            this.m_DIOuterRadius.NeedSelectAll = false;
            this.m_DIOuterRadius.Parameters = null;
            this.m_DIOuterRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIOuterRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIOuterRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIOuterRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIOuterRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOuterRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIOuterRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOuterRadius.Size = new System.Drawing.Size(212, 20);
            this.m_DIOuterRadius.SpeedInput = false;
            this.m_DIOuterRadius.StyleController = this.m_LayoutControl;
            this.m_DIOuterRadius.TabIndex = 7;
            this.m_DIOuterRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIOuterRadius.Value = 0D;
            this.m_DIOuterRadius.EditValueChanged += new System.EventHandler(this.m_DIOuterRadius_EditValueChanged);
            // 
            // m_SBSelectApexB
            // 
            this.m_SBSelectApexB.Location = new System.Drawing.Point(2, 405);
            this.m_SBSelectApexB.Name = "m_SBSelectApexB";
            this.m_SBSelectApexB.Size = new System.Drawing.Size(311, 22);
            this.m_SBSelectApexB.StyleController = this.m_LayoutControl;
            this.m_SBSelectApexB.TabIndex = 6;
            this.m_SBSelectApexB.Text = "Apex B";
            this.m_SBSelectApexB.Click += new System.EventHandler(this.m_SBSelectApexB_Click);
            // 
            // m_SBSelectApexA
            // 
            this.m_SBSelectApexA.Location = new System.Drawing.Point(2, 379);
            this.m_SBSelectApexA.Name = "m_SBSelectApexA";
            this.m_SBSelectApexA.Size = new System.Drawing.Size(311, 22);
            this.m_SBSelectApexA.StyleController = this.m_LayoutControl;
            this.m_SBSelectApexA.TabIndex = 5;
            this.m_SBSelectApexA.Text = "Apex A";
            this.m_SBSelectApexA.Click += new System.EventHandler(this.m_SBSelectApexA_Click);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(2, 2);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(311, 373);
            this.m_UCSelectionSequence.TabIndex = 4;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.m_LCIOuterRadius,
            this.m_LCIInnerRadius,
            this.m_LCIHeight,
            this.m_LCIDeviation,
            this.m_LCIMaxArcDistance,
            this.m_LCITension,
            this.m_LCIBaseTrim,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 377);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBSelectApexA;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 377);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_SBSelectApexB;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 403);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCIOuterRadius
            // 
            this.m_LCIOuterRadius.Control = this.m_DIOuterRadius;
            this.m_LCIOuterRadius.Location = new System.Drawing.Point(0, 429);
            this.m_LCIOuterRadius.Name = "m_LCIOuterRadius";
            this.m_LCIOuterRadius.Size = new System.Drawing.Size(315, 24);
            this.m_LCIOuterRadius.Text = "Outer radius";
            this.m_LCIOuterRadius.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIInnerRadius
            // 
            this.m_LCIInnerRadius.Control = this.m_DIInnerRadius;
            this.m_LCIInnerRadius.Location = new System.Drawing.Point(0, 453);
            this.m_LCIInnerRadius.Name = "m_LCIInnerRadius";
            this.m_LCIInnerRadius.Size = new System.Drawing.Size(315, 24);
            this.m_LCIInnerRadius.Text = "Inner Radius";
            this.m_LCIInnerRadius.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIHeight
            // 
            this.m_LCIHeight.Control = this.m_DIHeight;
            this.m_LCIHeight.Location = new System.Drawing.Point(0, 477);
            this.m_LCIHeight.Name = "m_LCIHeight";
            this.m_LCIHeight.Size = new System.Drawing.Size(315, 24);
            this.m_LCIHeight.Text = "Height";
            this.m_LCIHeight.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIDeviation
            // 
            this.m_LCIDeviation.Control = this.m_DIDeviation;
            this.m_LCIDeviation.Location = new System.Drawing.Point(0, 525);
            this.m_LCIDeviation.Name = "m_LCIDeviation";
            this.m_LCIDeviation.Size = new System.Drawing.Size(315, 24);
            this.m_LCIDeviation.Text = "Deviation";
            this.m_LCIDeviation.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIMaxArcDistance
            // 
            this.m_LCIMaxArcDistance.Control = this.m_DIMaxArcDistance;
            this.m_LCIMaxArcDistance.Location = new System.Drawing.Point(0, 549);
            this.m_LCIMaxArcDistance.Name = "m_LCIMaxArcDistance";
            this.m_LCIMaxArcDistance.Size = new System.Drawing.Size(315, 24);
            this.m_LCIMaxArcDistance.Text = "Max. Arc Distance";
            this.m_LCIMaxArcDistance.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCITension
            // 
            this.m_LCITension.Control = this.m_DITension;
            this.m_LCITension.Location = new System.Drawing.Point(0, 573);
            this.m_LCITension.Name = "m_LCITension";
            this.m_LCITension.Size = new System.Drawing.Size(315, 24);
            this.m_LCITension.Text = "Tension";
            this.m_LCITension.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIBaseTrim
            // 
            this.m_LCIBaseTrim.Control = this.m_DIBaseTrim;
            this.m_LCIBaseTrim.Location = new System.Drawing.Point(0, 501);
            this.m_LCIBaseTrim.Name = "m_LCIBaseTrim";
            this.m_LCIBaseTrim.Size = new System.Drawing.Size(315, 24);
            this.m_LCIBaseTrim.Text = "Base trim";
            this.m_LCIBaseTrim.TextSize = new System.Drawing.Size(87, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 597);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(315, 10);
            // 
            // BrepBladeLoftSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "BrepBladeLoftSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBaseTrim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxArcDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIDeviation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIInnerRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOuterRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInnerRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxArcDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBaseTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIInnerRadius;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIOuterRadius;
        private DevExpress.XtraEditors.SimpleButton m_SBSelectApexB;
        private DevExpress.XtraEditors.SimpleButton m_SBSelectApexA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOuterRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInnerRadius;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHeight;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIMaxArcDistance;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIDeviation;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDeviation;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxArcDistance;
        private Core.UI.Controls.DoubleInputSpinEdit m_DITension;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITension;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIBaseTrim;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBaseTrim;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
