namespace MiteVex.LaserTools.CAD.UI
{
	partial class BrepHelixSurfaceShrinkwrapSC
	{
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
			this.m_SBPreview = new DevExpress.XtraEditors.SimpleButton();
			this.m_CBWrapMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.m_DIShrinkDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIAngleStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_Empty = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_LCAngleStep = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCShrinkStep = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCWrapMode = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIUpdatePreview = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
			this.m_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_CBWrapMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIShrinkDistance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIAngleStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Empty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCAngleStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCShrinkStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCWrapMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIUpdatePreview)).BeginInit();
			this.SuspendLayout();
			// 
			// m_LayoutControl
			// 
			this.m_LayoutControl.Controls.Add(this.m_SBPreview);
			this.m_LayoutControl.Controls.Add(this.m_CBWrapMode);
			this.m_LayoutControl.Controls.Add(this.m_DIShrinkDistance);
			this.m_LayoutControl.Controls.Add(this.m_DIAngleStep);
			this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
			this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
			this.m_LayoutControl.Name = "m_LayoutControl";
			this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.m_LayoutControl.Root = this.Root;
			this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
			this.m_LayoutControl.TabIndex = 2;
			this.m_LayoutControl.Text = "layoutControl1";
			// 
			// m_SBPreview
			// 
			this.m_SBPreview.Location = new System.Drawing.Point(2, 92);
			this.m_SBPreview.Name = "m_SBPreview";
			this.m_SBPreview.Size = new System.Drawing.Size(311, 22);
			this.m_SBPreview.StyleController = this.m_LayoutControl;
			this.m_SBPreview.TabIndex = 8;
			this.m_SBPreview.Text = "Update preview";
			this.m_SBPreview.Click += new System.EventHandler(this.m_SBPreview_Click);
			// 
			// m_CBWrapMode
			// 
			this.m_CBWrapMode.Location = new System.Drawing.Point(86, 20);
			this.m_CBWrapMode.Name = "m_CBWrapMode";
			this.m_CBWrapMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_CBWrapMode.Properties.Items.AddRange(new object[] {
            "Radial",
            "Helix axis +",
            "Helix axis -"});
			this.m_CBWrapMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.m_CBWrapMode.Size = new System.Drawing.Size(227, 20);
			this.m_CBWrapMode.StyleController = this.m_LayoutControl;
			this.m_CBWrapMode.TabIndex = 7;
			this.m_CBWrapMode.SelectedIndexChanged += new System.EventHandler(this.m_CBWrapMode_SelectedIndexChanged);
			// 
			// m_DIShrinkDistance
			// 
			this.m_DIShrinkDistance.AllowFormulaEdit = false;
			this.m_DIShrinkDistance.CustomSuffix = "";
			this.m_DIShrinkDistance.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.m_DIShrinkDistance.Location = new System.Drawing.Point(86, 68);
			this.m_DIShrinkDistance.MaxValue = 99999D;
			this.m_DIShrinkDistance.MinValue = 0D;
			this.m_DIShrinkDistance.Name = "m_DIShrinkDistance";
			this.m_DIShrinkDistance.NeedSelectAll = false;
			this.m_DIShrinkDistance.Parameters = null;
			this.m_DIShrinkDistance.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIShrinkDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIShrinkDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DIShrinkDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIShrinkDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIShrinkDistance.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIShrinkDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIShrinkDistance.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.m_DIShrinkDistance.Size = new System.Drawing.Size(227, 20);
			this.m_DIShrinkDistance.SpeedInput = false;
			this.m_DIShrinkDistance.StyleController = this.m_LayoutControl;
			this.m_DIShrinkDistance.TabIndex = 6;
			this.m_DIShrinkDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.LengthMetric;
			this.m_DIShrinkDistance.Value = 1D;
			this.m_DIShrinkDistance.EditValueChanged += new System.EventHandler(this.m_DIShrinkDistance_EditValueChanged);
			// 
			// m_DIAngleStep
			// 
			this.m_DIAngleStep.AllowFormulaEdit = false;
			this.m_DIAngleStep.CustomSuffix = "";
			this.m_DIAngleStep.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.m_DIAngleStep.Location = new System.Drawing.Point(86, 44);
			this.m_DIAngleStep.MaxValue = 90D;
			this.m_DIAngleStep.MinValue = 0.01D;
			this.m_DIAngleStep.Name = "m_DIAngleStep";
			this.m_DIAngleStep.NeedSelectAll = false;
			this.m_DIAngleStep.Parameters = null;
			this.m_DIAngleStep.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIAngleStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIAngleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DIAngleStep.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_DIAngleStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIAngleStep.Properties.EditFormat.FormatString = "0.### °";
			this.m_DIAngleStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIAngleStep.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.m_DIAngleStep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.m_DIAngleStep.Size = new System.Drawing.Size(227, 20);
			this.m_DIAngleStep.SpeedInput = false;
			this.m_DIAngleStep.StyleController = this.m_LayoutControl;
			this.m_DIAngleStep.TabIndex = 5;
			this.m_DIAngleStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.AngularMetric;
			this.m_DIAngleStep.Value = 0.01D;
			this.m_DIAngleStep.EditValueChanged += new System.EventHandler(this.m_DIAngleStep_EditValueChanged);
			// 
			// m_UCSelectionSequence
			// 
			this.m_UCSelectionSequence.AutoScroll = true;
			this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
			this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
			this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			this.m_UCSelectionSequence.Sequence = null;
			this.m_UCSelectionSequence.Size = new System.Drawing.Size(315, 18);
			this.m_UCSelectionSequence.TabIndex = 4;
			this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectionSequence,
            this.m_Empty,
            this.m_LCAngleStep,
            this.m_LCShrinkStep,
            this.m_LCWrapMode,
            this.m_LCIUpdatePreview});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(315, 607);
			this.Root.TextVisible = false;
			// 
			// m_LCISelectionSequence
			// 
			this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
			this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
			this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
			this.m_LCISelectionSequence.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCISelectionSequence.Size = new System.Drawing.Size(315, 18);
			this.m_LCISelectionSequence.TextVisible = false;
			// 
			// m_Empty
			// 
			this.m_Empty.Location = new System.Drawing.Point(0, 116);
			this.m_Empty.Name = "m_Empty";
			this.m_Empty.Size = new System.Drawing.Size(315, 491);
			// 
			// m_LCAngleStep
			// 
			this.m_LCAngleStep.Control = this.m_DIAngleStep;
			this.m_LCAngleStep.Location = new System.Drawing.Point(0, 42);
			this.m_LCAngleStep.Name = "m_LCAngleStep";
			this.m_LCAngleStep.Size = new System.Drawing.Size(315, 24);
			this.m_LCAngleStep.Text = "Angle step";
			this.m_LCAngleStep.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCShrinkStep
			// 
			this.m_LCShrinkStep.Control = this.m_DIShrinkDistance;
			this.m_LCShrinkStep.Location = new System.Drawing.Point(0, 66);
			this.m_LCShrinkStep.Name = "m_LCShrinkStep";
			this.m_LCShrinkStep.Size = new System.Drawing.Size(315, 24);
			this.m_LCShrinkStep.Text = "Shrink distance";
			this.m_LCShrinkStep.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCWrapMode
			// 
			this.m_LCWrapMode.Control = this.m_CBWrapMode;
			this.m_LCWrapMode.Location = new System.Drawing.Point(0, 18);
			this.m_LCWrapMode.Name = "m_LCWrapMode";
			this.m_LCWrapMode.Size = new System.Drawing.Size(315, 24);
			this.m_LCWrapMode.Text = "Wrap mode";
			this.m_LCWrapMode.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCIUpdatePreview
			// 
			this.m_LCIUpdatePreview.Control = this.m_SBPreview;
			this.m_LCIUpdatePreview.Location = new System.Drawing.Point(0, 90);
			this.m_LCIUpdatePreview.Name = "m_LCIUpdatePreview";
			this.m_LCIUpdatePreview.Size = new System.Drawing.Size(315, 26);
			this.m_LCIUpdatePreview.TextVisible = false;
			// 
			// BrepHelixSurfaceShrinkwrapSC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_LayoutControl);
			this.Name = "BrepHelixSurfaceShrinkwrapSC";
			this.Size = new System.Drawing.Size(315, 637);
			this.Controls.SetChildIndex(this.m_LayoutControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
			this.m_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_CBWrapMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIShrinkDistance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIAngleStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Empty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCAngleStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCShrinkStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCWrapMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIUpdatePreview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
		private DevExpress.XtraEditors.SimpleButton m_SBPreview;
		private DevExpress.XtraEditors.ComboBoxEdit m_CBWrapMode;
		private Core.UI.Controls.DoubleInputSpinEdit m_DIShrinkDistance;
		private Core.UI.Controls.DoubleInputSpinEdit m_DIAngleStep;
		private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
		private DevExpress.XtraLayout.EmptySpaceItem m_Empty;
		private DevExpress.XtraLayout.LayoutControlItem m_LCAngleStep;
		private DevExpress.XtraLayout.LayoutControlItem m_LCShrinkStep;
		private DevExpress.XtraLayout.LayoutControlItem m_LCWrapMode;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIUpdatePreview;
	}
}
