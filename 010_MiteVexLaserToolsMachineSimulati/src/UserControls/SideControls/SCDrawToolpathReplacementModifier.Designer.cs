namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    partial class SCDrawToolpathReplacementModifier {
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
            if ( disposing && (components != null) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCDrawToolpathReplacementModifier));
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.m_ButtonSelectPosition = new DevExpress.XtraEditors.CheckButton();
            this.m_CBManipulatorMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ButtonUpdateMachineOnDrag = new DevExpress.XtraEditors.CheckButton();
            this.m_GCControlPoints = new DevExpress.XtraGrid.GridControl();
            this.m_GVControlPoints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_ColumnX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_ColumnY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_ColumnZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_ButtonUpdateMachine = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonRemoveCP = new DevExpress.XtraEditors.SimpleButton();
            this.m_ButtonSetEnd = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonSetStart = new DevExpress.XtraEditors.CheckButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGToolpath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISetEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISetStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISelectPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGControlPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGMode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBManipulatorMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GCControlPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GVControlPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGControlPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.propertyGridControl1);
            this.layoutControl3.Controls.Add(this.m_ButtonSelectPosition);
            this.layoutControl3.Controls.Add(this.m_CBManipulatorMode);
            this.layoutControl3.Controls.Add(this.m_ButtonUpdateMachineOnDrag);
            this.layoutControl3.Controls.Add(this.m_GCControlPoints);
            this.layoutControl3.Controls.Add(this.m_ButtonUpdateMachine);
            this.layoutControl3.Controls.Add(this.m_ButtonRemoveCP);
            this.layoutControl3.Controls.Add(this.m_ButtonSetEnd);
            this.layoutControl3.Controls.Add(this.m_ButtonSetStart);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1021, 398, 650, 400);
            this.layoutControl3.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.layoutControl3.Root = this.Root;
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.propertyGridControl1, "propertyGridControl1");
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            // 
            // m_ButtonSelectPosition
            // 
            resources.ApplyResources(this.m_ButtonSelectPosition, "m_ButtonSelectPosition");
            this.m_ButtonSelectPosition.Name = "m_ButtonSelectPosition";
            this.m_ButtonSelectPosition.StyleController = this.layoutControl3;
            // 
            // m_CBManipulatorMode
            // 
            resources.ApplyResources(this.m_CBManipulatorMode, "m_CBManipulatorMode");
            this.m_CBManipulatorMode.Name = "m_CBManipulatorMode";
            this.m_CBManipulatorMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBManipulatorMode.Properties.Buttons"))))});
            this.m_CBManipulatorMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBManipulatorMode.Properties.Items"),
            resources.GetString("m_CBManipulatorMode.Properties.Items1"),
            resources.GetString("m_CBManipulatorMode.Properties.Items2")});
            this.m_CBManipulatorMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBManipulatorMode.StyleController = this.layoutControl3;
            this.m_CBManipulatorMode.SelectedIndexChanged += new System.EventHandler(this.m_CBManipulatorMode_SelectedIndexChanged);
            // 
            // m_ButtonUpdateMachineOnDrag
            // 
            this.m_ButtonUpdateMachineOnDrag.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonUpdateMachineOnDrag, "m_ButtonUpdateMachineOnDrag");
            this.m_ButtonUpdateMachineOnDrag.Name = "m_ButtonUpdateMachineOnDrag";
            this.m_ButtonUpdateMachineOnDrag.StyleController = this.layoutControl3;
            this.m_ButtonUpdateMachineOnDrag.Click += new System.EventHandler(this.m_ButtonUpdateMachineOnDrag_Click);
            // 
            // m_GCControlPoints
            // 
            this.m_GCControlPoints.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_GCControlPoints.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.m_GCControlPoints, "m_GCControlPoints");
            this.m_GCControlPoints.MainView = this.m_GVControlPoints;
            this.m_GCControlPoints.Name = "m_GCControlPoints";
            this.m_GCControlPoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_GVControlPoints});
            // 
            // m_GVControlPoints
            // 
            this.m_GVControlPoints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_ColumnX,
            this.m_ColumnY,
            this.m_ColumnZ});
            this.m_GVControlPoints.DetailHeight = 359;
            this.m_GVControlPoints.GridControl = this.m_GCControlPoints;
            this.m_GVControlPoints.Name = "m_GVControlPoints";
            this.m_GVControlPoints.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.m_GVControlPoints, "m_GVControlPoints");
            this.m_GVControlPoints.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_GVControlPoints_FocusedRowChanged);
            // 
            // m_ColumnX
            // 
            resources.ApplyResources(this.m_ColumnX, "m_ColumnX");
            this.m_ColumnX.DisplayFormat.FormatString = "F1";
            this.m_ColumnX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_ColumnX.FieldName = "X";
            this.m_ColumnX.Name = "m_ColumnX";
            this.m_ColumnX.OptionsColumn.AllowEdit = false;
            this.m_ColumnX.OptionsColumn.ReadOnly = true;
            this.m_ColumnX.UnboundDataType = typeof(double);
            // 
            // m_ColumnY
            // 
            resources.ApplyResources(this.m_ColumnY, "m_ColumnY");
            this.m_ColumnY.DisplayFormat.FormatString = "F1";
            this.m_ColumnY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_ColumnY.FieldName = "Y";
            this.m_ColumnY.Name = "m_ColumnY";
            this.m_ColumnY.OptionsColumn.AllowEdit = false;
            this.m_ColumnY.OptionsColumn.ReadOnly = true;
            this.m_ColumnY.UnboundDataType = typeof(double);
            // 
            // m_ColumnZ
            // 
            resources.ApplyResources(this.m_ColumnZ, "m_ColumnZ");
            this.m_ColumnZ.DisplayFormat.FormatString = "F1";
            this.m_ColumnZ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_ColumnZ.FieldName = "Z";
            this.m_ColumnZ.Name = "m_ColumnZ";
            this.m_ColumnZ.OptionsColumn.AllowEdit = false;
            this.m_ColumnZ.OptionsColumn.ReadOnly = true;
            // 
            // m_ButtonUpdateMachine
            // 
            this.m_ButtonUpdateMachine.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonUpdateMachine, "m_ButtonUpdateMachine");
            this.m_ButtonUpdateMachine.Name = "m_ButtonUpdateMachine";
            this.m_ButtonUpdateMachine.StyleController = this.layoutControl3;
            this.m_ButtonUpdateMachine.Click += new System.EventHandler(this.m_ButtonUpdateMachine_Click);
            // 
            // m_ButtonRemoveCP
            // 
            this.m_ButtonRemoveCP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonRemoveCP, "m_ButtonRemoveCP");
            this.m_ButtonRemoveCP.Name = "m_ButtonRemoveCP";
            this.m_ButtonRemoveCP.StyleController = this.layoutControl3;
            this.m_ButtonRemoveCP.Click += new System.EventHandler(this.M_ButtonRemoveCP_Click);
            // 
            // m_ButtonSetEnd
            // 
            this.m_ButtonSetEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonSetEnd, "m_ButtonSetEnd");
            this.m_ButtonSetEnd.Name = "m_ButtonSetEnd";
            this.m_ButtonSetEnd.StyleController = this.layoutControl3;
            this.m_ButtonSetEnd.Click += new System.EventHandler(this.M_ButtonSetEnd_Click);
            // 
            // m_ButtonSetStart
            // 
            this.m_ButtonSetStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonSetStart, "m_ButtonSetStart");
            this.m_ButtonSetStart.Name = "m_ButtonSetStart";
            this.m_ButtonSetStart.StyleController = this.layoutControl3;
            this.m_ButtonSetStart.Click += new System.EventHandler(this.M_ButtonSetStart_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGToolpath,
            this.m_LCGControlPoints,
            this.m_LCGMode,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(550, 685);
            this.Root.TextVisible = false;
            // 
            // m_LCGToolpath
            // 
            this.m_LCGToolpath.ExpandButtonVisible = true;
            this.m_LCGToolpath.ExpandOnDoubleClick = true;
            this.m_LCGToolpath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISetEnd,
            this.m_LCISetStart,
            this.m_LCISelectPosition});
            this.m_LCGToolpath.Location = new System.Drawing.Point(0, 51);
            this.m_LCGToolpath.Name = "m_LCGToolpath";
            this.m_LCGToolpath.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGToolpath.Size = new System.Drawing.Size(546, 53);
            resources.ApplyResources(this.m_LCGToolpath, "m_LCGToolpath");
            // 
            // m_LCISetEnd
            // 
            this.m_LCISetEnd.Control = this.m_ButtonSetEnd;
            this.m_LCISetEnd.Location = new System.Drawing.Point(359, 0);
            this.m_LCISetEnd.Name = "m_LCISetEnd";
            this.m_LCISetEnd.Size = new System.Drawing.Size(181, 26);
            this.m_LCISetEnd.TextVisible = false;
            // 
            // m_LCISetStart
            // 
            this.m_LCISetStart.Control = this.m_ButtonSetStart;
            this.m_LCISetStart.Location = new System.Drawing.Point(180, 0);
            this.m_LCISetStart.Name = "m_LCISetStart";
            this.m_LCISetStart.Size = new System.Drawing.Size(179, 26);
            this.m_LCISetStart.TextVisible = false;
            // 
            // m_LCISelectPosition
            // 
            this.m_LCISelectPosition.Control = this.m_ButtonSelectPosition;
            this.m_LCISelectPosition.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectPosition.Name = "m_LCISelectPosition";
            this.m_LCISelectPosition.Size = new System.Drawing.Size(180, 26);
            this.m_LCISelectPosition.TextVisible = false;
            // 
            // m_LCGControlPoints
            // 
            this.m_LCGControlPoints.ExpandButtonVisible = true;
            this.m_LCGControlPoints.ExpandOnDoubleClick = true;
            this.m_LCGControlPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.m_LCGControlPoints.Location = new System.Drawing.Point(0, 248);
            this.m_LCGControlPoints.Name = "m_LCGControlPoints";
            this.m_LCGControlPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGControlPoints.Size = new System.Drawing.Size(546, 433);
            resources.ApplyResources(this.m_LCGControlPoints, "m_LCGControlPoints");
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_ButtonRemoveCP;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(540, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_GCControlPoints;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(540, 354);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.m_ButtonUpdateMachine;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.m_ButtonUpdateMachineOnDrag;
            this.layoutControlItem8.Location = new System.Drawing.Point(270, 380);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCGMode
            // 
            this.m_LCGMode.ExpandButtonVisible = true;
            this.m_LCGMode.ExpandOnDoubleClick = true;
            this.m_LCGMode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.m_LCGMode.Location = new System.Drawing.Point(0, 0);
            this.m_LCGMode.Name = "m_LCGMode";
            this.m_LCGMode.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGMode.Size = new System.Drawing.Size(546, 51);
            resources.ApplyResources(this.m_LCGMode, "m_LCGMode");
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_CBManipulatorMode;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(540, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(26, 13);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 104);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(546, 144);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.propertyGridControl1;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(540, 117);
            this.layoutControlItem10.TextVisible = false;
            // 
            // SCDrawToolpathReplacementModifier
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl3);
            this.Name = "SCDrawToolpathReplacementModifier";
            this.Controls.SetChildIndex(this.layoutControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBManipulatorMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GCControlPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GVControlPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGControlPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckButton m_ButtonSetEnd;
        private DevExpress.XtraEditors.CheckButton m_ButtonSetStart;
        private DevExpress.XtraEditors.SimpleButton m_ButtonRemoveCP;
        private DevExpress.XtraEditors.CheckButton m_ButtonUpdateMachine;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGToolpath;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISetEnd;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISetStart;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGControlPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl m_GCControlPoints;
        private DevExpress.XtraGrid.Views.Grid.GridView m_GVControlPoints;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColumnX;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColumnY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckButton m_ButtonUpdateMachineOnDrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBManipulatorMode;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckButton m_ButtonSelectPosition;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectPosition;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColumnZ;
    }
}
