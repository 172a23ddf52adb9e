using Eyeshot = devDept.Eyeshot; // Alias to fix conflict
using Size = System.Drawing.Size;
namespace MiteVex.LaserTools.CAD.UI
{
    partial class PointCloudFilterSC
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
            this.m_DITolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_DITolerance);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSizeConstraints;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_DITolerance
            // 
            this.m_DITolerance.AllowFormulaEdit = false;
            this.m_DITolerance.CustomSuffix = "";
            this.m_DITolerance.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.m_DITolerance.Location = new System.Drawing.Point(61, 246);
            this.m_DITolerance.MaxValue = 999D;
            this.m_DITolerance.MinValue = 0.0001D;
            this.m_DITolerance.Name = "m_DITolerance";
            this.m_DITolerance.NeedSelectAll = false;
            this.m_DITolerance.Parameters = null;
            this.m_DITolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DITolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.m_DITolerance.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.m_DITolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.m_DITolerance.Size = new System.Drawing.Size(252, 20);
            this.m_DITolerance.SpeedInput = false;
            this.m_DITolerance.StyleController = this.m_LayoutControl;
            this.m_DITolerance.TabIndex = 5;
            this.m_DITolerance.UsedUnit = Core.UI.UnitTypes.Millimeters;
            this.m_DITolerance.Value = 0.25D;
            this.m_DITolerance.BindingSourceProperty = "Definition.Tolerance.Value";
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(2, 2);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(311, 240);
            this.m_UCSelectionSequence.TabIndex = 4;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.m_LCITolerance,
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
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 244);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCITolerance
            // 
            this.m_LCITolerance.Control = this.m_DITolerance;
            this.m_LCITolerance.Location = new System.Drawing.Point(0, 244);
            this.m_LCITolerance.Name = "m_LCITolerance";
            this.m_LCITolerance.Size = new System.Drawing.Size(315, 24);
            this.m_LCITolerance.Text = "Tolerance";
            this.m_LCITolerance.TextSize = new System.Drawing.Size(47, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(315, 339);
            // 
            // PointCloudFilterSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "PointCloudFilterSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;

        private DevExpress.XtraLayout.LayoutControlGroup Root;

        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private Core.UI.Controls.DoubleInputSpinEdit m_DITolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITolerance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
