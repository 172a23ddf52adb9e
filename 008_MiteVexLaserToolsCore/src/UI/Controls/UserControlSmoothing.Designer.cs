using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace MiteVex.LaserTools.Core.UI.Controls
{
	partial class UserControlSmoothing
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
			this.m_LCMainLayout = new LayoutControl();
			this.Root = new LayoutControlGroup();
			this.m_DIIterations = new IntegerInputSpinEdit();
			this.m_DISmootingAmount = new DoubleInputSpinEdit();
			this.m_LCISmoothingAmount = new LayoutControlItem();
			this.m_LCIIterations = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_LCMainLayout)).BeginInit();
			this.m_LCMainLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIIterations.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DISmootingAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISmoothingAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIIterations)).BeginInit();
			this.SuspendLayout();
			// 
			// m_LCMainLayout
			// 
			this.m_LCMainLayout.Controls.Add(this.m_DIIterations);
			this.m_LCMainLayout.Controls.Add(this.m_DISmootingAmount);
			this.m_LCMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_LCMainLayout.Location = new System.Drawing.Point(0, 0);
			this.m_LCMainLayout.Margin = new System.Windows.Forms.Padding(0);
			this.m_LCMainLayout.Name = "m_LCMainLayout";
			this.m_LCMainLayout.OptionsView.AutoSizeInLayoutControl = AutoSizeModes.UseMinAndMaxSize;
			this.m_LCMainLayout.Root = this.Root;
			this.m_LCMainLayout.Size = new System.Drawing.Size(260, 49);
			this.m_LCMainLayout.TabIndex = 0;
			this.m_LCMainLayout.Text = "Main Layout";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[] {
							this.m_LCISmoothingAmount,
							this.m_LCIIterations});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.Root.Size = new System.Drawing.Size(260, 49);
			this.Root.TextVisible = false;
			// 
			// m_DIIterations
			// 
			this.m_DIIterations.EditValue = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.m_DIIterations.Location = new System.Drawing.Point(103, 26);
			this.m_DIIterations.MaxValue = 0;
			this.m_DIIterations.MinValue = 0;
			this.m_DIIterations.Name = "m_DIIterations";
			this.m_DIIterations.NeedSelectAll = false;
			this.m_DIIterations.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIIterations.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIIterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
							new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DIIterations.Size = new System.Drawing.Size(155, 20);
			this.m_DIIterations.StyleController = this.m_LCMainLayout;
			this.m_DIIterations.TabIndex = 5;
			this.m_DIIterations.Value = 0;
			// 
			// m_DISmootingAmount
			// 
			this.m_DISmootingAmount.AllowFormulaEdit = false;
			this.m_DISmootingAmount.CustomSuffix = "";
			this.m_DISmootingAmount.EditValue = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.m_DISmootingAmount.Location = new System.Drawing.Point(103, 2);
			this.m_DISmootingAmount.MaxValue = 0D;
			this.m_DISmootingAmount.MinValue = 0D;
			this.m_DISmootingAmount.Name = "m_DISmootingAmount";
			this.m_DISmootingAmount.NeedSelectAll = false;
			this.m_DISmootingAmount.Parameters = null;
			this.m_DISmootingAmount.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DISmootingAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DISmootingAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
							new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DISmootingAmount.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DISmootingAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DISmootingAmount.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DISmootingAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DISmootingAmount.Size = new System.Drawing.Size(155, 20);
			this.m_DISmootingAmount.SpeedInput = false;
			this.m_DISmootingAmount.StyleController = this.m_LCMainLayout;
			this.m_DISmootingAmount.TabIndex = 4;
			this.m_DISmootingAmount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Linear;
			this.m_DISmootingAmount.Value = 0;
			// 
			// m_LCISmoothingAmount
			// 
			this.m_LCISmoothingAmount.Control = this.m_DISmootingAmount;
			this.m_LCISmoothingAmount.CustomizationFormText = "Smoothing amount";
			this.m_LCISmoothingAmount.Location = new System.Drawing.Point(0, 0);
			this.m_LCISmoothingAmount.Name = "m_LCISmoothingAmount";
			this.m_LCISmoothingAmount.Size = new System.Drawing.Size(260, 24);
			this.m_LCISmoothingAmount.Text = "Smoothing amount";
			this.m_LCISmoothingAmount.TextSize = new System.Drawing.Size(89, 13);
			// 
			// m_LCIIterations
			// 
			this.m_LCIIterations.Control = this.m_DIIterations;
			this.m_LCIIterations.CustomizationFormText = "Iterations";
			this.m_LCIIterations.Location = new System.Drawing.Point(0, 24);
			this.m_LCIIterations.Name = "m_LCIIterations";
			this.m_LCIIterations.Size = new System.Drawing.Size(260, 25);
			this.m_LCIIterations.Text = "Iterations";
			this.m_LCIIterations.TextSize = new System.Drawing.Size(89, 13);
			// 
			// UserControlSmoothing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_LCMainLayout);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UserControlSmoothing";
			this.Size = new System.Drawing.Size(260, 49);
			((System.ComponentModel.ISupportInitialize)(this.m_LCMainLayout)).EndInit();
			this.m_LCMainLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIIterations.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DISmootingAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISmoothingAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIIterations)).EndInit();
			this.ResumeLayout(false);
		}
		private LayoutControl m_LCMainLayout;
		private LayoutControlGroup Root;
		#endregion

		private DoubleInputSpinEdit m_DISmootingAmount;
		private LayoutControlItem m_LCISmoothingAmount;
		private IntegerInputSpinEdit m_DIIterations;
		private LayoutControlItem m_LCIIterations;
	}
}
