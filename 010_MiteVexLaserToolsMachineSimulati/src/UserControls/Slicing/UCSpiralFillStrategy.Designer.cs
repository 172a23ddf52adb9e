namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
	partial class UCSpiralFillStrategy
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
			this.m_InputTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_CheckInvertPerLayer = new DevExpress.XtraEditors.CheckEdit();
			this.m_CheckInvertDirection = new DevExpress.XtraEditors.CheckEdit();
			this.m_InputEndExtension = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputStartRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_CheckRandomAngle = new DevExpress.XtraEditors.CheckEdit();
			this.m_InputBoundaryDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputSpiralAngleIncrement = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputSpiralAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputStepover = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputToolRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIToolRadius = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIStepover = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCISpiralAngle = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCISpiralAngleIncrement = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIBoundaryDistance = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIRandomAngle = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIStartRadius = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIEndExtension = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIInvertDirection = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIInvertPerLayer = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
			this.m_Layout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_InputTolerance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CheckInvertPerLayer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CheckInvertDirection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputEndExtension.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputStartRadius.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CheckRandomAngle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputBoundaryDistance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputSpiralAngleIncrement.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputSpiralAngle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputStepover.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputToolRadius.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIStepover)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralAngleIncrement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRandomAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIStartRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertDirection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertPerLayer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Layout
			// 
			this.m_Layout.Controls.Add(this.m_InputTolerance);
			this.m_Layout.Controls.Add(this.m_CheckInvertPerLayer);
			this.m_Layout.Controls.Add(this.m_CheckInvertDirection);
			this.m_Layout.Controls.Add(this.m_InputEndExtension);
			this.m_Layout.Controls.Add(this.m_InputStartRadius);
			this.m_Layout.Controls.Add(this.m_CheckRandomAngle);
			this.m_Layout.Controls.Add(this.m_InputBoundaryDistance);
			this.m_Layout.Controls.Add(this.m_InputSpiralAngleIncrement);
			this.m_Layout.Controls.Add(this.m_InputSpiralAngle);
			this.m_Layout.Controls.Add(this.m_InputStepover);
			this.m_Layout.Controls.Add(this.m_InputToolRadius);
			this.m_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_Layout.Location = new System.Drawing.Point(0, 0);
			this.m_Layout.Name = "m_Layout";
			this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.m_Layout.Root = this.Root;
			this.m_Layout.Size = new System.Drawing.Size(240, 264);
			this.m_Layout.TabIndex = 1;
			this.m_Layout.Text = "layoutControl1";
			// 
			// m_InputTolerance
			// 
			this.m_InputTolerance.AllowFormulaEdit = false;
			this.m_InputTolerance.CustomSuffix = "";
			this.m_InputTolerance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputTolerance.Location = new System.Drawing.Point(149, 74);
			this.m_InputTolerance.MaxValue = 0D;
			this.m_InputTolerance.MinValue = 0D;
			this.m_InputTolerance.Name = "m_InputTolerance";
			this.m_InputTolerance.NeedSelectAll = false;
			this.m_InputTolerance.Parameters = null;
			this.m_InputTolerance.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_InputTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_InputTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputTolerance.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_InputTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputTolerance.Size = new System.Drawing.Size(89, 20);
			this.m_InputTolerance.SpeedInput = false;
			this.m_InputTolerance.StyleController = this.m_Layout;
			this.m_InputTolerance.TabIndex = 158;
			this.m_InputTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_InputTolerance.Value = 0D;
			this.m_InputTolerance.EditValueChanged += new System.EventHandler(this.m_InputTolerance_EditValueChanged);
			// 
			// m_CheckInvertPerLayer
			// 
			this.m_CheckInvertPerLayer.Location = new System.Drawing.Point(149, 170);
			this.m_CheckInvertPerLayer.Name = "m_CheckInvertPerLayer";
			this.m_CheckInvertPerLayer.Properties.Caption = "";
			this.m_CheckInvertPerLayer.Size = new System.Drawing.Size(89, 20);
			this.m_CheckInvertPerLayer.StyleController = this.m_Layout;
			this.m_CheckInvertPerLayer.TabIndex = 13;
			this.m_CheckInvertPerLayer.CheckedChanged += new System.EventHandler(this.m_CheckInvertPerLayer_CheckedChanged);
			// 
			// m_CheckInvertDirection
			// 
			this.m_CheckInvertDirection.Location = new System.Drawing.Point(149, 146);
			this.m_CheckInvertDirection.Name = "m_CheckInvertDirection";
			this.m_CheckInvertDirection.Properties.Caption = "";
			this.m_CheckInvertDirection.Size = new System.Drawing.Size(89, 20);
			this.m_CheckInvertDirection.StyleController = this.m_Layout;
			this.m_CheckInvertDirection.TabIndex = 12;
			this.m_CheckInvertDirection.CheckedChanged += new System.EventHandler(this.m_CheckInvertDirection_CheckedChanged);
			// 
			// m_InputEndExtension
			// 
			this.m_InputEndExtension.AllowFormulaEdit = false;
			this.m_InputEndExtension.CustomSuffix = "";
			this.m_InputEndExtension.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputEndExtension.Location = new System.Drawing.Point(149, 122);
			this.m_InputEndExtension.MaxValue = 0D;
			this.m_InputEndExtension.MinValue = 0D;
			this.m_InputEndExtension.Name = "m_InputEndExtension";
			this.m_InputEndExtension.NeedSelectAll = false;
			this.m_InputEndExtension.Parameters = null;
			this.m_InputEndExtension.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputEndExtension.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputEndExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_InputEndExtension.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_InputEndExtension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputEndExtension.Properties.EditFormat.FormatString = "0.### °";
			this.m_InputEndExtension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputEndExtension.Size = new System.Drawing.Size(89, 20);
			this.m_InputEndExtension.SpeedInput = false;
			this.m_InputEndExtension.StyleController = this.m_Layout;
			this.m_InputEndExtension.TabIndex = 11;
			this.m_InputEndExtension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_InputEndExtension.Value = 0D;
			this.m_InputEndExtension.EditValueChanged += new System.EventHandler(this.m_InputEndExtension_EditValueChanged);
			// 
			// m_InputStartRadius
			// 
			this.m_InputStartRadius.AllowFormulaEdit = false;
			this.m_InputStartRadius.CustomSuffix = "";
			this.m_InputStartRadius.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputStartRadius.Location = new System.Drawing.Point(149, 98);
			this.m_InputStartRadius.MaxValue = 0D;
			this.m_InputStartRadius.MinValue = 0D;
			this.m_InputStartRadius.Name = "m_InputStartRadius";
			this.m_InputStartRadius.NeedSelectAll = false;
			this.m_InputStartRadius.Parameters = null;
			this.m_InputStartRadius.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputStartRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputStartRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_InputStartRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_InputStartRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputStartRadius.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_InputStartRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputStartRadius.Size = new System.Drawing.Size(89, 20);
			this.m_InputStartRadius.SpeedInput = false;
			this.m_InputStartRadius.StyleController = this.m_Layout;
			this.m_InputStartRadius.TabIndex = 10;
			this.m_InputStartRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_InputStartRadius.Value = 0D;
			this.m_InputStartRadius.EditValueChanged += new System.EventHandler(this.m_InputStartRadius_EditValueChanged);
			// 
			// m_CheckRandomAngle
			// 
			this.m_CheckRandomAngle.Location = new System.Drawing.Point(149, 194);
			this.m_CheckRandomAngle.Name = "m_CheckRandomAngle";
			this.m_CheckRandomAngle.Properties.Caption = " ";
			this.m_CheckRandomAngle.Size = new System.Drawing.Size(89, 20);
			this.m_CheckRandomAngle.StyleController = this.m_Layout;
			this.m_CheckRandomAngle.TabIndex = 9;
			this.m_CheckRandomAngle.CheckedChanged += new System.EventHandler(this.m_CheckRandomAngle_CheckedChanged);
			// 
			// m_InputBoundaryDistance
			// 
			this.m_InputBoundaryDistance.AllowFormulaEdit = false;
			this.m_InputBoundaryDistance.CustomSuffix = "";
			this.m_InputBoundaryDistance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputBoundaryDistance.Location = new System.Drawing.Point(149, 2);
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
			this.m_InputBoundaryDistance.Size = new System.Drawing.Size(89, 20);
			this.m_InputBoundaryDistance.SpeedInput = false;
			this.m_InputBoundaryDistance.StyleController = this.m_Layout;
			this.m_InputBoundaryDistance.TabIndex = 8;
			this.m_InputBoundaryDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_InputBoundaryDistance.Value = 0D;
			this.m_InputBoundaryDistance.EditValueChanged += new System.EventHandler(this.m_InputBoundaryDistance_EditValueChanged);
			// 
			// m_InputSpiralAngleIncrement
			// 
			this.m_InputSpiralAngleIncrement.AllowFormulaEdit = false;
			this.m_InputSpiralAngleIncrement.CustomSuffix = "";
			this.m_InputSpiralAngleIncrement.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputSpiralAngleIncrement.Location = new System.Drawing.Point(149, 242);
			this.m_InputSpiralAngleIncrement.MaxValue = 0D;
			this.m_InputSpiralAngleIncrement.MinValue = 0D;
			this.m_InputSpiralAngleIncrement.Name = "m_InputSpiralAngleIncrement";
			this.m_InputSpiralAngleIncrement.NeedSelectAll = false;
			this.m_InputSpiralAngleIncrement.Parameters = null;
			this.m_InputSpiralAngleIncrement.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputSpiralAngleIncrement.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputSpiralAngleIncrement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_InputSpiralAngleIncrement.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_InputSpiralAngleIncrement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputSpiralAngleIncrement.Properties.EditFormat.FormatString = "0.### °";
			this.m_InputSpiralAngleIncrement.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputSpiralAngleIncrement.Size = new System.Drawing.Size(89, 20);
			this.m_InputSpiralAngleIncrement.SpeedInput = false;
			this.m_InputSpiralAngleIncrement.StyleController = this.m_Layout;
			this.m_InputSpiralAngleIncrement.TabIndex = 7;
			this.m_InputSpiralAngleIncrement.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_InputSpiralAngleIncrement.Value = 0D;
			this.m_InputSpiralAngleIncrement.EditValueChanged += new System.EventHandler(this.m_InputSpiralAngleIncrement_EditValueChanged);
			// 
			// m_InputSpiralAngle
			// 
			this.m_InputSpiralAngle.AllowFormulaEdit = false;
			this.m_InputSpiralAngle.CustomSuffix = "";
			this.m_InputSpiralAngle.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputSpiralAngle.Location = new System.Drawing.Point(149, 218);
			this.m_InputSpiralAngle.MaxValue = 0D;
			this.m_InputSpiralAngle.MinValue = 0D;
			this.m_InputSpiralAngle.Name = "m_InputSpiralAngle";
			this.m_InputSpiralAngle.NeedSelectAll = false;
			this.m_InputSpiralAngle.Parameters = null;
			this.m_InputSpiralAngle.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputSpiralAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputSpiralAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_InputSpiralAngle.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_InputSpiralAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputSpiralAngle.Properties.EditFormat.FormatString = "0.### °";
			this.m_InputSpiralAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_InputSpiralAngle.Size = new System.Drawing.Size(89, 20);
			this.m_InputSpiralAngle.SpeedInput = false;
			this.m_InputSpiralAngle.StyleController = this.m_Layout;
			this.m_InputSpiralAngle.TabIndex = 6;
			this.m_InputSpiralAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_InputSpiralAngle.Value = 0D;
			this.m_InputSpiralAngle.EditValueChanged += new System.EventHandler(this.m_InputSpiralAngle_EditValueChanged);
			// 
			// m_InputStepover
			// 
			this.m_InputStepover.AllowFormulaEdit = false;
			this.m_InputStepover.CustomSuffix = "";
			this.m_InputStepover.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputStepover.Location = new System.Drawing.Point(149, 50);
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
			this.m_InputStepover.Size = new System.Drawing.Size(89, 20);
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
			this.m_InputToolRadius.CustomSuffix = "";
			this.m_InputToolRadius.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.m_InputToolRadius.Location = new System.Drawing.Point(149, 26);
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
			this.m_InputToolRadius.Size = new System.Drawing.Size(89, 20);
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
			this.m_LCISpiralAngle,
			this.m_LCISpiralAngleIncrement,
			this.m_LCIBoundaryDistance,
			this.m_LCIRandomAngle,
			this.m_LCIStartRadius,
			this.m_LCIEndExtension,
			this.m_LCIInvertDirection,
			this.m_LCIInvertPerLayer,
			this.m_LCITolerance});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(240, 264);
			this.Root.TextVisible = false;
			// 
			// m_LCIToolRadius
			// 
			this.m_LCIToolRadius.Control = this.m_InputToolRadius;
			this.m_LCIToolRadius.Location = new System.Drawing.Point(0, 24);
			this.m_LCIToolRadius.Name = "m_LCIToolRadius";
			this.m_LCIToolRadius.Size = new System.Drawing.Size(240, 24);
			this.m_LCIToolRadius.Text = "Tool radius";
			this.m_LCIToolRadius.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCIStepover
			// 
			this.m_LCIStepover.Control = this.m_InputStepover;
			this.m_LCIStepover.Location = new System.Drawing.Point(0, 48);
			this.m_LCIStepover.Name = "m_LCIStepover";
			this.m_LCIStepover.Size = new System.Drawing.Size(240, 24);
			this.m_LCIStepover.Text = "Stepover";
			this.m_LCIStepover.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCISpiralAngle
			// 
			this.m_LCISpiralAngle.Control = this.m_InputSpiralAngle;
			this.m_LCISpiralAngle.Location = new System.Drawing.Point(0, 216);
			this.m_LCISpiralAngle.Name = "m_LCISpiralAngle";
			this.m_LCISpiralAngle.Size = new System.Drawing.Size(240, 24);
			this.m_LCISpiralAngle.Text = "Spiral angle";
			this.m_LCISpiralAngle.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCISpiralAngleIncrement
			// 
			this.m_LCISpiralAngleIncrement.Control = this.m_InputSpiralAngleIncrement;
			this.m_LCISpiralAngleIncrement.Location = new System.Drawing.Point(0, 240);
			this.m_LCISpiralAngleIncrement.Name = "m_LCISpiralAngleIncrement";
			this.m_LCISpiralAngleIncrement.Size = new System.Drawing.Size(240, 24);
			this.m_LCISpiralAngleIncrement.Text = "Spiral angle increment";
			this.m_LCISpiralAngleIncrement.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCIBoundaryDistance
			// 
			this.m_LCIBoundaryDistance.Control = this.m_InputBoundaryDistance;
			this.m_LCIBoundaryDistance.Location = new System.Drawing.Point(0, 0);
			this.m_LCIBoundaryDistance.Name = "m_LCIBoundaryDistance";
			this.m_LCIBoundaryDistance.Size = new System.Drawing.Size(240, 24);
			this.m_LCIBoundaryDistance.Text = "Boundary distance";
			this.m_LCIBoundaryDistance.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCIRandomAngle
			// 
			this.m_LCIRandomAngle.Control = this.m_CheckRandomAngle;
			this.m_LCIRandomAngle.Location = new System.Drawing.Point(0, 192);
			this.m_LCIRandomAngle.Name = "m_LCIRandomAngle";
			this.m_LCIRandomAngle.Size = new System.Drawing.Size(240, 24);
			this.m_LCIRandomAngle.Text = "Random angle";
			this.m_LCIRandomAngle.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCIStartRadius
			// 
			this.m_LCIStartRadius.Control = this.m_InputStartRadius;
			this.m_LCIStartRadius.Location = new System.Drawing.Point(0, 96);
			this.m_LCIStartRadius.Name = "m_LCIStartRadius";
			this.m_LCIStartRadius.Size = new System.Drawing.Size(240, 24);
			this.m_LCIStartRadius.Text = "Start radius";
			this.m_LCIStartRadius.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCIEndExtension
			// 
			this.m_LCIEndExtension.Control = this.m_InputEndExtension;
			this.m_LCIEndExtension.Location = new System.Drawing.Point(0, 120);
			this.m_LCIEndExtension.Name = "m_LCIEndExtension";
			this.m_LCIEndExtension.Size = new System.Drawing.Size(240, 24);
			this.m_LCIEndExtension.Text = "End extension";
			this.m_LCIEndExtension.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCIInvertDirection
			// 
			this.m_LCIInvertDirection.Control = this.m_CheckInvertDirection;
			this.m_LCIInvertDirection.Location = new System.Drawing.Point(0, 144);
			this.m_LCIInvertDirection.Name = "m_LCIInvertDirection";
			this.m_LCIInvertDirection.Size = new System.Drawing.Size(240, 24);
			this.m_LCIInvertDirection.Text = "Invert direction";
			this.m_LCIInvertDirection.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCIInvertPerLayer
			// 
			this.m_LCIInvertPerLayer.Control = this.m_CheckInvertPerLayer;
			this.m_LCIInvertPerLayer.Location = new System.Drawing.Point(0, 168);
			this.m_LCIInvertPerLayer.Name = "m_LCIInvertPerLayer";
			this.m_LCIInvertPerLayer.Size = new System.Drawing.Size(240, 24);
			this.m_LCIInvertPerLayer.Text = "Alternate direction per layer";
			this.m_LCIInvertPerLayer.TextSize = new System.Drawing.Size(135, 13);
			// 
			// m_LCITolerance
			// 
			this.m_LCITolerance.Control = this.m_InputTolerance;
			this.m_LCITolerance.Location = new System.Drawing.Point(0, 72);
			this.m_LCITolerance.Name = "m_LCITolerance";
			this.m_LCITolerance.Size = new System.Drawing.Size(240, 24);
			this.m_LCITolerance.Text = "Tolerance";
			this.m_LCITolerance.TextSize = new System.Drawing.Size(135, 13);
			// 
			// UCSpiralFillStrategy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_Layout);
			this.Name = "UCSpiralFillStrategy";
			this.Size = new System.Drawing.Size(240, 264);
			((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
			this.m_Layout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_InputTolerance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CheckInvertPerLayer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CheckInvertDirection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputEndExtension.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputStartRadius.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CheckRandomAngle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputBoundaryDistance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputSpiralAngleIncrement.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputSpiralAngle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputStepover.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputToolRadius.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIStepover)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralAngleIncrement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRandomAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIStartRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertDirection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertPerLayer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private DevExpress.XtraLayout.LayoutControl m_Layout;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputBoundaryDistance;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputSpiralAngleIncrement;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputSpiralAngle;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputStepover;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputToolRadius;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIToolRadius;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIStepover;
		private DevExpress.XtraLayout.LayoutControlItem m_LCISpiralAngle;
		private DevExpress.XtraLayout.LayoutControlItem m_LCISpiralAngleIncrement;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundaryDistance;
		private DevExpress.XtraEditors.CheckEdit m_CheckRandomAngle;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIRandomAngle;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputEndExtension;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputStartRadius;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIStartRadius;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIEndExtension;
		private DevExpress.XtraEditors.CheckEdit m_CheckInvertPerLayer;
		private DevExpress.XtraEditors.CheckEdit m_CheckInvertDirection;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIInvertDirection;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIInvertPerLayer;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_InputTolerance;
		private DevExpress.XtraLayout.LayoutControlItem m_LCITolerance;
	}
}
