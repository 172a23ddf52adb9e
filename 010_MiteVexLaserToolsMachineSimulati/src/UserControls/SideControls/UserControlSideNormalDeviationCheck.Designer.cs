namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class UserControlSideNormalDeviationCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideNormalDeviationCheck));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_GridProblemList = new DevExpress.XtraGrid.GridControl();
            this.m_ProblemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_ColumnMoveCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_ColumnDeviationAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_ColumnPathLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_EditMinPathLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_EditAngleThreshold = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ButtonStartWork = new DevExpress.XtraEditors.SimpleButton();
            this.m_SelectionSequenceCtrl = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAngleThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMinProblemLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDeviationList = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridProblemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ProblemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EditMinPathLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EditAngleThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinProblemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeviationList)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_GridProblemList);
            this.m_LayoutCtrl.Controls.Add(this.m_EditMinPathLength);
            this.m_LayoutCtrl.Controls.Add(this.m_EditAngleThreshold);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonStartWork);
            this.m_LayoutCtrl.Controls.Add(this.m_SelectionSequenceCtrl);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_GridProblemList
            // 
            this.m_GridProblemList.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_GridProblemList.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.m_GridProblemList, "m_GridProblemList");
            this.m_GridProblemList.MainView = this.m_ProblemView;
            this.m_GridProblemList.Name = "m_GridProblemList";
            this.m_GridProblemList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_ProblemView});
            this.m_GridProblemList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_ListBoxProblems_MouseClick);
            this.m_GridProblemList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_ListBoxProblems_MouseDoubleClick);
            // 
            // m_ProblemView
            // 
            this.m_ProblemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_ColumnMoveCount,
            this.m_ColumnDeviationAngle,
            this.m_ColumnPathLength});
            this.m_ProblemView.DetailHeight = 239;
            this.m_ProblemView.GridControl = this.m_GridProblemList;
            this.m_ProblemView.Name = "m_ProblemView";
            this.m_ProblemView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.m_ProblemView.OptionsCustomization.AllowFilter = false;
            this.m_ProblemView.OptionsCustomization.AllowGroup = false;
            this.m_ProblemView.OptionsEditForm.PopupEditFormWidth = 533;
            this.m_ProblemView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.m_ProblemView.OptionsView.ShowDetailButtons = false;
            this.m_ProblemView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.m_ProblemView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.m_ProblemView.OptionsView.ShowGroupPanel = false;
            // 
            // m_ColumnMoveCount
            // 
            resources.ApplyResources(this.m_ColumnMoveCount, "m_ColumnMoveCount");
            this.m_ColumnMoveCount.FieldName = "MoveCount";
            this.m_ColumnMoveCount.MinWidth = 13;
            this.m_ColumnMoveCount.Name = "m_ColumnMoveCount";
            this.m_ColumnMoveCount.OptionsColumn.AllowEdit = false;
            // 
            // m_ColumnDeviationAngle
            // 
            resources.ApplyResources(this.m_ColumnDeviationAngle, "m_ColumnDeviationAngle");
            this.m_ColumnDeviationAngle.FieldName = "AngleDeviation";
            this.m_ColumnDeviationAngle.MinWidth = 13;
            this.m_ColumnDeviationAngle.Name = "m_ColumnDeviationAngle";
            this.m_ColumnDeviationAngle.OptionsColumn.AllowEdit = false;
            // 
            // m_ColumnPathLength
            // 
            resources.ApplyResources(this.m_ColumnPathLength, "m_ColumnPathLength");
            this.m_ColumnPathLength.FieldName = "PathLength";
            this.m_ColumnPathLength.MinWidth = 13;
            this.m_ColumnPathLength.Name = "m_ColumnPathLength";
            this.m_ColumnPathLength.OptionsColumn.AllowEdit = false;
            // 
            // m_EditMinPathLength
            // 
            this.m_EditMinPathLength.AllowFormulaEdit = false;
            this.m_EditMinPathLength.CustomSuffix = "";
            resources.ApplyResources(this.m_EditMinPathLength, "m_EditMinPathLength");
            this.m_EditMinPathLength.MaxValue = 0D;
            this.m_EditMinPathLength.MinValue = 0D;
            this.m_EditMinPathLength.Name = "m_EditMinPathLength";
            this.m_EditMinPathLength.NeedSelectAll = false;
            this.m_EditMinPathLength.Parameters = null;
            this.m_EditMinPathLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_EditMinPathLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_EditMinPathLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_EditMinPathLength.Properties.Buttons"))))});
            this.m_EditMinPathLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_EditMinPathLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_EditMinPathLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_EditMinPathLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_EditMinPathLength.SpeedInput = false;
            this.m_EditMinPathLength.StyleController = this.m_LayoutCtrl;
            this.m_EditMinPathLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_EditMinPathLength.Value = 0D;
            this.m_EditMinPathLength.EditValueChanged += new System.EventHandler(this.m_EditMinPathLength_EditValueChanged);
            // 
            // m_EditAngleThreshold
            // 
            this.m_EditAngleThreshold.AllowFormulaEdit = false;
            this.m_EditAngleThreshold.CustomSuffix = "";
            resources.ApplyResources(this.m_EditAngleThreshold, "m_EditAngleThreshold");
            this.m_EditAngleThreshold.MaxValue = 0D;
            this.m_EditAngleThreshold.MinValue = 0D;
            this.m_EditAngleThreshold.Name = "m_EditAngleThreshold";
            this.m_EditAngleThreshold.NeedSelectAll = false;
            this.m_EditAngleThreshold.Parameters = null;
            this.m_EditAngleThreshold.Properties.Appearance.Options.UseTextOptions = true;
            this.m_EditAngleThreshold.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_EditAngleThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_EditAngleThreshold.Properties.Buttons"))))});
            this.m_EditAngleThreshold.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_EditAngleThreshold.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_EditAngleThreshold.Properties.EditFormat.FormatString = "0.### °";
            this.m_EditAngleThreshold.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_EditAngleThreshold.SpeedInput = false;
            this.m_EditAngleThreshold.StyleController = this.m_LayoutCtrl;
            this.m_EditAngleThreshold.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_EditAngleThreshold.Value = 0D;
            this.m_EditAngleThreshold.EditValueChanged += new System.EventHandler(this.m_EditAngleThreshold_EditValueChanged);
            // 
            // m_ButtonStartWork
            // 
            resources.ApplyResources(this.m_ButtonStartWork, "m_ButtonStartWork");
            this.m_ButtonStartWork.Name = "m_ButtonStartWork";
            this.m_ButtonStartWork.StyleController = this.m_LayoutCtrl;
            this.m_ButtonStartWork.Click += new System.EventHandler(this.m_ButtonStartWork_Click);
            // 
            // m_SelectionSequenceCtrl
            // 
            resources.ApplyResources(this.m_SelectionSequenceCtrl, "m_SelectionSequenceCtrl");
            this.m_SelectionSequenceCtrl.Name = "m_SelectionSequenceCtrl";
            this.m_SelectionSequenceCtrl.Sequence = null;
            this.m_SelectionSequenceCtrl.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.m_LCIAngleThreshold,
            this.m_LCIMinProblemLength,
            this.m_LCIDeviationList});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(220, 516);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_SelectionSequenceCtrl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 209);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_ButtonStartWork;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 257);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCIAngleThreshold
            // 
            this.m_LCIAngleThreshold.Control = this.m_EditAngleThreshold;
            this.m_LCIAngleThreshold.Location = new System.Drawing.Point(0, 209);
            this.m_LCIAngleThreshold.Name = "m_LCIAngleThreshold";
            this.m_LCIAngleThreshold.Size = new System.Drawing.Size(220, 24);
            resources.ApplyResources(this.m_LCIAngleThreshold, "m_LCIAngleThreshold");
            this.m_LCIAngleThreshold.TextSize = new System.Drawing.Size(77, 13);
            // 
            // m_LCIMinProblemLength
            // 
            this.m_LCIMinProblemLength.Control = this.m_EditMinPathLength;
            this.m_LCIMinProblemLength.Location = new System.Drawing.Point(0, 233);
            this.m_LCIMinProblemLength.Name = "m_LCIMinProblemLength";
            this.m_LCIMinProblemLength.Size = new System.Drawing.Size(220, 24);
            resources.ApplyResources(this.m_LCIMinProblemLength, "m_LCIMinProblemLength");
            this.m_LCIMinProblemLength.TextSize = new System.Drawing.Size(77, 13);
            // 
            // m_LCIDeviationList
            // 
            this.m_LCIDeviationList.Control = this.m_GridProblemList;
            this.m_LCIDeviationList.Location = new System.Drawing.Point(0, 283);
            this.m_LCIDeviationList.Name = "m_LCIDeviationList";
            this.m_LCIDeviationList.Size = new System.Drawing.Size(220, 233);
            this.m_LCIDeviationList.TextVisible = false;
            // 
            // UserControlSideNormalDeviationCheck
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "UserControlSideNormalDeviationCheck";
            this.Controls.SetChildIndex(this.m_LayoutCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_GridProblemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ProblemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EditMinPathLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EditAngleThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinProblemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeviationList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_SelectionSequenceCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton m_ButtonStartWork;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_EditMinPathLength;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_EditAngleThreshold;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleThreshold;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMinProblemLength;
        private DevExpress.XtraGrid.GridControl m_GridProblemList;
        private DevExpress.XtraGrid.Views.Grid.GridView m_ProblemView;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDeviationList;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColumnMoveCount;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColumnDeviationAngle;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColumnPathLength;
    }
}
