namespace MiteVex.LaserTools.Core.UI.Controls {
	partial class UCObjectManipulator {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.ToggleSwitch m_ToggleLockRotation;
		private DoubleInputSpinEdit m_DIRotationStep;
		private DoubleInputSpinEdit m_DITranslationStep;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIFreeRotation;
		private DevExpress.XtraLayout.LayoutControlItem m_LCITranslationDelta;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIRotationDelta;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCObjectManipulator));
			this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.m_DIRotationStep = new DoubleInputSpinEdit();
			this.m_ToggleLockRotation = new DevExpress.XtraEditors.ToggleSwitch();
			this.m_DITranslationStep = new DoubleInputSpinEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIFreeRotation = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCITranslationDelta = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIRotationDelta = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
			this.m_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_DIRotationStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ToggleLockRotation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DITranslationStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIFreeRotation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationDelta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationDelta)).BeginInit();
			this.SuspendLayout();
			// 
			// m_LayoutControl
			// 
			this.m_LayoutControl.Controls.Add(this.m_DIRotationStep);
			this.m_LayoutControl.Controls.Add(this.m_ToggleLockRotation);
			this.m_LayoutControl.Controls.Add(this.m_DITranslationStep);
			resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
			this.m_LayoutControl.Name = "m_LayoutControl";
			this.m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(new System.Drawing.Rectangle(486, 0, 975, 600));
			this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.m_LayoutControl.Root = this.Root;
			// 
			// m_DIRotationStep
			// 
			this.m_DIRotationStep.AllowFormulaEdit = false;
			this.m_DIRotationStep.CustomSuffix = "";
			resources.ApplyResources(this.m_DIRotationStep, "m_DIRotationStep");
			this.m_DIRotationStep.MaxValue = 99999D;
			this.m_DIRotationStep.MinValue = 0.001D;
			this.m_DIRotationStep.Name = "m_DIRotationStep";
			this.m_DIRotationStep.NeedSelectAll = false;
			this.m_DIRotationStep.Parameters = null;
			this.m_DIRotationStep.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIRotationStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIRotationStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRotationStep.Properties.Buttons"))))});
			this.m_DIRotationStep.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_DIRotationStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIRotationStep.Properties.EditFormat.FormatString = "0.### °";
			this.m_DIRotationStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIRotationStep.Properties.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.m_DIRotationStep.Properties.MaxValue = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.m_DIRotationStep.Properties.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			196608});
			this.m_DIRotationStep.SpeedInput = false;
			this.m_DIRotationStep.StyleController = this.m_LayoutControl;
			this.m_DIRotationStep.UsedUnit = UnitTypes.Angular;
			this.m_DIRotationStep.Value = 45D;
			this.m_DIRotationStep.EditValueChanged += new System.EventHandler(this.m_DIRotationStep_EditValueChanged);
			// 
			// m_ToggleLockRotation
			// 
			resources.ApplyResources(this.m_ToggleLockRotation, "m_ToggleLockRotation");
			this.m_ToggleLockRotation.Name = "m_ToggleLockRotation";
			this.m_ToggleLockRotation.Properties.OffText = resources.GetString("m_ToggleLockRotation.Properties.OffText");
			this.m_ToggleLockRotation.Properties.OnText = resources.GetString("m_ToggleLockRotation.Properties.OnText");
			this.m_ToggleLockRotation.StyleController = this.m_LayoutControl;
			this.m_ToggleLockRotation.Toggled += new System.EventHandler(this.m_ToggleLockRotation_Toggled);
			// 
			// m_DITranslationStep
			// 
			this.m_DITranslationStep.AllowFormulaEdit = false;
			this.m_DITranslationStep.CustomSuffix = "";
			resources.ApplyResources(this.m_DITranslationStep, "m_DITranslationStep");
			this.m_DITranslationStep.MaxValue = 99999D;
			this.m_DITranslationStep.MinValue = 0.001D;
			this.m_DITranslationStep.Name = "m_DITranslationStep";
			this.m_DITranslationStep.NeedSelectAll = false;
			this.m_DITranslationStep.Parameters = null;
			this.m_DITranslationStep.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DITranslationStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DITranslationStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITranslationStep.Properties.Buttons"))))});
			this.m_DITranslationStep.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DITranslationStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DITranslationStep.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DITranslationStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DITranslationStep.Properties.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.m_DITranslationStep.Properties.MaxValue = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.m_DITranslationStep.Properties.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			196608});
			this.m_DITranslationStep.SpeedInput = false;
			this.m_DITranslationStep.StyleController = this.m_LayoutControl;
			this.m_DITranslationStep.UsedUnit = UnitTypes.Linear;
			this.m_DITranslationStep.Value = 10D;
			this.m_DITranslationStep.EditValueChanged += new System.EventHandler(this.m_DITranslationStep_EditValueChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIFreeRotation,
			this.m_LCITranslationDelta,
			this.m_LCIRotationDelta});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(200, 70);
			this.Root.TextVisible = false;
			// 
			// m_LCIFreeRotation
			// 
			this.m_LCIFreeRotation.Control = this.m_ToggleLockRotation;
			this.m_LCIFreeRotation.Location = new System.Drawing.Point(0, 0);
			this.m_LCIFreeRotation.Name = "m_LCIFreeRotation";
			this.m_LCIFreeRotation.Size = new System.Drawing.Size(200, 22);
			this.m_LCIFreeRotation.TextVisible = false;
			// 
			// m_LCITranslationDelta
			// 
			this.m_LCITranslationDelta.Control = this.m_DITranslationStep;
			this.m_LCITranslationDelta.Location = new System.Drawing.Point(0, 22);
			this.m_LCITranslationDelta.Name = "m_LCITranslationDelta";
			this.m_LCITranslationDelta.Size = new System.Drawing.Size(200, 24);
			resources.ApplyResources(this.m_LCITranslationDelta, "m_LCITranslationDelta");
			this.m_LCITranslationDelta.TextSize = new System.Drawing.Size(80, 13);
			// 
			// m_LCIRotationDelta
			// 
			this.m_LCIRotationDelta.Control = this.m_DIRotationStep;
			this.m_LCIRotationDelta.Location = new System.Drawing.Point(0, 46);
			this.m_LCIRotationDelta.Name = "m_LCIRotationDelta";
			this.m_LCIRotationDelta.Size = new System.Drawing.Size(200, 24);
			resources.ApplyResources(this.m_LCIRotationDelta, "m_LCIRotationDelta");
			this.m_LCIRotationDelta.TextSize = new System.Drawing.Size(80, 13);
			// 
			// UCObjectManipulator
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_LayoutControl);
			this.Name = "UCObjectManipulator";
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
			this.m_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_DIRotationStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ToggleLockRotation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DITranslationStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIFreeRotation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationDelta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationDelta)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
