namespace MiteVex.LaserTools.CAD.UI
{
    partial class MeshConvertPointCloudSC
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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CEAutoRadius = new DevExpress.XtraEditors.CheckEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_DIControlRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CEDeletePointcloud = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIDeletePointcloud = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAutoRadius = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEAutoRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIControlRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEDeletePointcloud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeletePointcloud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutoRadius)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.m_CEAutoRadius);
            this.layoutControl2.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl2.Controls.Add(this.m_DIControlRadius);
            this.layoutControl2.Controls.Add(this.m_CEDeletePointcloud);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSize;
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(315, 607);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // m_CEAutoRadius
            // 
            this.m_CEAutoRadius.EditValue = true;
            this.m_CEAutoRadius.Location = new System.Drawing.Point(97, 130);
            this.m_CEAutoRadius.Margin = new System.Windows.Forms.Padding(2);
            this.m_CEAutoRadius.Name = "m_CEAutoRadius";
            this.m_CEAutoRadius.Properties.Caption = "";
            this.m_CEAutoRadius.Size = new System.Drawing.Size(213, 20);
            this.m_CEAutoRadius.StyleController = this.layoutControl2;
            this.m_CEAutoRadius.TabIndex = 5;
            this.m_CEAutoRadius.CheckedChanged += new System.EventHandler(this.m_CEAutoRadius_CheckedChanged);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(5, 26);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(305, 49);
            this.m_UCSelectionSequence.TabIndex = 4;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_DIControlRadius
            // 
            this.m_DIControlRadius.AllowFormulaEdit = false;
            this.m_DIControlRadius.CustomSuffix = "";
            this.m_DIControlRadius.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.m_DIControlRadius.Location = new System.Drawing.Point(97, 154);
            this.m_DIControlRadius.Margin = new System.Windows.Forms.Padding(0);
            this.m_DIControlRadius.MaxValue = 0D;
            this.m_DIControlRadius.MinValue = 0D;
            this.m_DIControlRadius.Name = "m_DIControlRadius";
            this.m_DIControlRadius.NeedSelectAll = false;
            this.m_DIControlRadius.Parameters = null;
            this.m_DIControlRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIControlRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIControlRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIControlRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIControlRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIControlRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIControlRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIControlRadius.Size = new System.Drawing.Size(213, 20);
            this.m_DIControlRadius.SpeedInput = false;
            this.m_DIControlRadius.StyleController = this.layoutControl2;
            this.m_DIControlRadius.TabIndex = 0;
            this.m_DIControlRadius.UsedUnit = Core.UI.UnitTypes.LengthUnit;
            this.m_DIControlRadius.BindingSourceProperty = "Definition.Radius.Value";
            this.m_DIControlRadius.Value = 0.1D;
            // 
            // m_CEDeletePointcloud
            // 
            this.m_CEDeletePointcloud.EditValue = true;
            this.m_CEDeletePointcloud.Location = new System.Drawing.Point(97, 106);
            this.m_CEDeletePointcloud.Margin = new System.Windows.Forms.Padding(0);
            this.m_CEDeletePointcloud.Name = "m_CEDeletePointcloud";
            this.m_CEDeletePointcloud.Properties.Caption = "";
            this.m_CEDeletePointcloud.Size = new System.Drawing.Size(213, 20);
            this.m_CEDeletePointcloud.StyleController = this.layoutControl2;
            this.m_CEDeletePointcloud.TabIndex = 0;
            this.m_CEDeletePointcloud.CheckedChanged += new System.EventHandler(this.m_CEDeletePointcloud_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.emptySpaceItem1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(315, 80);
            this.layoutControlGroup1.Text = "Geometry";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_UCSelectionSequence;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(309, 53);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 179);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(315, 428);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIDeletePointcloud,
            this.m_LCIRadius,
            this.m_LCIAutoRadius});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 80);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(315, 99);
            this.layoutControlGroup2.Text = "Meshing parameters";
            // 
            // m_LCIDeletePointcloud
            // 
            this.m_LCIDeletePointcloud.Control = this.m_CEDeletePointcloud;
            this.m_LCIDeletePointcloud.Location = new System.Drawing.Point(0, 0);
            this.m_LCIDeletePointcloud.Name = "m_LCIDeletePointcloud";
            this.m_LCIDeletePointcloud.Size = new System.Drawing.Size(309, 24);
            this.m_LCIDeletePointcloud.Text = "Consume input:";
            this.m_LCIDeletePointcloud.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIRadius
            // 
            this.m_LCIRadius.Control = this.m_DIControlRadius;
            this.m_LCIRadius.Enabled = false;
            this.m_LCIRadius.Location = new System.Drawing.Point(0, 48);
            this.m_LCIRadius.Name = "m_LCIRadius";
            this.m_LCIRadius.Size = new System.Drawing.Size(309, 24);
            this.m_LCIRadius.Text = "Radius:";
            this.m_LCIRadius.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIAutoRadius
            // 
            this.m_LCIAutoRadius.Control = this.m_CEAutoRadius;
            this.m_LCIAutoRadius.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAutoRadius.Name = "m_LCIAutoRadius";
            this.m_LCIAutoRadius.Size = new System.Drawing.Size(309, 24);
            this.m_LCIAutoRadius.Text = "Automatic radius";
            this.m_LCIAutoRadius.TextSize = new System.Drawing.Size(80, 13);
            // 
            // MeshConvertPointCloudSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "MeshConvertPointCloudSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CEAutoRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIControlRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEDeletePointcloud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeletePointcloud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutoRadius)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.CheckEdit m_CEAutoRadius;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIControlRadius;
        private DevExpress.XtraEditors.CheckEdit m_CEDeletePointcloud;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDeletePointcloud;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAutoRadius;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
