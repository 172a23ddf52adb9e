namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class UserControlSideLaserWeldOffsetSlots2D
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideLaserWeldOffsetSlots2D));
            this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCContourDetails = new UCContourDetails();
            this.m_UCContourSelection = new UCContourSelection();
            this.m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            this.m_DIContourTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCApproachRetract = new MiteVex.LaserTools.CAM.UserControls.UCApproachRetract();
            this.m_DICIPMinArcLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DICIPTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_IICIPMinPoints = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_CBEnableCIPApproximation = new DevExpress.XtraEditors.CheckEdit();
            this.m_CBEnableArcs = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIMaxSlotLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISlotDiameter = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGContourDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContourDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCICIPTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICIPMinPoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIApproximateCIPs = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIEnableArcMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICIPMinArcLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGApproachRetract = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIApproachRetract = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGSlotParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIMaxSlotLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.M_LCISlotDiameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabTool = new DevExpress.XtraTab.XtraTabPage();
            this.m_LayoutControlTool = new DevExpress.XtraLayout.LayoutControl();
            this.m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ComboTechnologyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboSpotType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIPathWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_LCToolRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGWeldingParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIPathWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISpotType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGTechnology = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITechType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCIContourFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILeadInFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILeadOutFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            this.m_PopupMenuContours = new DevExpress.XtraBars.PopupMenu();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
            this.m_TabControl.SuspendLayout();
            this.m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).BeginInit();
            this.m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICIPMinArcLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICIPTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_IICIPMinPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEnableCIPApproximation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEnableArcs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxSlotLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISlotDiameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICIPTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICIPMinPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApproximateCIPs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEnableArcMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICIPMinArcLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachRetract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApproachRetract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSlotParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxSlotLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M_LCISlotDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourDistance)).BeginInit();
            this.m_TabTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).BeginInit();
            this.m_LayoutControlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSpotType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWeldingParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpotType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TabControl
            // 
            resources.ApplyResources(this.m_TabControl, "m_TabControl");
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedTabPage = this.m_TabGeometry;
            this.m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_TabGeometry,
            this.m_TabTool,
            this.m_TabParameters});
            // 
            // m_TabGeometry
            // 
            this.m_TabGeometry.Controls.Add(this.m_LCGeometry);
            this.m_TabGeometry.Name = "m_TabGeometry";
            resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
            // 
            // m_LCGeometry
            // 
            this.m_LCGeometry.Controls.Add(this.m_UCContourDetails);
            this.m_LCGeometry.Controls.Add(this.m_UCContourSelection);
            this.m_LCGeometry.Controls.Add(this.m_TBOpName);
            this.m_LCGeometry.Controls.Add(this.m_DIContourTolerance);
            this.m_LCGeometry.Controls.Add(this.m_DIConnectionFeed);
            this.m_LCGeometry.Controls.Add(this.m_DISafeRetractFeed);
            this.m_LCGeometry.Controls.Add(this.m_DISafeRetractDistance);
            this.m_LCGeometry.Controls.Add(this.m_UCApproachRetract);
            this.m_LCGeometry.Controls.Add(this.m_DICIPMinArcLength);
            this.m_LCGeometry.Controls.Add(this.m_DICIPTolerance);
            this.m_LCGeometry.Controls.Add(this.m_IICIPMinPoints);
            this.m_LCGeometry.Controls.Add(this.m_CBEnableCIPApproximation);
            this.m_LCGeometry.Controls.Add(this.m_CBEnableArcs);
            this.m_LCGeometry.Controls.Add(this.m_DIMaxSlotLength);
            this.m_LCGeometry.Controls.Add(this.m_DISlotDiameter);
            this.m_LCGeometry.Controls.Add(this.m_DIContourDistance);
            resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
            this.m_LCGeometry.Name = "m_LCGeometry";
            this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2117, 139, 1348, 1158);
            this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            this.m_LCGeometry.Root = this.m_LCGeometryRoot;
            // 
            // m_UCContourDetails
            // 
            this.m_UCContourDetails.Command = null;
            this.m_UCContourDetails.Contour = null;
            this.m_UCContourDetails.EdgesTreeVisible = true;
            this.m_UCContourDetails.FacesTreeVisible = true;
            this.m_UCContourDetails.FocusedEdge = null;
            this.m_UCContourDetails.FocusedFace = null;
            this.m_UCContourDetails.GeometryExpanded = false;
            resources.ApplyResources(this.m_UCContourDetails, "m_UCContourDetails");
            this.m_UCContourDetails.Name = "m_UCContourDetails";
            this.m_UCContourDetails.RampingEnabled = false;
            this.m_UCContourDetails.RampingExpanded = false;
            this.m_UCContourDetails.RampingSettings = null;
            this.m_UCContourDetails.SelectButtonsVisible = false;
            this.m_UCContourDetails.FocusedEdgeChanged += new System.EventHandler(this.m_UCContourDetails_FocusedEdgeChanged);
            this.m_UCContourDetails.FocusedFaceChanged += new System.EventHandler(this.m_UCContourDetails_FocusedFaceChanged);
            // 
            // m_UCContourSelection
            // 
            resources.ApplyResources(this.m_UCContourSelection, "m_UCContourSelection");
            this.m_UCContourSelection.Name = "m_UCContourSelection";
            this.m_UCContourSelection.ShowContourPoints = false;
            this.m_UCContourSelection.ShowGlobalContourOverlap = false;
            this.m_UCContourSelection.FocusedContourChanged += new System.EventHandler(this.m_UCContourSelection_FocusedContourChanged);
            this.m_UCContourSelection.FocusedContourReversed += new System.EventHandler(this.m_UCContourSelection_FocusedContourReversed);
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(this.m_TBOpName, "m_TBOpName");
            this.m_TBOpName.Name = "m_TBOpName";
            this.m_TBOpName.StyleController = this.m_LCGeometry;
            // 
            // m_DIContourTolerance
            // 
            this.m_DIContourTolerance.AllowFormulaEdit = false;
            this.m_DIContourTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourTolerance, "m_DIContourTolerance");
            this.m_DIContourTolerance.MaxValue = 10D;
            this.m_DIContourTolerance.MinValue = 0.0001D;
            this.m_DIContourTolerance.Name = "m_DIContourTolerance";
            this.m_DIContourTolerance.NeedSelectAll = false;
            this.m_DIContourTolerance.Parameters = null;
            this.m_DIContourTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourTolerance.Properties.Buttons"))))});
            this.m_DIContourTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourTolerance.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DIContourTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.m_DIContourTolerance.SpeedInput = false;
            this.m_DIContourTolerance.StyleController = this.m_LCGeometry;
            this.m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIContourTolerance.Value = 0.01D;
            // 
            // m_DIConnectionFeed
            // 
            this.m_DIConnectionFeed.AllowFormulaEdit = false;
            this.m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIConnectionFeed, "m_DIConnectionFeed");
            this.m_DIConnectionFeed.MaxValue = 0D;
            this.m_DIConnectionFeed.MinValue = 0D;
            this.m_DIConnectionFeed.Name = "m_DIConnectionFeed";
            this.m_DIConnectionFeed.NeedSelectAll = false;
            this.m_DIConnectionFeed.Parameters = null;
            this.m_DIConnectionFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIConnectionFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIConnectionFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons"))))});
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = true;
            this.m_DIConnectionFeed.StyleController = this.m_LCGeometry;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIConnectionFeed.Value = 0D;
            // 
            // m_DISafeRetractFeed
            // 
            this.m_DISafeRetractFeed.AllowFormulaEdit = false;
            this.m_DISafeRetractFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractFeed, "m_DISafeRetractFeed");
            this.m_DISafeRetractFeed.MaxValue = 0D;
            this.m_DISafeRetractFeed.MinValue = 0D;
            this.m_DISafeRetractFeed.Name = "m_DISafeRetractFeed";
            this.m_DISafeRetractFeed.NeedSelectAll = false;
            this.m_DISafeRetractFeed.Parameters = null;
            this.m_DISafeRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISafeRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISafeRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractFeed.Properties.Buttons"))))});
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.SpeedInput = true;
            this.m_DISafeRetractFeed.StyleController = this.m_LCGeometry;
            this.m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DISafeRetractFeed.Value = 0D;
            // 
            // m_DISafeRetractDistance
            // 
            this.m_DISafeRetractDistance.AllowFormulaEdit = false;
            this.m_DISafeRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractDistance, "m_DISafeRetractDistance");
            this.m_DISafeRetractDistance.MaxValue = 0D;
            this.m_DISafeRetractDistance.MinValue = 0D;
            this.m_DISafeRetractDistance.Name = "m_DISafeRetractDistance";
            this.m_DISafeRetractDistance.NeedSelectAll = false;
            this.m_DISafeRetractDistance.Parameters = null;
            this.m_DISafeRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISafeRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISafeRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractDistance.Properties.Buttons"))))});
            this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractDistance.SpeedInput = false;
            this.m_DISafeRetractDistance.StyleController = this.m_LCGeometry;
            this.m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DISafeRetractDistance.Value = 0D;
            // 
            // m_UCApproachRetract
            // 
            resources.ApplyResources(this.m_UCApproachRetract, "m_UCApproachRetract");
            this.m_UCApproachRetract.Name = "m_UCApproachRetract";
            this.m_UCApproachRetract.Settings = null;
            // 
            // m_DICIPMinArcLength
            // 
            this.m_DICIPMinArcLength.AllowFormulaEdit = false;
            this.m_DICIPMinArcLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DICIPMinArcLength, "m_DICIPMinArcLength");
            this.m_DICIPMinArcLength.MaxValue = 0D;
            this.m_DICIPMinArcLength.MinValue = 0D;
            this.m_DICIPMinArcLength.Name = "m_DICIPMinArcLength";
            this.m_DICIPMinArcLength.NeedSelectAll = false;
            this.m_DICIPMinArcLength.Parameters = null;
            this.m_DICIPMinArcLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DICIPMinArcLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DICIPMinArcLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DICIPMinArcLength.Properties.Buttons"))))});
            this.m_DICIPMinArcLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DICIPMinArcLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DICIPMinArcLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DICIPMinArcLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DICIPMinArcLength.SpeedInput = false;
            this.m_DICIPMinArcLength.StyleController = this.m_LCGeometry;
            this.m_DICIPMinArcLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DICIPMinArcLength.Value = 5D;
            // 
            // m_DICIPTolerance
            // 
            this.m_DICIPTolerance.AllowFormulaEdit = false;
            this.m_DICIPTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DICIPTolerance, "m_DICIPTolerance");
            this.m_DICIPTolerance.MaxValue = 0D;
            this.m_DICIPTolerance.MinValue = 0D;
            this.m_DICIPTolerance.Name = "m_DICIPTolerance";
            this.m_DICIPTolerance.NeedSelectAll = false;
            this.m_DICIPTolerance.Parameters = null;
            this.m_DICIPTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DICIPTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DICIPTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DICIPTolerance.Properties.Buttons"))))});
            this.m_DICIPTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DICIPTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DICIPTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DICIPTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DICIPTolerance.SpeedInput = false;
            this.m_DICIPTolerance.StyleController = this.m_LCGeometry;
            this.m_DICIPTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DICIPTolerance.Value = 0.05D;
            this.m_DICIPTolerance.ValueChanged += new System.EventHandler(this.m_DICIPTolerance_ValueChanged);
            // 
            // m_IICIPMinPoints
            // 
            resources.ApplyResources(this.m_IICIPMinPoints, "m_IICIPMinPoints");
            this.m_IICIPMinPoints.MaxValue = 0;
            this.m_IICIPMinPoints.MinValue = 0;
            this.m_IICIPMinPoints.Name = "m_IICIPMinPoints";
            this.m_IICIPMinPoints.NeedSelectAll = false;
            this.m_IICIPMinPoints.Properties.Appearance.Options.UseTextOptions = true;
            this.m_IICIPMinPoints.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_IICIPMinPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_IICIPMinPoints.Properties.Buttons"))))});
            this.m_IICIPMinPoints.StyleController = this.m_LCGeometry;
            this.m_IICIPMinPoints.Value = 3;
            // 
            // m_CBEnableCIPApproximation
            // 
            resources.ApplyResources(this.m_CBEnableCIPApproximation, "m_CBEnableCIPApproximation");
            this.m_CBEnableCIPApproximation.Name = "m_CBEnableCIPApproximation";
            this.m_CBEnableCIPApproximation.Properties.Caption = resources.GetString("m_CBEnableCIPApproximation.Properties.Caption");
            this.m_CBEnableCIPApproximation.StyleController = this.m_LCGeometry;
            this.m_CBEnableCIPApproximation.CheckedChanged += new System.EventHandler(this.m_CBEnableCIPApproximation_CheckedChanged);
            // 
            // m_CBEnableArcs
            // 
            resources.ApplyResources(this.m_CBEnableArcs, "m_CBEnableArcs");
            this.m_CBEnableArcs.Name = "m_CBEnableArcs";
            this.m_CBEnableArcs.Properties.Caption = resources.GetString("m_CBEnableArcs.Properties.Caption");
            this.m_CBEnableArcs.StyleController = this.m_LCGeometry;
            this.m_CBEnableArcs.CheckedChanged += new System.EventHandler(this.m_CBEnableArcs_CheckedChanged);
            // 
            // m_DIMaxSlotLength
            // 
            this.m_DIMaxSlotLength.AllowFormulaEdit = false;
            this.m_DIMaxSlotLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxSlotLength, "m_DIMaxSlotLength");
            this.m_DIMaxSlotLength.MaxValue = 500D;
            this.m_DIMaxSlotLength.MinValue = 20D;
            this.m_DIMaxSlotLength.Name = "m_DIMaxSlotLength";
            this.m_DIMaxSlotLength.NeedSelectAll = false;
            this.m_DIMaxSlotLength.Parameters = null;
            this.m_DIMaxSlotLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxSlotLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxSlotLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxSlotLength.Properties.Buttons"))))});
            this.m_DIMaxSlotLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxSlotLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxSlotLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxSlotLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxSlotLength.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DIMaxSlotLength.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.m_DIMaxSlotLength.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.m_DIMaxSlotLength.SpeedInput = false;
            this.m_DIMaxSlotLength.StyleController = this.m_LCGeometry;
            this.m_DIMaxSlotLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIMaxSlotLength.Value = 100D;
            this.m_DIMaxSlotLength.Leave += new System.EventHandler(this.m_DIMaxSlotLength_Leave);
            this.m_DIMaxSlotLength.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_DIMaxSlotLength_MouseClick);
            // 
            // m_DISlotDiameter
            // 
            this.m_DISlotDiameter.AllowFormulaEdit = false;
            this.m_DISlotDiameter.CustomSuffix = "";
            resources.ApplyResources(this.m_DISlotDiameter, "m_DISlotDiameter");
            this.m_DISlotDiameter.MaxValue = 100D;
            this.m_DISlotDiameter.MinValue = 1D;
            this.m_DISlotDiameter.Name = "m_DISlotDiameter";
            this.m_DISlotDiameter.NeedSelectAll = false;
            this.m_DISlotDiameter.Parameters = null;
            this.m_DISlotDiameter.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISlotDiameter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISlotDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISlotDiameter.Properties.Buttons"))))});
            this.m_DISlotDiameter.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DISlotDiameter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISlotDiameter.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DISlotDiameter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISlotDiameter.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DISlotDiameter.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DISlotDiameter.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_DISlotDiameter.SpeedInput = false;
            this.m_DISlotDiameter.StyleController = this.m_LCGeometry;
            this.m_DISlotDiameter.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DISlotDiameter.Value = 10D;
            this.m_DISlotDiameter.Leave += new System.EventHandler(this.m_DISlotDiameter_Leave);
            this.m_DISlotDiameter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_DISlotDiameter_MouseClick);
            // 
            // m_DIContourDistance
            // 
            this.m_DIContourDistance.AllowFormulaEdit = false;
            this.m_DIContourDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourDistance, "m_DIContourDistance");
            this.m_DIContourDistance.MaxValue = 10000D;
            this.m_DIContourDistance.MinValue = -10000D;
            this.m_DIContourDistance.Name = "m_DIContourDistance";
            this.m_DIContourDistance.NeedSelectAll = false;
            this.m_DIContourDistance.Parameters = null;
            this.m_DIContourDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourDistance.Properties.Buttons"))))});
            this.m_DIContourDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourDistance.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DIContourDistance.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_DIContourDistance.Properties.MinValue = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_DIContourDistance.SpeedInput = false;
            this.m_DIContourDistance.StyleController = this.m_LCGeometry;
            this.m_DIContourDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIContourDistance.Value = 0D;
            this.m_DIContourDistance.Leave += new System.EventHandler(this.m_DIContourDistance_Leave);
            this.m_DIContourDistance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_DIContourDistance_MouseClick);
            // 
            // m_LCGeometryRoot
            // 
            this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGeometryRoot.GroupBordersVisible = false;
            this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGContours,
            this.m_LCGContourDetails,
            this.m_LCGPathOptions,
            this.m_LCGApproachRetract,
            this.m_LCGOperationParameters,
            this.m_LCIOpName,
            this.m_LCGSlotParameters,
            this.emptySpaceItem3});
            this.m_LCGeometryRoot.Name = "Root";
            this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGeometryRoot.Size = new System.Drawing.Size(471, 737);
            this.m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCGContours
            // 
            resources.ApplyResources(this.m_LCGContours, "m_LCGContours");
            this.m_LCGContours.ExpandButtonVisible = true;
            this.m_LCGContours.ExpandOnDoubleClick = true;
            this.m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.m_LCGContours.Location = new System.Drawing.Point(0, 24);
            this.m_LCGContours.Name = "m_LCGContours";
            this.m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContours.Size = new System.Drawing.Size(467, 333);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_UCContourSelection;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(461, 306);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCGContourDetails
            // 
            this.m_LCGContourDetails.ExpandButtonVisible = true;
            this.m_LCGContourDetails.ExpandOnDoubleClick = true;
            this.m_LCGContourDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourDetails});
            this.m_LCGContourDetails.Location = new System.Drawing.Point(0, 357);
            this.m_LCGContourDetails.Name = "m_LCGContourDetails";
            this.m_LCGContourDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.m_LCGContourDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourDetails.Size = new System.Drawing.Size(467, 207);
            resources.ApplyResources(this.m_LCGContourDetails, "m_LCGContourDetails");
            // 
            // m_LCIContourDetails
            // 
            this.m_LCIContourDetails.Control = this.m_UCContourDetails;
            this.m_LCIContourDetails.Location = new System.Drawing.Point(0, 0);
            this.m_LCIContourDetails.Name = "m_LCIContourDetails";
            this.m_LCIContourDetails.Size = new System.Drawing.Size(461, 180);
            this.m_LCIContourDetails.TextVisible = false;
            // 
            // m_LCGPathOptions
            // 
            this.m_LCGPathOptions.ExpandButtonVisible = true;
            this.m_LCGPathOptions.Expanded = false;
            this.m_LCGPathOptions.ExpandOnDoubleClick = true;
            this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCICIPTolerance,
            this.m_LCICIPMinPoints,
            this.m_LCIApproximateCIPs,
            this.m_LCIEnableArcMoves,
            this.m_LCICIPMinArcLength,
            this.layoutControlItem1});
            this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 654);
            this.m_LCGPathOptions.Name = "m_LCGPathOptions";
            this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.m_LCGPathOptions.Size = new System.Drawing.Size(467, 30);
            resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCICIPTolerance
            // 
            this.m_LCICIPTolerance.Control = this.m_DICIPTolerance;
            this.m_LCICIPTolerance.Location = new System.Drawing.Point(0, 72);
            this.m_LCICIPTolerance.Name = "m_LCICIPTolerance";
            this.m_LCICIPTolerance.Size = new System.Drawing.Size(439, 24);
            resources.ApplyResources(this.m_LCICIPTolerance, "m_LCICIPTolerance");
            this.m_LCICIPTolerance.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCICIPMinPoints
            // 
            this.m_LCICIPMinPoints.Control = this.m_IICIPMinPoints;
            this.m_LCICIPMinPoints.Location = new System.Drawing.Point(0, 96);
            this.m_LCICIPMinPoints.Name = "m_LCICIPMinPoints";
            this.m_LCICIPMinPoints.Size = new System.Drawing.Size(439, 24);
            resources.ApplyResources(this.m_LCICIPMinPoints, "m_LCICIPMinPoints");
            this.m_LCICIPMinPoints.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIApproximateCIPs
            // 
            this.m_LCIApproximateCIPs.Control = this.m_CBEnableCIPApproximation;
            this.m_LCIApproximateCIPs.Location = new System.Drawing.Point(0, 48);
            this.m_LCIApproximateCIPs.Name = "m_LCIApproximateCIPs";
            this.m_LCIApproximateCIPs.Size = new System.Drawing.Size(439, 24);
            resources.ApplyResources(this.m_LCIApproximateCIPs, "m_LCIApproximateCIPs");
            this.m_LCIApproximateCIPs.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIEnableArcMoves
            // 
            this.m_LCIEnableArcMoves.Control = this.m_CBEnableArcs;
            this.m_LCIEnableArcMoves.Location = new System.Drawing.Point(0, 24);
            this.m_LCIEnableArcMoves.Name = "m_LCIEnableArcMoves";
            this.m_LCIEnableArcMoves.Size = new System.Drawing.Size(439, 24);
            resources.ApplyResources(this.m_LCIEnableArcMoves, "m_LCIEnableArcMoves");
            this.m_LCIEnableArcMoves.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCICIPMinArcLength
            // 
            this.m_LCICIPMinArcLength.Control = this.m_DICIPMinArcLength;
            this.m_LCICIPMinArcLength.Location = new System.Drawing.Point(0, 120);
            this.m_LCICIPMinArcLength.Name = "m_LCICIPMinArcLength";
            this.m_LCICIPMinArcLength.Size = new System.Drawing.Size(439, 24);
            resources.ApplyResources(this.m_LCICIPMinArcLength, "m_LCICIPMinArcLength");
            this.m_LCICIPMinArcLength.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_DIContourTolerance;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(439, 24);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCGApproachRetract
            // 
            this.m_LCGApproachRetract.ExpandButtonVisible = true;
            this.m_LCGApproachRetract.Expanded = false;
            this.m_LCGApproachRetract.ExpandOnDoubleClick = true;
            this.m_LCGApproachRetract.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIApproachRetract});
            this.m_LCGApproachRetract.Location = new System.Drawing.Point(0, 624);
            this.m_LCGApproachRetract.Name = "m_LCGApproachRetract";
            this.m_LCGApproachRetract.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGApproachRetract.Size = new System.Drawing.Size(467, 30);
            resources.ApplyResources(this.m_LCGApproachRetract, "m_LCGApproachRetract");
            // 
            // m_LCIApproachRetract
            // 
            this.m_LCIApproachRetract.Control = this.m_UCApproachRetract;
            this.m_LCIApproachRetract.Location = new System.Drawing.Point(0, 0);
            this.m_LCIApproachRetract.MaxSize = new System.Drawing.Size(10003, 225);
            this.m_LCIApproachRetract.MinSize = new System.Drawing.Size(24, 225);
            this.m_LCIApproachRetract.Name = "m_LCIApproachRetract";
            this.m_LCIApproachRetract.Size = new System.Drawing.Size(444, 225);
            this.m_LCIApproachRetract.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCIApproachRetract.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            this.m_LCGOperationParameters.ExpandButtonVisible = true;
            this.m_LCGOperationParameters.Expanded = false;
            this.m_LCGOperationParameters.ExpandOnDoubleClick = true;
            this.m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionFeed,
            this.m_LCISafeRetractFeed,
            this.m_LCISafeRetractDistance});
            this.m_LCGOperationParameters.Location = new System.Drawing.Point(0, 594);
            this.m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            this.m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGOperationParameters.Size = new System.Drawing.Size(467, 30);
            resources.ApplyResources(this.m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(444, 24);
            resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCISafeRetractFeed
            // 
            this.m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
            this.m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_LCISafeRetractFeed.Control = this.m_DISafeRetractFeed;
            this.m_LCISafeRetractFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
            this.m_LCISafeRetractFeed.Size = new System.Drawing.Size(444, 24);
            resources.ApplyResources(this.m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            this.m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            this.m_LCISafeRetractDistance.Control = this.m_DISafeRetractDistance;
            this.m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            this.m_LCISafeRetractDistance.Size = new System.Drawing.Size(444, 24);
            resources.ApplyResources(this.m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            this.m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIOpName
            // 
            this.m_LCIOpName.Control = this.m_TBOpName;
            this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOpName.Name = "m_LCIOpName";
            this.m_LCIOpName.Size = new System.Drawing.Size(467, 24);
            resources.ApplyResources(this.m_LCIOpName, "m_LCIOpName");
            this.m_LCIOpName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCGSlotParameters
            // 
            this.m_LCGSlotParameters.ExpandButtonVisible = true;
            this.m_LCGSlotParameters.Expanded = false;
            this.m_LCGSlotParameters.ExpandOnDoubleClick = true;
            this.m_LCGSlotParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIMaxSlotLength,
            this.M_LCISlotDiameter,
            this.m_LCIContourDistance});
            this.m_LCGSlotParameters.Location = new System.Drawing.Point(0, 564);
            this.m_LCGSlotParameters.Name = "m_LCGSlotParameters";
            this.m_LCGSlotParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGSlotParameters.Size = new System.Drawing.Size(467, 30);
            resources.ApplyResources(this.m_LCGSlotParameters, "m_LCGSlotParameters");
            // 
            // m_LCIMaxSlotLength
            // 
            this.m_LCIMaxSlotLength.Control = this.m_DIMaxSlotLength;
            resources.ApplyResources(this.m_LCIMaxSlotLength, "m_LCIMaxSlotLength");
            this.m_LCIMaxSlotLength.Location = new System.Drawing.Point(0, 0);
            this.m_LCIMaxSlotLength.Name = "m_LCIMaxSlotLength";
            this.m_LCIMaxSlotLength.Size = new System.Drawing.Size(444, 24);
            this.m_LCIMaxSlotLength.TextSize = new System.Drawing.Size(106, 13);
            // 
            // M_LCISlotDiameter
            // 
            this.M_LCISlotDiameter.Control = this.m_DISlotDiameter;
            resources.ApplyResources(this.M_LCISlotDiameter, "M_LCISlotDiameter");
            this.M_LCISlotDiameter.Location = new System.Drawing.Point(0, 24);
            this.M_LCISlotDiameter.Name = "M_LCISlotDiameter";
            this.M_LCISlotDiameter.Size = new System.Drawing.Size(444, 24);
            this.M_LCISlotDiameter.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIContourDistance
            // 
            this.m_LCIContourDistance.Control = this.m_DIContourDistance;
            resources.ApplyResources(this.m_LCIContourDistance, "m_LCIContourDistance");
            this.m_LCIContourDistance.Location = new System.Drawing.Point(0, 48);
            this.m_LCIContourDistance.Name = "m_LCIContourDistance";
            this.m_LCIContourDistance.Size = new System.Drawing.Size(444, 24);
            this.m_LCIContourDistance.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_TabTool
            // 
            this.m_TabTool.Controls.Add(this.m_LayoutControlTool);
            this.m_TabTool.Name = "m_TabTool";
            resources.ApplyResources(this.m_TabTool, "m_TabTool");
            // 
            // m_LayoutControlTool
            // 
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadOutFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadInFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DIContourFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboTechnologyType);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboSpotType);
            this.m_LayoutControlTool.Controls.Add(this.m_DIPathWidth);
            resources.ApplyResources(this.m_LayoutControlTool, "m_LayoutControlTool");
            this.m_LayoutControlTool.Name = "m_LayoutControlTool";
            this.m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 449, 650, 400);
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            this.m_LayoutControlTool.Root = this.m_LCToolRoot;
            // 
            // m_DILeadOutFeed
            // 
            this.m_DILeadOutFeed.AllowFormulaEdit = false;
            this.m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
            this.m_DILeadOutFeed.MaxValue = 9999999999D;
            this.m_DILeadOutFeed.MinValue = 0.001D;
            this.m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            this.m_DILeadOutFeed.NeedSelectAll = false;
            this.m_DILeadOutFeed.Parameters = null;
            this.m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons"))))});
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DILeadOutFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DILeadOutFeed.SpeedInput = true;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DILeadOutFeed.Value = 150D;
            // 
            // m_DILeadInFeed
            // 
            this.m_DILeadInFeed.AllowFormulaEdit = false;
            this.m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
            this.m_DILeadInFeed.MaxValue = 9999999999D;
            this.m_DILeadInFeed.MinValue = 0.001D;
            this.m_DILeadInFeed.Name = "m_DILeadInFeed";
            this.m_DILeadInFeed.NeedSelectAll = false;
            this.m_DILeadInFeed.Parameters = null;
            this.m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons"))))});
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DILeadInFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DILeadInFeed.SpeedInput = true;
            this.m_DILeadInFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DILeadInFeed.Value = 150D;
            // 
            // m_DIContourFeed
            // 
            this.m_DIContourFeed.AllowFormulaEdit = false;
            this.m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
            this.m_DIContourFeed.MaxValue = 9999999999D;
            this.m_DIContourFeed.MinValue = 0.001D;
            this.m_DIContourFeed.Name = "m_DIContourFeed";
            this.m_DIContourFeed.NeedSelectAll = false;
            this.m_DIContourFeed.Parameters = null;
            this.m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons"))))});
            this.m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DIContourFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIContourFeed.SpeedInput = true;
            this.m_DIContourFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIContourFeed.Value = 250D;
            // 
            // m_ComboTechnologyType
            // 
            resources.ApplyResources(this.m_ComboTechnologyType, "m_ComboTechnologyType");
            this.m_ComboTechnologyType.Name = "m_ComboTechnologyType";
            this.m_ComboTechnologyType.Properties.Appearance.Options.UseTextOptions = true;
            this.m_ComboTechnologyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_ComboTechnologyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboTechnologyType.Properties.Buttons"))))});
            this.m_ComboTechnologyType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboTechnologyType.Properties.Items")});
            this.m_ComboTechnologyType.StyleController = this.m_LayoutControlTool;
            // 
            // m_ComboSpotType
            // 
            resources.ApplyResources(this.m_ComboSpotType, "m_ComboSpotType");
            this.m_ComboSpotType.Name = "m_ComboSpotType";
            this.m_ComboSpotType.Properties.Appearance.Options.UseTextOptions = true;
            this.m_ComboSpotType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_ComboSpotType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboSpotType.Properties.Buttons"))))});
            this.m_ComboSpotType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboSpotType.Properties.Items")});
            this.m_ComboSpotType.StyleController = this.m_LayoutControlTool;
            // 
            // m_DIPathWidth
            // 
            this.m_DIPathWidth.AllowFormulaEdit = false;
            this.m_DIPathWidth.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPathWidth, "m_DIPathWidth");
            this.m_DIPathWidth.MaxValue = 9999999999999D;
            this.m_DIPathWidth.MinValue = 0.001D;
            this.m_DIPathWidth.Name = "m_DIPathWidth";
            this.m_DIPathWidth.NeedSelectAll = false;
            this.m_DIPathWidth.Parameters = null;
            this.m_DIPathWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPathWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPathWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathWidth.Properties.Buttons"))))});
            this.m_DIPathWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPathWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathWidth.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPathWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathWidth.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.m_DIPathWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIPathWidth.SpeedInput = false;
            this.m_DIPathWidth.StyleController = this.m_LayoutControlTool;
            this.m_DIPathWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIPathWidth.Value = 0.1D;
            // 
            // m_LCToolRoot
            // 
            this.m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCToolRoot.GroupBordersVisible = false;
            this.m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCGWeldingParameters,
            this.m_LCGTechnology});
            this.m_LCToolRoot.Name = "m_LCToolRoot";
            this.m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCToolRoot.Size = new System.Drawing.Size(471, 737);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 702);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(467, 31);
            // 
            // m_LCGWeldingParameters
            // 
            this.m_LCGWeldingParameters.ExpandButtonVisible = true;
            this.m_LCGWeldingParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPathWidth,
            this.m_LCISpotType});
            this.m_LCGWeldingParameters.Location = new System.Drawing.Point(0, 0);
            this.m_LCGWeldingParameters.Name = "m_LCGWeldingParameters";
            this.m_LCGWeldingParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGWeldingParameters.Size = new System.Drawing.Size(467, 75);
            resources.ApplyResources(this.m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            this.m_LCIPathWidth.Control = this.m_DIPathWidth;
            this.m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPathWidth.Name = "m_LCIPathWidth";
            this.m_LCIPathWidth.Size = new System.Drawing.Size(461, 24);
            resources.ApplyResources(this.m_LCIPathWidth, "m_LCIPathWidth");
            this.m_LCIPathWidth.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCISpotType
            // 
            this.m_LCISpotType.Control = this.m_ComboSpotType;
            this.m_LCISpotType.Location = new System.Drawing.Point(0, 0);
            this.m_LCISpotType.Name = "m_LCISpotType";
            this.m_LCISpotType.Size = new System.Drawing.Size(461, 24);
            resources.ApplyResources(this.m_LCISpotType, "m_LCISpotType");
            this.m_LCISpotType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCGTechnology
            // 
            this.m_LCGTechnology.ExpandButtonVisible = true;
            this.m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITechType,
            this.emptySpaceItem2,
            this.m_LCIContourFeed,
            this.m_LCILeadInFeed,
            this.m_LCILeadOutFeed});
            this.m_LCGTechnology.Location = new System.Drawing.Point(0, 75);
            this.m_LCGTechnology.Name = "m_LCGTechnology";
            this.m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTechnology.Size = new System.Drawing.Size(467, 627);
            resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            this.m_LCITechType.Control = this.m_ComboTechnologyType;
            this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
            this.m_LCITechType.Name = "m_LCITechType";
            this.m_LCITechType.Size = new System.Drawing.Size(461, 24);
            resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
            this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(461, 504);
            // 
            // m_LCIContourFeed
            // 
            this.m_LCIContourFeed.Control = this.m_DIContourFeed;
            this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourFeed.Name = "m_LCIContourFeed";
            this.m_LCIContourFeed.Size = new System.Drawing.Size(461, 24);
            resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
            this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
            this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            this.m_LCILeadInFeed.Size = new System.Drawing.Size(461, 24);
            resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
            this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
            this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            this.m_LCILeadOutFeed.Size = new System.Drawing.Size(461, 24);
            resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
            this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_TabParameters
            // 
            this.m_TabParameters.Name = "m_TabParameters";
            resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
            // 
            // m_PopupMenuContours
            // 
            this.m_PopupMenuContours.Name = "m_PopupMenuContours";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 684);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(467, 49);
            // 
            // UserControlSideLaserWeldOffsetSlots2D
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "UserControlSideLaserWeldOffsetSlots2D";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
            this.m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICIPMinArcLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICIPTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_IICIPMinPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEnableCIPApproximation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEnableArcs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxSlotLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISlotDiameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICIPTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICIPMinPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApproximateCIPs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEnableArcMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICIPMinArcLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachRetract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApproachRetract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSlotParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxSlotLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M_LCISlotDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourDistance)).EndInit();
            this.m_TabTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).EndInit();
            this.m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSpotType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWeldingParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpotType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl m_TabControl;
        private DevExpress.XtraTab.XtraTabPage m_TabTool;
        private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
        private DevExpress.XtraTab.XtraTabPage m_TabParameters;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControlTool;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCToolRoot;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPathWidth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWeldingParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathWidth;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTechnology;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboSpotType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpotType;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboTechnologyType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITechType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;
        private DevExpress.XtraLayout.LayoutControl m_LCGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourDetails;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGSlotParameters;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuContours;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DICIPTolerance;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_IICIPMinPoints;
        private DevExpress.XtraEditors.CheckEdit m_CBEnableCIPApproximation;
        private DevExpress.XtraEditors.CheckEdit m_CBEnableArcs;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICIPTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICIPMinPoints;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApproximateCIPs;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEnableArcMoves;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DICIPMinArcLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICIPMinArcLength;
        private MiteVex.LaserTools.CAM.UserControls.UCApproachRetract m_UCApproachRetract;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApproachRetract;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGApproachRetract;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperationParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourTolerance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxSlotLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxSlotLength;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISlotDiameter;
        private DevExpress.XtraLayout.LayoutControlItem M_LCISlotDiameter;
        private UCContourSelection m_UCContourSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private UCContourDetails m_UCContourDetails;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourDetails;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourDistance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
