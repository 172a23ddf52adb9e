namespace MiteVex.LaserTools.CAD.UI
{
    partial class BrepHelixSurfaceSC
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

        private void InitializeComponent()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_SBUp = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBDown = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBReverse = new DevExpress.XtraEditors.SimpleButton();
            this.m_GridInputFeatures = new DevExpress.XtraGrid.GridControl();
            this.m_GridViewInputFeatures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_GCInputName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_GCInputRevOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIInputFeatures = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIReverse = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIUp = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridInputFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridViewInputFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInputFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIUp)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_SBUp);
            this.m_LayoutControl.Controls.Add(this.m_SBDown);
            this.m_LayoutControl.Controls.Add(this.m_SBReverse);
            this.m_LayoutControl.Controls.Add(this.m_GridInputFeatures);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(315, 475);
            this.m_LayoutControl.TabIndex = 3;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_SBUp
            // 
            this.m_SBUp.Location = new System.Drawing.Point(107, 451);
            this.m_SBUp.Name = "m_SBUp";
            this.m_SBUp.Size = new System.Drawing.Size(100, 22);
            this.m_SBUp.StyleController = this.m_LayoutControl;
            this.m_SBUp.TabIndex = 6;
            this.m_SBUp.Text = "Up";
            this.m_SBUp.Click += new System.EventHandler(this.m_SBUp_Click);
            // 
            // m_SBDown
            // 
            this.m_SBDown.Location = new System.Drawing.Point(211, 451);
            this.m_SBDown.Name = "m_SBDown";
            this.m_SBDown.Size = new System.Drawing.Size(102, 22);
            this.m_SBDown.StyleController = this.m_LayoutControl;
            this.m_SBDown.TabIndex = 5;
            this.m_SBDown.Text = "Down";
            this.m_SBDown.Click += new System.EventHandler(this.m_SBDown_Click);
            // 
            // m_SBReverse
            // 
            this.m_SBReverse.Location = new System.Drawing.Point(2, 451);
            this.m_SBReverse.Name = "m_SBReverse";
            this.m_SBReverse.Size = new System.Drawing.Size(101, 22);
            this.m_SBReverse.StyleController = this.m_LayoutControl;
            this.m_SBReverse.TabIndex = 4;
            this.m_SBReverse.Text = "Reverse";
            this.m_SBReverse.Click += new System.EventHandler(this.m_SBReverse_Click);
            // 
            // m_GridInputFeatures
            // 
            this.m_GridInputFeatures.Location = new System.Drawing.Point(2, 2);
            this.m_GridInputFeatures.MainView = this.m_GridViewInputFeatures;
            this.m_GridInputFeatures.Name = "m_GridInputFeatures";
            this.m_GridInputFeatures.Size = new System.Drawing.Size(311, 445);
            this.m_GridInputFeatures.TabIndex = 1;
            this.m_GridInputFeatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_GridViewInputFeatures});
            this.m_GridInputFeatures.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_GridInputFeatures_KeyUp);
            // 
            // m_GridViewInputFeatures
            // 
            this.m_GridViewInputFeatures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_GCInputName,
            this.m_GCInputRevOffset});
            this.m_GridViewInputFeatures.GridControl = this.m_GridInputFeatures;
            this.m_GridViewInputFeatures.Name = "m_GridViewInputFeatures";
            this.m_GridViewInputFeatures.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.m_GridViewInputFeatures.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.m_GridViewInputFeatures.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.m_GridViewInputFeatures.OptionsBehavior.AutoPopulateColumns = false;
            this.m_GridViewInputFeatures.OptionsDetail.AllowZoomDetail = false;
            this.m_GridViewInputFeatures.OptionsDetail.ShowDetailTabs = false;
            this.m_GridViewInputFeatures.OptionsFilter.AllowFilterEditor = false;
            this.m_GridViewInputFeatures.OptionsFind.ShowClearButton = false;
            this.m_GridViewInputFeatures.OptionsFind.ShowCloseButton = false;
            this.m_GridViewInputFeatures.OptionsFind.ShowFindButton = false;
            this.m_GridViewInputFeatures.OptionsFind.ShowSearchNavButtons = false;
            this.m_GridViewInputFeatures.OptionsView.AllowHtmlDrawGroups = false;
            this.m_GridViewInputFeatures.OptionsView.ShowGroupPanel = false;
            this.m_GridViewInputFeatures.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_GridViewInputFeatures_FocusedRowChanged);
            this.m_GridViewInputFeatures.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.m_GridViewInputFeatures_CellValueChanged);
            // 
            // m_GCInputName
            // 
            this.m_GCInputName.Caption = "Name";
            this.m_GCInputName.FieldName = "Name";
            this.m_GCInputName.Name = "m_GCInputName";
            this.m_GCInputName.OptionsColumn.ReadOnly = true;
            this.m_GCInputName.OptionsColumn.ShowInExpressionEditor = false;
            this.m_GCInputName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.m_GCInputName.Visible = true;
            this.m_GCInputName.VisibleIndex = 0;
            // 
            // m_GCInputRevOffset
            // 
            this.m_GCInputRevOffset.Caption = "Offset";
            this.m_GCInputRevOffset.FieldName = "RevolutionOffset";
            this.m_GCInputRevOffset.Name = "m_GCInputRevOffset";
            this.m_GCInputRevOffset.Visible = true;
            this.m_GCInputRevOffset.VisibleIndex = 1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIInputFeatures,
            this.m_LCIReverse,
            this.m_LCIDown,
            this.m_LCIUp});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 475);
            this.Root.TextVisible = false;
            // 
            // m_LCIInputFeatures
            // 
            this.m_LCIInputFeatures.Control = this.m_GridInputFeatures;
            this.m_LCIInputFeatures.Location = new System.Drawing.Point(0, 0);
            this.m_LCIInputFeatures.Name = "m_LCIInputFeatures";
            this.m_LCIInputFeatures.Size = new System.Drawing.Size(315, 449);
            this.m_LCIInputFeatures.TextVisible = false;
            // 
            // m_LCIReverse
            // 
            this.m_LCIReverse.Control = this.m_SBReverse;
            this.m_LCIReverse.Location = new System.Drawing.Point(0, 449);
            this.m_LCIReverse.Name = "m_LCIReverse";
            this.m_LCIReverse.Size = new System.Drawing.Size(105, 26);
            this.m_LCIReverse.TextVisible = false;
            // 
            // m_LCIDown
            // 
            this.m_LCIDown.Control = this.m_SBDown;
            this.m_LCIDown.Location = new System.Drawing.Point(209, 449);
            this.m_LCIDown.Name = "m_LCIDown";
            this.m_LCIDown.Size = new System.Drawing.Size(106, 26);
            this.m_LCIDown.TextVisible = false;
            // 
            // m_LCIUp
            // 
            this.m_LCIUp.Control = this.m_SBUp;
            this.m_LCIUp.Location = new System.Drawing.Point(105, 449);
            this.m_LCIUp.Name = "m_LCIUp";
            this.m_LCIUp.Size = new System.Drawing.Size(104, 26);
            this.m_LCIUp.TextVisible = false;
            // 
            // BrepHelixSurfaceSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "BrepHelixSurfaceSC";
            this.Size = new System.Drawing.Size(315, 505);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_GridInputFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridViewInputFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInputFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraEditors.SimpleButton m_SBUp;
        private DevExpress.XtraEditors.SimpleButton m_SBDown;
        private DevExpress.XtraEditors.SimpleButton m_SBReverse;
        private DevExpress.XtraGrid.GridControl m_GridInputFeatures;
        private DevExpress.XtraGrid.Views.Grid.GridView m_GridViewInputFeatures;
        private DevExpress.XtraGrid.Columns.GridColumn m_GCInputName;
        private DevExpress.XtraGrid.Columns.GridColumn m_GCInputRevOffset;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInputFeatures;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIReverse;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDown;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIUp;
    }
}
