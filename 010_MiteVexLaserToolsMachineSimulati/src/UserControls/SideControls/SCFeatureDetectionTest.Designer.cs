namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCFeatureDetectionTest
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_TreeSteps = new DevExpress.XtraTreeList.TreeList();
            this.m_ColStepName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_ColDisplacement = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_ColStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TrackLengthA = new DevExpress.XtraEditors.TrackBarControl();
            this.m_TrackLengthB = new DevExpress.XtraEditors.TrackBarControl();
            this.m_SpinVolumeLengthA = new DevExpress.XtraEditors.SpinEdit();
            this.m_SpinVolumeLengthB = new DevExpress.XtraEditors.SpinEdit();
            this.m_TrackGap = new DevExpress.XtraEditors.TrackBarControl();
            this.m_TrackWorkVolumeLength = new DevExpress.XtraEditors.TrackBarControl();
            this.m_SpinVolumeGap = new DevExpress.XtraEditors.SpinEdit();
            this.m_SpinWorkVolumeLength = new DevExpress.XtraEditors.SpinEdit();
            this.m_TrackDisplacement = new DevExpress.XtraEditors.TrackBarControl();
            this.m_BtnAddStep = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnRemoveStep = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnApplyPlan = new DevExpress.XtraEditors.SimpleButton();
            this.m_ChkShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.m_ChkShowUsage = new DevExpress.XtraEditors.CheckEdit();
            this.m_ChkFlipAxis = new DevExpress.XtraEditors.CheckEdit();
            this.m_ChkSwapAB = new DevExpress.XtraEditors.CheckEdit();
            this.m_BtnShowPlan = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnMarkStepCut = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnMarkAllCut = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnResetCuts = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnCleanupSetups = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnGenerateSetups = new DevExpress.XtraEditors.SimpleButton();
            this.m_BtnAutoPlan = new DevExpress.XtraEditors.SimpleButton();
            this.m_MemoLog = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITreeSteps = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAddStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRemoveStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITrackLengthA = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITrackLengthB = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVolumeLengthA = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVolumeLengthB = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITrackGap = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITrackWorkVolumeLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVolumeGap = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIWorkVolumeLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITrackDisplacement = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIApplyPlan = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIShowAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIShowUsage = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFlipAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISwapAB = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIShowPlan = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMarkStepCut = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMarkAllCut = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIResetCuts = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICleanupSetups = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIGenerateSetups = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAutoPlan = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCILog = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGActions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGSteps = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinVolumeLengthA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinVolumeLengthB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackWorkVolumeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackWorkVolumeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinVolumeGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinWorkVolumeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackDisplacement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkShowUsage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkFlipAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkSwapAB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MemoLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackLengthA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackLengthB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVolumeLengthA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVolumeLengthB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackWorkVolumeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVolumeGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkVolumeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApplyPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISwapAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMarkStepCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMarkAllCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIResetCuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICleanupSetups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGenerateSetups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutoPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_TreeSteps);
            this.layoutControl1.Controls.Add(this.m_TrackLengthA);
            this.layoutControl1.Controls.Add(this.m_TrackLengthB);
            this.layoutControl1.Controls.Add(this.m_SpinVolumeLengthA);
            this.layoutControl1.Controls.Add(this.m_SpinVolumeLengthB);
            this.layoutControl1.Controls.Add(this.m_TrackGap);
            this.layoutControl1.Controls.Add(this.m_TrackWorkVolumeLength);
            this.layoutControl1.Controls.Add(this.m_SpinVolumeGap);
            this.layoutControl1.Controls.Add(this.m_SpinWorkVolumeLength);
            this.layoutControl1.Controls.Add(this.m_TrackDisplacement);
            this.layoutControl1.Controls.Add(this.m_BtnAddStep);
            this.layoutControl1.Controls.Add(this.m_BtnRemoveStep);
            this.layoutControl1.Controls.Add(this.m_BtnApplyPlan);
            this.layoutControl1.Controls.Add(this.m_ChkShowAll);
            this.layoutControl1.Controls.Add(this.m_ChkShowUsage);
            this.layoutControl1.Controls.Add(this.m_ChkFlipAxis);
            this.layoutControl1.Controls.Add(this.m_ChkSwapAB);
            this.layoutControl1.Controls.Add(this.m_BtnShowPlan);
            this.layoutControl1.Controls.Add(this.m_BtnMarkStepCut);
            this.layoutControl1.Controls.Add(this.m_BtnMarkAllCut);
            this.layoutControl1.Controls.Add(this.m_BtnResetCuts);
            this.layoutControl1.Controls.Add(this.m_BtnCleanupSetups);
            this.layoutControl1.Controls.Add(this.m_BtnGenerateSetups);
            this.layoutControl1.Controls.Add(this.m_BtnAutoPlan);
            this.layoutControl1.Controls.Add(this.m_MemoLog);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1204, 268, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(550, 1040);
            this.layoutControl1.TabIndex = 1;
            // 
            // m_TreeSteps
            // 
            this.m_TreeSteps.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_ColStepName,
            this.m_ColDisplacement,
            this.m_ColStatus});
            this.m_TreeSteps.Location = new System.Drawing.Point(24, 45);
            this.m_TreeSteps.MinimumSize = new System.Drawing.Size(0, 250);
            this.m_TreeSteps.Name = "m_TreeSteps";
            this.m_TreeSteps.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_TreeSteps.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.m_TreeSteps.OptionsView.ShowHorzLines = false;
            this.m_TreeSteps.OptionsView.ShowIndicator = false;
            this.m_TreeSteps.OptionsView.ShowVertLines = false;
            this.m_TreeSteps.Size = new System.Drawing.Size(502, 547);
            this.m_TreeSteps.TabIndex = 4;
            // 
            // m_ColStepName
            // 
            this.m_ColStepName.Caption = "Step";
            this.m_ColStepName.FieldName = "Name";
            this.m_ColStepName.Name = "m_ColStepName";
            this.m_ColStepName.Visible = true;
            this.m_ColStepName.VisibleIndex = 0;
            this.m_ColStepName.Width = 200;
            // 
            // m_ColDisplacement
            // 
            this.m_ColDisplacement.Caption = "Displacement";
            this.m_ColDisplacement.FieldName = "Displacement";
            this.m_ColDisplacement.Format.FormatString = "F1";
            this.m_ColDisplacement.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_ColDisplacement.Name = "m_ColDisplacement";
            this.m_ColDisplacement.Visible = true;
            this.m_ColDisplacement.VisibleIndex = 1;
            this.m_ColDisplacement.Width = 100;
            // 
            // m_ColStatus
            // 
            this.m_ColStatus.Caption = "Status";
            this.m_ColStatus.FieldName = "Status";
            this.m_ColStatus.Name = "m_ColStatus";
            this.m_ColStatus.Visible = true;
            this.m_ColStatus.VisibleIndex = 2;
            this.m_ColStatus.Width = 100;
            // 
            // m_TrackLengthA
            // 
            this.m_TrackLengthA.Location = new System.Drawing.Point(131, 862);
            this.m_TrackLengthA.Name = "m_TrackLengthA";
            this.m_TrackLengthA.Properties.LargeChange = 50;
            this.m_TrackLengthA.Properties.Maximum = 1100;
            this.m_TrackLengthA.Properties.Minimum = -1100;
            this.m_TrackLengthA.Properties.SmallChange = 10;
            this.m_TrackLengthA.Properties.TickFrequency = 100;
            this.m_TrackLengthA.Size = new System.Drawing.Size(142, 45);
            this.m_TrackLengthA.StyleController = this.layoutControl1;
            this.m_TrackLengthA.TabIndex = 14;
            this.m_TrackLengthA.Value = 0;
            // 
            // m_TrackLengthB
            // 
            this.m_TrackLengthB.Location = new System.Drawing.Point(131, 911);
            this.m_TrackLengthB.Name = "m_TrackLengthB";
            this.m_TrackLengthB.Properties.LargeChange = 50;
            this.m_TrackLengthB.Properties.Maximum = 1100;
            this.m_TrackLengthB.Properties.Minimum = -1100;
            this.m_TrackLengthB.Properties.SmallChange = 10;
            this.m_TrackLengthB.Properties.TickFrequency = 100;
            this.m_TrackLengthB.Size = new System.Drawing.Size(142, 45);
            this.m_TrackLengthB.StyleController = this.layoutControl1;
            this.m_TrackLengthB.TabIndex = 14;
            this.m_TrackLengthB.Value = 0;
            // 
            // m_SpinVolumeLengthA
            // 
            this.m_SpinVolumeLengthA.EditValue = new decimal(new int[] { 800, 0, 0, 0 });
            this.m_SpinVolumeLengthA.Location = new System.Drawing.Point(384, 862);
            this.m_SpinVolumeLengthA.Name = "m_SpinVolumeLengthA";
            this.m_SpinVolumeLengthA.Properties.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.m_SpinVolumeLengthA.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.m_SpinVolumeLengthA.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_SpinVolumeLengthA.Size = new System.Drawing.Size(142, 20);
            this.m_SpinVolumeLengthA.StyleController = this.layoutControl1;
            this.m_SpinVolumeLengthA.TabIndex = 1;
            // 
            // m_SpinVolumeLengthB
            // 
            this.m_SpinVolumeLengthB.EditValue = new decimal(new int[] { 800, 0, 0, 0 });
            this.m_SpinVolumeLengthB.Location = new System.Drawing.Point(384, 911);
            this.m_SpinVolumeLengthB.Name = "m_SpinVolumeLengthB";
            this.m_SpinVolumeLengthB.Properties.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.m_SpinVolumeLengthB.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.m_SpinVolumeLengthB.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_SpinVolumeLengthB.Size = new System.Drawing.Size(142, 20);
            this.m_SpinVolumeLengthB.StyleController = this.layoutControl1;
            this.m_SpinVolumeLengthB.TabIndex = 2;
            // 
            // m_TrackGap
            // 
            this.m_TrackGap.Location = new System.Drawing.Point(131, 813);
            this.m_TrackGap.Name = "m_TrackGap";
            this.m_TrackGap.Properties.LargeChange = 50;
            this.m_TrackGap.Properties.Maximum = 1100;
            this.m_TrackGap.Properties.Minimum = -1100;
            this.m_TrackGap.Properties.SmallChange = 10;
            this.m_TrackGap.Properties.TickFrequency = 100;
            this.m_TrackGap.Size = new System.Drawing.Size(142, 45);
            this.m_TrackGap.StyleController = this.layoutControl1;
            this.m_TrackGap.TabIndex = 14;
            this.m_TrackGap.Value = 0;
            // 
            // m_TrackWorkVolumeLength
            // 
            this.m_TrackWorkVolumeLength.EditValue = 1900;
            this.m_TrackWorkVolumeLength.Location = new System.Drawing.Point(131, 764);
            this.m_TrackWorkVolumeLength.Name = "m_TrackWorkVolumeLength";
            this.m_TrackWorkVolumeLength.Properties.LargeChange = 50;
            this.m_TrackWorkVolumeLength.Properties.Maximum = 10000;
            this.m_TrackWorkVolumeLength.Properties.Minimum = 1;
            this.m_TrackWorkVolumeLength.Properties.SmallChange = 10;
            this.m_TrackWorkVolumeLength.Properties.TickFrequency = 100;
            this.m_TrackWorkVolumeLength.Size = new System.Drawing.Size(142, 45);
            this.m_TrackWorkVolumeLength.StyleController = this.layoutControl1;
            this.m_TrackWorkVolumeLength.TabIndex = 15;
            this.m_TrackWorkVolumeLength.Value = 1900;
            // 
            // m_SpinVolumeGap
            // 
            this.m_SpinVolumeGap.EditValue = new decimal(new int[] { 300, 0, 0, 0 });
            this.m_SpinVolumeGap.Location = new System.Drawing.Point(384, 813);
            this.m_SpinVolumeGap.Name = "m_SpinVolumeGap";
            this.m_SpinVolumeGap.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.m_SpinVolumeGap.Size = new System.Drawing.Size(142, 20);
            this.m_SpinVolumeGap.StyleController = this.layoutControl1;
            this.m_SpinVolumeGap.TabIndex = 3;
            // 
            // m_SpinWorkVolumeLength
            // 
            this.m_SpinWorkVolumeLength.EditValue = new decimal(new int[] { 1900, 0, 0, 0 });
            this.m_SpinWorkVolumeLength.Location = new System.Drawing.Point(384, 764);
            this.m_SpinWorkVolumeLength.Name = "m_SpinWorkVolumeLength";
            this.m_SpinWorkVolumeLength.Properties.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.m_SpinWorkVolumeLength.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.m_SpinWorkVolumeLength.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_SpinWorkVolumeLength.Size = new System.Drawing.Size(142, 20);
            this.m_SpinWorkVolumeLength.StyleController = this.layoutControl1;
            this.m_SpinWorkVolumeLength.TabIndex = 0;
            // 
            // m_TrackDisplacement
            // 
            this.m_TrackDisplacement.Location = new System.Drawing.Point(131, 715);
            this.m_TrackDisplacement.Name = "m_TrackDisplacement";
            this.m_TrackDisplacement.Properties.LargeChange = 50;
            this.m_TrackDisplacement.Properties.Maximum = 1100;
            this.m_TrackDisplacement.Properties.Minimum = -1100;
            this.m_TrackDisplacement.Properties.SmallChange = 10;
            this.m_TrackDisplacement.Properties.TickFrequency = 100;
            this.m_TrackDisplacement.Size = new System.Drawing.Size(395, 45);
            this.m_TrackDisplacement.StyleController = this.layoutControl1;
            this.m_TrackDisplacement.TabIndex = 14;
            this.m_TrackDisplacement.Value = 0;
            // 
            // m_BtnAddStep
            // 
            this.m_BtnAddStep.Location = new System.Drawing.Point(24, 596);
            this.m_BtnAddStep.Name = "m_BtnAddStep";
            this.m_BtnAddStep.Size = new System.Drawing.Size(231, 22);
            this.m_BtnAddStep.StyleController = this.layoutControl1;
            this.m_BtnAddStep.TabIndex = 2;
            this.m_BtnAddStep.Text = "Add Step";
            this.m_BtnAddStep.Click += new System.EventHandler(this.OnAddStepClick);
            // 
            // m_BtnRemoveStep
            // 
            this.m_BtnRemoveStep.Location = new System.Drawing.Point(259, 596);
            this.m_BtnRemoveStep.Name = "m_BtnRemoveStep";
            this.m_BtnRemoveStep.Size = new System.Drawing.Size(267, 22);
            this.m_BtnRemoveStep.StyleController = this.layoutControl1;
            this.m_BtnRemoveStep.TabIndex = 3;
            this.m_BtnRemoveStep.Text = "Remove Step";
            this.m_BtnRemoveStep.Click += new System.EventHandler(this.OnRemoveStepClick);
            // 
            // m_BtnApplyPlan
            // 
            this.m_BtnApplyPlan.Location = new System.Drawing.Point(12, 998);
            this.m_BtnApplyPlan.Name = "m_BtnApplyPlan";
            this.m_BtnApplyPlan.Size = new System.Drawing.Size(502, 22);
            this.m_BtnApplyPlan.StyleController = this.layoutControl1;
            this.m_BtnApplyPlan.TabIndex = 4;
            this.m_BtnApplyPlan.Text = "Apply Plan";
            this.m_BtnApplyPlan.Click += new System.EventHandler(this.OnApplyPlanClick);
            // 
            // m_ChkShowAll
            // 
            this.m_ChkShowAll.Location = new System.Drawing.Point(24, 667);
            this.m_ChkShowAll.Name = "m_ChkShowAll";
            this.m_ChkShowAll.Properties.Caption = "Show All Steps";
            this.m_ChkShowAll.Size = new System.Drawing.Size(233, 20);
            this.m_ChkShowAll.StyleController = this.layoutControl1;
            this.m_ChkShowAll.TabIndex = 10;
            this.m_ChkShowAll.CheckedChanged += new System.EventHandler(this.OnShowAllStepsCheckedChanged);
            // 
            // m_ChkShowUsage
            // 
            this.m_ChkShowUsage.Location = new System.Drawing.Point(261, 667);
            this.m_ChkShowUsage.Name = "m_ChkShowUsage";
            this.m_ChkShowUsage.Properties.Caption = "Show Usage";
            this.m_ChkShowUsage.Size = new System.Drawing.Size(265, 20);
            this.m_ChkShowUsage.StyleController = this.layoutControl1;
            this.m_ChkShowUsage.TabIndex = 11;
            this.m_ChkShowUsage.CheckedChanged += new System.EventHandler(this.OnShowUsageCheckedChanged);
            // 
            // m_ChkFlipAxis
            // 
            this.m_ChkFlipAxis.Location = new System.Drawing.Point(24, 691);
            this.m_ChkFlipAxis.Name = "m_ChkFlipAxis";
            this.m_ChkFlipAxis.Properties.Caption = "Flip Axis";
            this.m_ChkFlipAxis.Size = new System.Drawing.Size(233, 20);
            this.m_ChkFlipAxis.StyleController = this.layoutControl1;
            this.m_ChkFlipAxis.TabIndex = 12;
            this.m_ChkFlipAxis.CheckedChanged += new System.EventHandler(this.OnFlipAxisCheckedChanged);
            // 
            // m_ChkSwapAB
            // 
            this.m_ChkSwapAB.Location = new System.Drawing.Point(261, 691);
            this.m_ChkSwapAB.Name = "m_ChkSwapAB";
            this.m_ChkSwapAB.Properties.Caption = "Swap A/B";
            this.m_ChkSwapAB.Size = new System.Drawing.Size(265, 20);
            this.m_ChkSwapAB.StyleController = this.layoutControl1;
            this.m_ChkSwapAB.TabIndex = 13;
            this.m_ChkSwapAB.CheckedChanged += new System.EventHandler(this.OnSwapABCheckedChanged);
            // 
            // m_BtnShowPlan
            // 
            this.m_BtnShowPlan.Location = new System.Drawing.Point(12, 1076);
            this.m_BtnShowPlan.Name = "m_BtnShowPlan";
            this.m_BtnShowPlan.Size = new System.Drawing.Size(502, 22);
            this.m_BtnShowPlan.StyleController = this.layoutControl1;
            this.m_BtnShowPlan.TabIndex = 5;
            this.m_BtnShowPlan.Text = "Show Plan";
            this.m_BtnShowPlan.Click += new System.EventHandler(this.OnBlinkPlanClick);
            // 
            // m_BtnMarkStepCut
            // 
            this.m_BtnMarkStepCut.Location = new System.Drawing.Point(12, 1102);
            this.m_BtnMarkStepCut.Name = "m_BtnMarkStepCut";
            this.m_BtnMarkStepCut.Size = new System.Drawing.Size(502, 22);
            this.m_BtnMarkStepCut.StyleController = this.layoutControl1;
            this.m_BtnMarkStepCut.TabIndex = 6;
            this.m_BtnMarkStepCut.Text = "Mark Step Cut";
            this.m_BtnMarkStepCut.Click += new System.EventHandler(this.OnMarkStepCutClick);
            // 
            // m_BtnMarkAllCut
            // 
            this.m_BtnMarkAllCut.Location = new System.Drawing.Point(12, 1128);
            this.m_BtnMarkAllCut.Name = "m_BtnMarkAllCut";
            this.m_BtnMarkAllCut.Size = new System.Drawing.Size(502, 22);
            this.m_BtnMarkAllCut.StyleController = this.layoutControl1;
            this.m_BtnMarkAllCut.TabIndex = 7;
            this.m_BtnMarkAllCut.Text = "Mark All Cut";
            this.m_BtnMarkAllCut.Click += new System.EventHandler(this.OnMarkAllCutClick);
            // 
            // m_BtnResetCuts
            // 
            this.m_BtnResetCuts.Location = new System.Drawing.Point(12, 1154);
            this.m_BtnResetCuts.Name = "m_BtnResetCuts";
            this.m_BtnResetCuts.Size = new System.Drawing.Size(502, 22);
            this.m_BtnResetCuts.StyleController = this.layoutControl1;
            this.m_BtnResetCuts.TabIndex = 8;
            this.m_BtnResetCuts.Text = "Reset Cuts";
            this.m_BtnResetCuts.Click += new System.EventHandler(this.OnResetCutsClick);
            // 
            // m_BtnCleanupSetups
            // 
            this.m_BtnCleanupSetups.Location = new System.Drawing.Point(12, 1050);
            this.m_BtnCleanupSetups.Name = "m_BtnCleanupSetups";
            this.m_BtnCleanupSetups.Size = new System.Drawing.Size(502, 22);
            this.m_BtnCleanupSetups.StyleController = this.layoutControl1;
            this.m_BtnCleanupSetups.TabIndex = 9;
            this.m_BtnCleanupSetups.Text = "Cleanup Setups";
            this.m_BtnCleanupSetups.Click += new System.EventHandler(this.OnCleanupSetupsClick);
            // 
            // m_BtnGenerateSetups
            // 
            this.m_BtnGenerateSetups.Location = new System.Drawing.Point(12, 1024);
            this.m_BtnGenerateSetups.Name = "m_BtnGenerateSetups";
            this.m_BtnGenerateSetups.Size = new System.Drawing.Size(502, 22);
            this.m_BtnGenerateSetups.StyleController = this.layoutControl1;
            this.m_BtnGenerateSetups.TabIndex = 9;
            this.m_BtnGenerateSetups.Text = "Generate Setups";
            this.m_BtnGenerateSetups.Click += new System.EventHandler(this.OnGenerateSetupsClick);
            // 
            // m_BtnAutoPlan
            // 
            this.m_BtnAutoPlan.Location = new System.Drawing.Point(12, 972);
            this.m_BtnAutoPlan.Name = "m_BtnAutoPlan";
            this.m_BtnAutoPlan.Size = new System.Drawing.Size(502, 22);
            this.m_BtnAutoPlan.StyleController = this.layoutControl1;
            this.m_BtnAutoPlan.TabIndex = 4;
            this.m_BtnAutoPlan.Text = "Auto Plan";
            this.m_BtnAutoPlan.Click += new System.EventHandler(this.OnAutoPlanClick);
            // 
            // m_MemoLog
            // 
            this.m_MemoLog.Location = new System.Drawing.Point(12, 1002);
            this.m_MemoLog.Name = "m_MemoLog";
            this.m_MemoLog.Properties.ReadOnly = true;
            this.m_MemoLog.Size = new System.Drawing.Size(516, 357);
            this.m_MemoLog.StyleController = this.layoutControl1;
            this.m_MemoLog.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGLog,
            this.m_LCGActions,
            this.m_LCGSteps,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(550, 1040);
            this.Root.TextVisible = false;
            // 
            // m_LCITreeSteps
            // 
            this.m_LCITreeSteps.Control = this.m_TreeSteps;
            this.m_LCITreeSteps.Location = new System.Drawing.Point(0, 0);
            this.m_LCITreeSteps.Name = "m_LCITreeSteps";
            this.m_LCITreeSteps.Size = new System.Drawing.Size(506, 551);
            this.m_LCITreeSteps.TextVisible = false;
            // 
            // m_LCIAddStep
            // 
            this.m_LCIAddStep.Control = this.m_BtnAddStep;
            this.m_LCIAddStep.Location = new System.Drawing.Point(0, 551);
            this.m_LCIAddStep.Name = "m_LCIAddStep";
            this.m_LCIAddStep.Size = new System.Drawing.Size(235, 26);
            this.m_LCIAddStep.TextVisible = false;
            // 
            // m_LCIRemoveStep
            // 
            this.m_LCIRemoveStep.Control = this.m_BtnRemoveStep;
            this.m_LCIRemoveStep.Location = new System.Drawing.Point(235, 551);
            this.m_LCIRemoveStep.Name = "m_LCIRemoveStep";
            this.m_LCIRemoveStep.Size = new System.Drawing.Size(271, 26);
            this.m_LCIRemoveStep.TextVisible = false;
            // 
            // m_LCITrackLengthA
            // 
            this.m_LCITrackLengthA.Control = this.m_TrackLengthA;
            this.m_LCITrackLengthA.Location = new System.Drawing.Point(0, 195);
            this.m_LCITrackLengthA.Name = "m_LCITrackLengthA";
            this.m_LCITrackLengthA.Size = new System.Drawing.Size(253, 49);
            this.m_LCITrackLengthA.Text = "Length A";
            this.m_LCITrackLengthA.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCITrackLengthB
            // 
            this.m_LCITrackLengthB.Control = this.m_TrackLengthB;
            this.m_LCITrackLengthB.Location = new System.Drawing.Point(0, 244);
            this.m_LCITrackLengthB.Name = "m_LCITrackLengthB";
            this.m_LCITrackLengthB.Size = new System.Drawing.Size(253, 49);
            this.m_LCITrackLengthB.Text = "Length B";
            this.m_LCITrackLengthB.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCIVolumeLengthA
            // 
            this.m_LCIVolumeLengthA.Control = this.m_SpinVolumeLengthA;
            this.m_LCIVolumeLengthA.Location = new System.Drawing.Point(253, 195);
            this.m_LCIVolumeLengthA.Name = "m_LCIVolumeLengthA";
            this.m_LCIVolumeLengthA.Size = new System.Drawing.Size(253, 49);
            this.m_LCIVolumeLengthA.Text = "Volume length A";
            this.m_LCIVolumeLengthA.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCIVolumeLengthB
            // 
            this.m_LCIVolumeLengthB.Control = this.m_SpinVolumeLengthB;
            this.m_LCIVolumeLengthB.Location = new System.Drawing.Point(253, 244);
            this.m_LCIVolumeLengthB.Name = "m_LCIVolumeLengthB";
            this.m_LCIVolumeLengthB.Size = new System.Drawing.Size(253, 49);
            this.m_LCIVolumeLengthB.Text = "Volume length B";
            this.m_LCIVolumeLengthB.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCITrackGap
            // 
            this.m_LCITrackGap.Control = this.m_TrackGap;
            this.m_LCITrackGap.CustomizationFormText = "Volume Gap";
            this.m_LCITrackGap.Location = new System.Drawing.Point(0, 146);
            this.m_LCITrackGap.Name = "m_LCITrackGap";
            this.m_LCITrackGap.Size = new System.Drawing.Size(253, 49);
            this.m_LCITrackGap.Text = "Volume Gap";
            this.m_LCITrackGap.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCITrackWorkVolumeLength
            // 
            this.m_LCITrackWorkVolumeLength.Control = this.m_TrackWorkVolumeLength;
            this.m_LCITrackWorkVolumeLength.Location = new System.Drawing.Point(0, 97);
            this.m_LCITrackWorkVolumeLength.Name = "m_LCITrackWorkVolumeLength";
            this.m_LCITrackWorkVolumeLength.Size = new System.Drawing.Size(253, 49);
            this.m_LCITrackWorkVolumeLength.Text = "Work volume length";
            this.m_LCITrackWorkVolumeLength.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCIVolumeGap
            // 
            this.m_LCIVolumeGap.Control = this.m_SpinVolumeGap;
            this.m_LCIVolumeGap.Location = new System.Drawing.Point(253, 146);
            this.m_LCIVolumeGap.Name = "m_LCIVolumeGap";
            this.m_LCIVolumeGap.Size = new System.Drawing.Size(253, 49);
            this.m_LCIVolumeGap.Text = "Volume gap";
            this.m_LCIVolumeGap.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCIWorkVolumeLength
            // 
            this.m_LCIWorkVolumeLength.Control = this.m_SpinWorkVolumeLength;
            this.m_LCIWorkVolumeLength.Location = new System.Drawing.Point(253, 97);
            this.m_LCIWorkVolumeLength.Name = "m_LCIWorkVolumeLength";
            this.m_LCIWorkVolumeLength.Size = new System.Drawing.Size(253, 49);
            this.m_LCIWorkVolumeLength.Text = "Work volume length";
            this.m_LCIWorkVolumeLength.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCITrackDisplacement
            // 
            this.m_LCITrackDisplacement.Control = this.m_TrackDisplacement;
            this.m_LCITrackDisplacement.Location = new System.Drawing.Point(0, 48);
            this.m_LCITrackDisplacement.Name = "m_LCITrackDisplacement";
            this.m_LCITrackDisplacement.Size = new System.Drawing.Size(506, 49);
            this.m_LCITrackDisplacement.Text = "Displacement";
            this.m_LCITrackDisplacement.TextSize = new System.Drawing.Size(95, 13);
            // 
            // m_LCIApplyPlan
            // 
            this.m_LCIApplyPlan.Control = this.m_BtnApplyPlan;
            this.m_LCIApplyPlan.Location = new System.Drawing.Point(0, 26);
            this.m_LCIApplyPlan.Name = "m_LCIApplyPlan";
            this.m_LCIApplyPlan.Size = new System.Drawing.Size(506, 26);
            this.m_LCIApplyPlan.TextVisible = false;
            // 
            // m_LCIShowAll
            // 
            this.m_LCIShowAll.Control = this.m_ChkShowAll;
            this.m_LCIShowAll.Location = new System.Drawing.Point(0, 0);
            this.m_LCIShowAll.Name = "m_LCIShowAll";
            this.m_LCIShowAll.Size = new System.Drawing.Size(237, 24);
            this.m_LCIShowAll.TextVisible = false;
            // 
            // m_LCIShowUsage
            // 
            this.m_LCIShowUsage.Control = this.m_ChkShowUsage;
            this.m_LCIShowUsage.Location = new System.Drawing.Point(237, 0);
            this.m_LCIShowUsage.Name = "m_LCIShowUsage";
            this.m_LCIShowUsage.Size = new System.Drawing.Size(269, 24);
            this.m_LCIShowUsage.TextVisible = false;
            // 
            // m_LCIFlipAxis
            // 
            this.m_LCIFlipAxis.Control = this.m_ChkFlipAxis;
            this.m_LCIFlipAxis.Location = new System.Drawing.Point(0, 24);
            this.m_LCIFlipAxis.Name = "m_LCIFlipAxis";
            this.m_LCIFlipAxis.Size = new System.Drawing.Size(237, 24);
            this.m_LCIFlipAxis.TextVisible = false;
            // 
            // m_LCISwapAB
            // 
            this.m_LCISwapAB.Control = this.m_ChkSwapAB;
            this.m_LCISwapAB.Location = new System.Drawing.Point(237, 24);
            this.m_LCISwapAB.Name = "m_LCISwapAB";
            this.m_LCISwapAB.Size = new System.Drawing.Size(269, 24);
            this.m_LCISwapAB.TextVisible = false;
            // 
            // m_LCIShowPlan
            // 
            this.m_LCIShowPlan.Control = this.m_BtnShowPlan;
            this.m_LCIShowPlan.Location = new System.Drawing.Point(0, 104);
            this.m_LCIShowPlan.Name = "m_LCIShowPlan";
            this.m_LCIShowPlan.Size = new System.Drawing.Size(506, 26);
            this.m_LCIShowPlan.TextVisible = false;
            // 
            // m_LCIMarkStepCut
            // 
            this.m_LCIMarkStepCut.Control = this.m_BtnMarkStepCut;
            this.m_LCIMarkStepCut.Location = new System.Drawing.Point(0, 130);
            this.m_LCIMarkStepCut.Name = "m_LCIMarkStepCut";
            this.m_LCIMarkStepCut.Size = new System.Drawing.Size(506, 26);
            this.m_LCIMarkStepCut.TextVisible = false;
            // 
            // m_LCIMarkAllCut
            // 
            this.m_LCIMarkAllCut.Control = this.m_BtnMarkAllCut;
            this.m_LCIMarkAllCut.Location = new System.Drawing.Point(0, 156);
            this.m_LCIMarkAllCut.Name = "m_LCIMarkAllCut";
            this.m_LCIMarkAllCut.Size = new System.Drawing.Size(506, 26);
            this.m_LCIMarkAllCut.TextVisible = false;
            // 
            // m_LCIResetCuts
            // 
            this.m_LCIResetCuts.Control = this.m_BtnResetCuts;
            this.m_LCIResetCuts.Location = new System.Drawing.Point(0, 182);
            this.m_LCIResetCuts.Name = "m_LCIResetCuts";
            this.m_LCIResetCuts.Size = new System.Drawing.Size(506, 26);
            this.m_LCIResetCuts.TextVisible = false;
            // 
            // m_LCICleanupSetups
            // 
            this.m_LCICleanupSetups.Control = this.m_BtnCleanupSetups;
            this.m_LCICleanupSetups.Location = new System.Drawing.Point(0, 78);
            this.m_LCICleanupSetups.Name = "m_LCICleanupSetups";
            this.m_LCICleanupSetups.Size = new System.Drawing.Size(506, 26);
            this.m_LCICleanupSetups.TextVisible = false;
            // 
            // m_LCIGenerateSetups
            // 
            this.m_LCIGenerateSetups.Control = this.m_BtnGenerateSetups;
            this.m_LCIGenerateSetups.Location = new System.Drawing.Point(0, 52);
            this.m_LCIGenerateSetups.Name = "m_LCIGenerateSetups";
            this.m_LCIGenerateSetups.Size = new System.Drawing.Size(506, 26);
            this.m_LCIGenerateSetups.TextVisible = false;
            // 
            // m_LCIAutoPlan
            // 
            this.m_LCIAutoPlan.Control = this.m_BtnAutoPlan;
            this.m_LCIAutoPlan.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAutoPlan.Name = "m_LCIAutoPlan";
            this.m_LCIAutoPlan.Size = new System.Drawing.Size(506, 26);
            this.m_LCIAutoPlan.TextVisible = false;
            // 
            // m_LCGLog
            // 
            this.m_LCGLog.ExpandButtonVisible = true;
            this.m_LCGLog.Expanded = false;
            this.m_LCGLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILog});
            this.m_LCGLog.Location = new System.Drawing.Point(0, 990);
            this.m_LCGLog.Name = "m_LCGLog";
            this.m_LCGLog.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGLog.Size = new System.Drawing.Size(530, 30);
            this.m_LCGLog.Text = "Log";
            // 
            // m_LCILog
            // 
            this.m_LCILog.Control = this.m_MemoLog;
            this.m_LCILog.Location = new System.Drawing.Point(0, 0);
            this.m_LCILog.Name = "m_LCILog";
            this.m_LCILog.Size = new System.Drawing.Size(520, 361);
            this.m_LCILog.TextVisible = false;
            // 
            // m_LCGActions
            // 
            this.m_LCGActions.ExpandButtonVisible = true;
            this.m_LCGActions.Expanded = false;
            this.m_LCGActions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIShowPlan,
            this.m_LCIMarkStepCut,
            this.m_LCIMarkAllCut,
            this.m_LCIResetCuts,
            this.m_LCICleanupSetups,
            this.m_LCIGenerateSetups,
            this.m_LCIApplyPlan,
            this.m_LCIAutoPlan});
            this.m_LCGActions.Location = new System.Drawing.Point(0, 960);
            this.m_LCGActions.Name = "m_LCGActions";
            this.m_LCGActions.Size = new System.Drawing.Size(530, 30);
            this.m_LCGActions.Text = "Actions";
            // 
            // m_LCGSteps
            // 
            this.m_LCGSteps.ExpandButtonVisible = true;
            this.m_LCGSteps.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAddStep,
            this.m_LCIRemoveStep,
            this.m_LCITreeSteps});
            this.m_LCGSteps.Location = new System.Drawing.Point(0, 0);
            this.m_LCGSteps.Name = "m_LCGSteps";
            this.m_LCGSteps.Size = new System.Drawing.Size(530, 622);
            this.m_LCGSteps.Text = "Steps";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISwapAB,
            this.m_LCIFlipAxis,
            this.m_LCIShowUsage,
            this.m_LCIShowAll,
            this.m_LCITrackDisplacement,
            this.m_LCITrackWorkVolumeLength,
            this.m_LCIVolumeGap,
            this.m_LCIWorkVolumeLength,
            this.m_LCITrackGap,
            this.m_LCIVolumeLengthA,
            this.m_LCITrackLengthA,
            this.m_LCIVolumeLengthB,
            this.m_LCITrackLengthB});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 622);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(530, 338);
            // 
            // SCFeatureDetectionTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SCFeatureDetectionTest";
            this.Size = new System.Drawing.Size(550, 1070);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackLengthB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinVolumeLengthA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinVolumeLengthB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackWorkVolumeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackWorkVolumeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinVolumeGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinWorkVolumeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackDisplacement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkShowUsage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkFlipAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChkSwapAB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MemoLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackLengthA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackLengthB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVolumeLengthA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVolumeLengthB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackWorkVolumeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVolumeGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkVolumeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrackDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApplyPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISwapAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMarkStepCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMarkAllCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIResetCuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICleanupSetups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGenerateSetups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutoPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit m_SpinWorkVolumeLength;
        private DevExpress.XtraEditors.SpinEdit m_SpinVolumeLengthA;
        private DevExpress.XtraEditors.SpinEdit m_SpinVolumeLengthB;
        private DevExpress.XtraEditors.SpinEdit m_SpinVolumeGap;
        private DevExpress.XtraTreeList.TreeList m_TreeSteps;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColStepName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColDisplacement;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColStatus;
        private DevExpress.XtraEditors.SimpleButton m_BtnAddStep;
        private DevExpress.XtraEditors.SimpleButton m_BtnRemoveStep;
        private DevExpress.XtraEditors.SimpleButton m_BtnApplyPlan;
        private DevExpress.XtraEditors.SimpleButton m_BtnShowPlan;
        private DevExpress.XtraEditors.CheckEdit m_ChkShowAll;
        private DevExpress.XtraEditors.CheckEdit m_ChkShowUsage;
        private DevExpress.XtraEditors.CheckEdit m_ChkFlipAxis;
        private DevExpress.XtraEditors.CheckEdit m_ChkSwapAB;
        private DevExpress.XtraEditors.SimpleButton m_BtnMarkStepCut;
        private DevExpress.XtraEditors.SimpleButton m_BtnMarkAllCut;
        private DevExpress.XtraEditors.SimpleButton m_BtnResetCuts;
        private DevExpress.XtraEditors.SimpleButton m_BtnCleanupSetups;
        private DevExpress.XtraEditors.SimpleButton m_BtnGenerateSetups;
        private DevExpress.XtraEditors.SimpleButton m_BtnAutoPlan;
        private DevExpress.XtraEditors.TrackBarControl m_TrackDisplacement;
        private DevExpress.XtraEditors.TrackBarControl m_TrackLengthA;
        private DevExpress.XtraEditors.TrackBarControl m_TrackLengthB;
        private DevExpress.XtraEditors.TrackBarControl m_TrackGap;
        private DevExpress.XtraEditors.TrackBarControl m_TrackWorkVolumeLength;
        private DevExpress.XtraEditors.MemoEdit m_MemoLog;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITreeSteps;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITrackLengthA;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITrackLengthB;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVolumeLengthA;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVolumeLengthB;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITrackGap;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITrackWorkVolumeLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVolumeGap;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWorkVolumeLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITrackDisplacement;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAddStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRemoveStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApplyPlan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIShowAll;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIShowUsage;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISwapAB;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIShowPlan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMarkStepCut;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMarkAllCut;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIResetCuts;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICleanupSetups;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIGenerateSetups;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAutoPlan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILog;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLog;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGActions;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGSteps;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    }
}
