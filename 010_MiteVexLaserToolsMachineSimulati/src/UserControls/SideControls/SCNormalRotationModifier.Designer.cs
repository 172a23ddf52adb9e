namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCNormalRotationModifier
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCNormalRotationModifier));
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CheckStartEndLock = new DevExpress.XtraEditors.CheckEdit();
            this.m_GCControlPoints = new DevExpress.XtraGrid.GridControl();
            this.m_GVControlPoints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Mode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_RICBMode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.m_ManipuatorImageColl = new DevExpress.Utils.SvgImageCollection(this.components);
            this.RX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_RIBAngleUpDown = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.RY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CheckButtonSelectPath = new DevExpress.XtraEditors.CheckButton();
            this.m_CheckButtonSelectEnd = new DevExpress.XtraEditors.CheckButton();
            this.m_CheckButtonSelectStart = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl51 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CEPlaceManipulatorsAtJoints = new DevExpress.XtraEditors.CheckEdit();
            this.m_CERobotMode = new DevExpress.XtraEditors.CheckEdit();
            this.m_CBIAngleGridSnap = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIRotationStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAngularStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_CEObjectManipulatorStep = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckStartEndLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GCControlPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GVControlPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RICBMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ManipuatorImageColl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RIBAngleUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl51)).BeginInit();
            this.layoutControl51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEPlaceManipulatorsAtJoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CERobotMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBIAngleGridSnap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngularStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEObjectManipulatorStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.m_CheckStartEndLock);
            this.layoutControl4.Controls.Add(this.m_GCControlPoints);
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1256, 446, 2017, 519);
            this.layoutControl4.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl4.Root = this.layoutControlGroup1;
            // 
            // m_CheckStartEndLock
            // 
            resources.ApplyResources(this.m_CheckStartEndLock, "m_CheckStartEndLock");
            this.m_CheckStartEndLock.Name = "m_CheckStartEndLock";
            this.m_CheckStartEndLock.Properties.Caption = resources.GetString("m_CheckStartEndLock.Properties.Caption");
            this.m_CheckStartEndLock.StyleController = this.layoutControl4;
            this.m_CheckStartEndLock.CheckedChanged += new System.EventHandler(this.m_CheckStartEndLock_CheckedChanged);
            // 
            // m_GCControlPoints
            // 
            resources.ApplyResources(this.m_GCControlPoints, "m_GCControlPoints");
            this.m_GCControlPoints.MainView = this.m_GVControlPoints;
            this.m_GCControlPoints.Name = "m_GCControlPoints";
            this.m_GCControlPoints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_RIBAngleUpDown,
            this.m_RICBMode});
            this.m_GCControlPoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_GVControlPoints});
            // 
            // m_GVControlPoints
            // 
            this.m_GVControlPoints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Mode,
            this.RX,
            this.RY});
            this.m_GVControlPoints.GridControl = this.m_GCControlPoints;
            this.m_GVControlPoints.Name = "m_GVControlPoints";
            this.m_GVControlPoints.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.m_GVControlPoints, "m_GVControlPoints");
            this.m_GVControlPoints.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.m_GVControlPoints_SelectionChanged);
            // 
            // Mode
            // 
            resources.ApplyResources(this.Mode, "Mode");
            this.Mode.ColumnEdit = this.m_RICBMode;
            this.Mode.FieldName = "Mode";
            this.Mode.Name = "Mode";
            // 
            // m_RICBMode
            // 
            resources.ApplyResources(this.m_RICBMode, "m_RICBMode");
            this.m_RICBMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RICBMode.Buttons"))))});
            this.m_RICBMode.LargeImages = this.m_ManipuatorImageColl;
            this.m_RICBMode.Name = "m_RICBMode";
            this.m_RICBMode.SmallImages = this.m_ManipuatorImageColl;
            this.m_RICBMode.SelectedValueChanged += new System.EventHandler(this.m_RICBMode_SelectedValueChanged);
            this.m_RICBMode.EditValueChanged += new System.EventHandler(this.m_RICBMode_EditValueChanged);
            // 
            // m_ManipuatorImageColl
            // 
            this.m_ManipuatorImageColl.Add("Interpolated", "image://svgimages/spreadsheet/createscatterchartsmoothlinesandmarkers.svg");
            this.m_ManipuatorImageColl.Add("Locked", "image://svgimages/scheduling/private.svg");
            this.m_ManipuatorImageColl.Add("Rotate", "image://svgimages/dashboards/rotate.svg");
            // 
            // RX
            // 
            resources.ApplyResources(this.RX, "RX");
            this.RX.ColumnEdit = this.m_RIBAngleUpDown;
            this.RX.DisplayFormat.FormatString = "F1";
            this.RX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RX.FieldName = "RX";
            this.RX.Name = "RX";
            this.RX.UnboundDataType = typeof(double);
            // 
            // m_RIBAngleUpDown
            // 
            resources.ApplyResources(this.m_RIBAngleUpDown, "m_RIBAngleUpDown");
            this.m_RIBAngleUpDown.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RIBAngleUpDown.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RIBAngleUpDown.Buttons1"))))});
            this.m_RIBAngleUpDown.Name = "m_RIBAngleUpDown";
            this.m_RIBAngleUpDown.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.m_RIBAngleUpDown_ButtonClick);
            // 
            // RY
            // 
            resources.ApplyResources(this.RY, "RY");
            this.RY.ColumnEdit = this.m_RIBAngleUpDown;
            this.RY.DisplayFormat.FormatString = "F1";
            this.RY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RY.FieldName = "RY";
            this.RY.Name = "RY";
            this.RY.UnboundDataType = typeof(double);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem9});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(485, 535);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.m_GCControlPoints;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(485, 511);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.m_CheckStartEndLock;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 511);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(485, 24);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.m_CheckButtonSelectPath);
            this.layoutControl5.Controls.Add(this.m_CheckButtonSelectEnd);
            this.layoutControl5.Controls.Add(this.m_CheckButtonSelectStart);
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl5.Root = this.layoutControlGroup2;
            // 
            // m_CheckButtonSelectPath
            // 
            resources.ApplyResources(this.m_CheckButtonSelectPath, "m_CheckButtonSelectPath");
            this.m_CheckButtonSelectPath.Name = "m_CheckButtonSelectPath";
            this.m_CheckButtonSelectPath.StyleController = this.layoutControl5;
            this.m_CheckButtonSelectPath.CheckedChanged += new System.EventHandler(this.m_CheckButtonSelectPath_CheckedChanged);
            this.m_CheckButtonSelectPath.Click += new System.EventHandler(this.m_CheckButtonSelectPath_Click);
            // 
            // m_CheckButtonSelectEnd
            // 
            resources.ApplyResources(this.m_CheckButtonSelectEnd, "m_CheckButtonSelectEnd");
            this.m_CheckButtonSelectEnd.Name = "m_CheckButtonSelectEnd";
            this.m_CheckButtonSelectEnd.StyleController = this.layoutControl5;
            this.m_CheckButtonSelectEnd.CheckedChanged += new System.EventHandler(this.m_CheckButtonSelectEnd_CheckedChanged);
            this.m_CheckButtonSelectEnd.Click += new System.EventHandler(this.m_CheckButtonSelectEnd_Click);
            // 
            // m_CheckButtonSelectStart
            // 
            resources.ApplyResources(this.m_CheckButtonSelectStart, "m_CheckButtonSelectStart");
            this.m_CheckButtonSelectStart.Name = "m_CheckButtonSelectStart";
            this.m_CheckButtonSelectStart.StyleController = this.layoutControl5;
            this.m_CheckButtonSelectStart.CheckedChanged += new System.EventHandler(this.m_CheckButtonSelectStart_CheckedChanged);
            this.m_CheckButtonSelectStart.Click += new System.EventHandler(this.m_CheckButtonSelectStart_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(485, 52);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.m_CheckButtonSelectStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(242, 26);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_CheckButtonSelectEnd;
            this.layoutControlItem1.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(243, 52);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_CheckButtonSelectPath;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(242, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.layoutControl5);
            this.layoutControl3.Controls.Add(this.layoutControl4);
            this.layoutControl3.Controls.Add(this.layoutControl51);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2323, 451, 650, 400);
            this.layoutControl3.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl3.Root = this.Root;
            // 
            // layoutControl51
            // 
            this.layoutControl51.Controls.Add(this.m_CEPlaceManipulatorsAtJoints);
            this.layoutControl51.Controls.Add(this.m_CERobotMode);
            this.layoutControl51.Controls.Add(this.m_CBIAngleGridSnap);
            this.layoutControl51.Controls.Add(this.m_DIRotationStep);
            resources.ApplyResources(this.layoutControl51, "layoutControl51");
            this.layoutControl51.Name = "layoutControl51";
            this.layoutControl51.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2273, 359, 650, 400);
            this.layoutControl51.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl51.Root = this.layoutControlGroup21;
            // 
            // m_CEPlaceManipulatorsAtJoints
            // 
            resources.ApplyResources(this.m_CEPlaceManipulatorsAtJoints, "m_CEPlaceManipulatorsAtJoints");
            this.m_CEPlaceManipulatorsAtJoints.Name = "m_CEPlaceManipulatorsAtJoints";
            this.m_CEPlaceManipulatorsAtJoints.Properties.Caption = resources.GetString("m_CEPlaceManipulatorsAtJoints.Properties.Caption");
            this.m_CEPlaceManipulatorsAtJoints.StyleController = this.layoutControl51;
            this.m_CEPlaceManipulatorsAtJoints.CheckedChanged += new System.EventHandler(this.m_CEPlaceManipulatorsAtJoints_CheckedChanged);
            // 
            // m_CERobotMode
            // 
            resources.ApplyResources(this.m_CERobotMode, "m_CERobotMode");
            this.m_CERobotMode.Name = "m_CERobotMode";
            this.m_CERobotMode.Properties.Caption = resources.GetString("m_CERobotMode.Properties.Caption");
            this.m_CERobotMode.StyleController = this.layoutControl51;
            this.m_CERobotMode.CheckedChanged += new System.EventHandler(this.m_CERobotMode_CheckedChanged);
            // 
            // m_CBIAngleGridSnap
            // 
            resources.ApplyResources(this.m_CBIAngleGridSnap, "m_CBIAngleGridSnap");
            this.m_CBIAngleGridSnap.Name = "m_CBIAngleGridSnap";
            this.m_CBIAngleGridSnap.Properties.Caption = resources.GetString("m_CBIAngleGridSnap.Properties.Caption");
            this.m_CBIAngleGridSnap.StyleController = this.layoutControl51;
            this.m_CBIAngleGridSnap.CheckedChanged += new System.EventHandler(this.m_CBIAngleGridSnap_CheckedChanged);
            // 
            // m_DIRotationStep
            // 
            this.m_DIRotationStep.AllowFormulaEdit = false;
            this.m_DIRotationStep.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRotationStep, "m_DIRotationStep");
            this.m_DIRotationStep.MaxValue = 180D;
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
            this.m_DIRotationStep.Properties.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.m_DIRotationStep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIRotationStep.SpeedInput = false;
            this.m_DIRotationStep.StyleController = this.layoutControl51;
            this.m_DIRotationStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIRotationStep.Value = 5D;
            this.m_DIRotationStep.ValueChanged += new System.EventHandler(this.m_DIRotationStep_ValueChanged);
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.m_LCIAngularStep,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup21.Name = "Root";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup21.Size = new System.Drawing.Size(485, 96);
            this.layoutControlGroup21.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.m_CBIAngleGridSnap;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(485, 24);
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.TextSize = new System.Drawing.Size(131, 13);
            // 
            // m_LCIAngularStep
            // 
            this.m_LCIAngularStep.Control = this.m_DIRotationStep;
            resources.ApplyResources(this.m_LCIAngularStep, "m_LCIAngularStep");
            this.m_LCIAngularStep.Location = new System.Drawing.Point(0, 72);
            this.m_LCIAngularStep.Name = "m_LCIAngularStep";
            this.m_LCIAngularStep.Size = new System.Drawing.Size(485, 24);
            this.m_LCIAngularStep.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_CERobotMode;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(485, 24);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_CEPlaceManipulatorsAtJoints;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(485, 24);
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.TextSize = new System.Drawing.Size(131, 13);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Root1,
            this.Root3,
            this.emptySpaceItem1,
            this.Root2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(495, 778);
            this.Root.TextVisible = false;
            // 
            // Root1
            // 
            resources.ApplyResources(this.Root1, "Root1");
            this.Root1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root1.ExpandButtonVisible = true;
            this.Root1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.Root1.Location = new System.Drawing.Point(0, 0);
            this.Root1.Name = "Root1";
            this.Root1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.Root1.Size = new System.Drawing.Size(491, 79);
            this.Root1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.layoutControl5;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(489, 56);
            this.layoutControlItem6.TextVisible = false;
            // 
            // Root2
            // 
            resources.ApplyResources(this.Root2, "Root2");
            this.Root2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root2.ExpandButtonVisible = true;
            this.Root2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.Root2.Location = new System.Drawing.Point(0, 202);
            this.Root2.Name = "Root2";
            this.Root2.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.Root2.Size = new System.Drawing.Size(491, 562);
            this.Root2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.layoutControl4;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(489, 539);
            this.layoutControlItem7.TextVisible = false;
            // 
            // Root3
            // 
            resources.ApplyResources(this.Root3, "Root3");
            this.Root3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root3.ExpandButtonVisible = true;
            this.Root3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.Root3.Location = new System.Drawing.Point(0, 79);
            this.Root3.Name = "Root3";
            this.Root3.OptionsItemText.TextToControlDistance = 3;
            this.Root3.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.Root3.Size = new System.Drawing.Size(491, 123);
            this.Root3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.layoutControl51;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(489, 100);
            this.layoutControlItem5.TextVisible = false;
            // 
            // m_CEObjectManipulatorStep
            // 
            resources.ApplyResources(this.m_CEObjectManipulatorStep, "m_CEObjectManipulatorStep");
            this.m_CEObjectManipulatorStep.Name = "m_CEObjectManipulatorStep";
            this.m_CEObjectManipulatorStep.Properties.Caption = resources.GetString("m_CEObjectManipulatorStep.Properties.Caption");
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 764);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(491, 10);
            // 
            // SCNormalRotationModifier
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl3);
            this.Name = "SCNormalRotationModifier";
            this.Controls.SetChildIndex(this.layoutControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckStartEndLock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GCControlPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GVControlPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RICBMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ManipuatorImageColl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RIBAngleUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl51)).EndInit();
            this.layoutControl51.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CEPlaceManipulatorsAtJoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CERobotMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBIAngleGridSnap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngularStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEObjectManipulatorStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.LayoutControlGroup Root2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl m_GCControlPoints;
        private DevExpress.XtraGrid.Views.Grid.GridView m_GVControlPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn RX;
        private DevExpress.XtraGrid.Columns.GridColumn RY;
        private DevExpress.XtraLayout.LayoutControl layoutControl51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup Root3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIRotationStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngularStep;
        private DevExpress.XtraEditors.CheckEdit m_CEObjectManipulatorStep;
        private DevExpress.XtraEditors.CheckEdit m_CBIAngleGridSnap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckButton m_CheckButtonSelectStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckButton m_CheckButtonSelectEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckButton m_CheckButtonSelectPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit m_CheckStartEndLock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit m_RIBAngleUpDown;
        private DevExpress.XtraGrid.Columns.GridColumn Mode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox m_RICBMode;
        private DevExpress.Utils.SvgImageCollection m_ManipuatorImageColl;
        private DevExpress.XtraEditors.CheckEdit m_CERobotMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit m_CEPlaceManipulatorsAtJoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
