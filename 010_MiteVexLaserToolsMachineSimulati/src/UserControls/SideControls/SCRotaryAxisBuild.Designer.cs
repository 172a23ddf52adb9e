namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCRotaryAxisBuild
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCRotaryAxisBuild));
            this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            this.m_SEVisibleEnttity = new DevExpress.XtraEditors.SpinEdit();
            this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BSISetContourStart = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIContStartToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContStartToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContStartToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSISetContourEnd = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIContEndToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContEndToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContEndToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
            this.m_SEVisibleResult = new DevExpress.XtraEditors.SpinEdit();
            this.m_DIMaxBuildHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SBCalculateSurfaces = new DevExpress.XtraEditors.SimpleButton();
            this.userControlSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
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
            this.m_LblContourState = new DevExpress.XtraEditors.LabelControl();
            this.m_DIContourEndPos = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourStartPos = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIBuildStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGContourGeometry = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGContourParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITotalContourLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourStartPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourEndPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourState = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLevels = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIBuildStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGMaxBuildHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVisibleResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVisibleEntity = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.m_PopupMenuContours = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_PopupMenuEdges = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
            this.m_TabControl.SuspendLayout();
            this.m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).BeginInit();
            this.m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEVisibleEnttity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEVisibleResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxBuildHeight.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourEndPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourStartPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBuildStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourGeometry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalContourLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourStartPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEndPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourState)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBuildStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMaxBuildHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVisibleResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVisibleEntity)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuEdges)).BeginInit();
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
            this.m_LCGeometry.Controls.Add(this.m_SEVisibleEnttity);
            this.m_LCGeometry.Controls.Add(this.m_SEVisibleResult);
            this.m_LCGeometry.Controls.Add(this.m_DIMaxBuildHeight);
            this.m_LCGeometry.Controls.Add(this.m_SBCalculateSurfaces);
            this.m_LCGeometry.Controls.Add(this.userControlSelectionSequence);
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
            this.m_LCGeometry.Controls.Add(this.m_LblContourState);
            this.m_LCGeometry.Controls.Add(this.m_DIContourEndPos);
            this.m_LCGeometry.Controls.Add(this.m_DIContourStartPos);
            this.m_LCGeometry.Controls.Add(this.m_DIContourLength);
            this.m_LCGeometry.Controls.Add(this.m_DIBuildStep);
            resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
            this.m_LCGeometry.Name = "m_LCGeometry";
            this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1298, 161, 1348, 1158);
            this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LCGeometry.Root = this.m_LCGeometryRoot;
            // 
            // m_SEVisibleEnttity
            // 
            resources.ApplyResources(this.m_SEVisibleEnttity, "m_SEVisibleEnttity");
            this.m_SEVisibleEnttity.MenuManager = this.m_BarMgr;
            this.m_SEVisibleEnttity.Name = "m_SEVisibleEnttity";
            this.m_SEVisibleEnttity.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEVisibleEnttity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SEVisibleEnttity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SEVisibleEnttity.Properties.Buttons"))))});
            this.m_SEVisibleEnttity.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.m_SEVisibleEnttity.Properties.IsFloatValue = false;
            this.m_SEVisibleEnttity.Properties.MaskSettings.Set("mask", "N00");
            this.m_SEVisibleEnttity.StyleController = this.m_LCGeometry;
            this.m_SEVisibleEnttity.EditValueChanged += new System.EventHandler(this.m_SEVisibleEnttity_EditValueChanged);
            // 
            // m_BarMgr
            // 
            this.m_BarMgr.DockingEnabled = false;
            this.m_BarMgr.Form = this;
            this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BSISetContourStart,
            this.m_BBIContStartToEdgeStart,
            this.m_BBIContStartToEdgeEnd,
            this.m_BSISetContourEnd,
            this.m_BBIContEndToEdgeStart,
            this.m_BBIContEndToEdgeMid,
            this.m_BBIContEndToEdgeEnd,
            this.m_BBIContStartToEdgeMid});
            this.m_BarMgr.MaxItemId = 19;
            // 
            // m_BSISetContourStart
            // 
            resources.ApplyResources(this.m_BSISetContourStart, "m_BSISetContourStart");
            this.m_BSISetContourStart.Id = 3;
            this.m_BSISetContourStart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeMid),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeEnd)});
            this.m_BSISetContourStart.Name = "m_BSISetContourStart";
            // 
            // m_BBIContStartToEdgeStart
            // 
            this.m_BBIContStartToEdgeStart.Id = 13;
            this.m_BBIContStartToEdgeStart.Name = "m_BBIContStartToEdgeStart";
            // 
            // m_BBIContStartToEdgeMid
            // 
            this.m_BBIContStartToEdgeMid.Id = 18;
            this.m_BBIContStartToEdgeMid.Name = "m_BBIContStartToEdgeMid";
            // 
            // m_BBIContStartToEdgeEnd
            // 
            this.m_BBIContStartToEdgeEnd.Id = 14;
            this.m_BBIContStartToEdgeEnd.Name = "m_BBIContStartToEdgeEnd";
            // 
            // m_BSISetContourEnd
            // 
            resources.ApplyResources(this.m_BSISetContourEnd, "m_BSISetContourEnd");
            this.m_BSISetContourEnd.Id = 7;
            this.m_BSISetContourEnd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeMid),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeEnd)});
            this.m_BSISetContourEnd.Name = "m_BSISetContourEnd";
            // 
            // m_BBIContEndToEdgeStart
            // 
            this.m_BBIContEndToEdgeStart.Id = 15;
            this.m_BBIContEndToEdgeStart.Name = "m_BBIContEndToEdgeStart";
            // 
            // m_BBIContEndToEdgeMid
            // 
            this.m_BBIContEndToEdgeMid.Id = 16;
            this.m_BBIContEndToEdgeMid.Name = "m_BBIContEndToEdgeMid";
            // 
            // m_BBIContEndToEdgeEnd
            // 
            this.m_BBIContEndToEdgeEnd.Id = 17;
            this.m_BBIContEndToEdgeEnd.Name = "m_BBIContEndToEdgeEnd";
            // 
            // m_SEVisibleResult
            // 
            resources.ApplyResources(this.m_SEVisibleResult, "m_SEVisibleResult");
            this.m_SEVisibleResult.MenuManager = this.m_BarMgr;
            this.m_SEVisibleResult.Name = "m_SEVisibleResult";
            this.m_SEVisibleResult.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEVisibleResult.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SEVisibleResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SEVisibleResult.Properties.Buttons"))))});
            this.m_SEVisibleResult.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.m_SEVisibleResult.Properties.IsFloatValue = false;
            this.m_SEVisibleResult.Properties.MaskSettings.Set("mask", "N00");
            this.m_SEVisibleResult.StyleController = this.m_LCGeometry;
            this.m_SEVisibleResult.EditValueChanged += new System.EventHandler(this.m_SEVisibleResult_EditValueChanged);
            // 
            // m_DIMaxBuildHeight
            // 
            this.m_DIMaxBuildHeight.AllowFormulaEdit = false;
            this.m_DIMaxBuildHeight.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxBuildHeight, "m_DIMaxBuildHeight");
            this.m_DIMaxBuildHeight.MaxValue = 0D;
            this.m_DIMaxBuildHeight.MinValue = 0D;
            this.m_DIMaxBuildHeight.Name = "m_DIMaxBuildHeight";
            this.m_DIMaxBuildHeight.NeedSelectAll = false;
            this.m_DIMaxBuildHeight.Parameters = null;
            this.m_DIMaxBuildHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxBuildHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxBuildHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxBuildHeight.Properties.Buttons"))))});
            this.m_DIMaxBuildHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxBuildHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxBuildHeight.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxBuildHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxBuildHeight.SpeedInput = false;
            this.m_DIMaxBuildHeight.StyleController = this.m_LCGeometry;
            this.m_DIMaxBuildHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMaxBuildHeight.Value = 10D;
            this.m_DIMaxBuildHeight.EditValueChanged += new System.EventHandler(this.m_DIMaxBuildHeight_EditValueChanged);
            // 
            // m_SBCalculateSurfaces
            // 
            resources.ApplyResources(this.m_SBCalculateSurfaces, "m_SBCalculateSurfaces");
            this.m_SBCalculateSurfaces.Name = "m_SBCalculateSurfaces";
            this.m_SBCalculateSurfaces.StyleController = this.m_LCGeometry;
            this.m_SBCalculateSurfaces.Click += new System.EventHandler(this.m_SBCalculateSurfaces_Click);
            // 
            // userControlSelectionSequence
            // 
            resources.ApplyResources(this.userControlSelectionSequence, "userControlSelectionSequence");
            this.userControlSelectionSequence.Name = "userControlSelectionSequence";
            this.userControlSelectionSequence.Sequence = null;
            this.userControlSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(this.m_TBOpName, "m_TBOpName");
            this.m_TBOpName.MenuManager = this.m_BarMgr;
            this.m_TBOpName.Name = "m_TBOpName";
            this.m_TBOpName.StyleController = this.m_LCGeometry;
            // 
            // m_DIContourTolerance
            // 
            this.m_DIContourTolerance.AllowFormulaEdit = false;
            this.m_DIContourTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourTolerance, "m_DIContourTolerance");
            this.m_DIContourTolerance.MaxValue = 10D;
            this.m_DIContourTolerance.MenuManager = this.m_BarMgr;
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
            this.m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourTolerance.Value = 0.01D;
            // 
            // m_DIConnectionFeed
            // 
            this.m_DIConnectionFeed.AllowFormulaEdit = false;
            this.m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIConnectionFeed, "m_DIConnectionFeed");
            this.m_DIConnectionFeed.MaxValue = 0D;
            this.m_DIConnectionFeed.MenuManager = this.m_BarMgr;
            this.m_DIConnectionFeed.MinValue = 0D;
            this.m_DIConnectionFeed.Name = "m_DIConnectionFeed";
            this.m_DIConnectionFeed.NeedSelectAll = false;
            this.m_DIConnectionFeed.Parameters = null;
            this.m_DIConnectionFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIConnectionFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIConnectionFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons"))))});
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = false;
            this.m_DIConnectionFeed.StyleController = this.m_LCGeometry;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIConnectionFeed.Value = 0D;
            // 
            // m_DISafeRetractFeed
            // 
            this.m_DISafeRetractFeed.AllowFormulaEdit = false;
            this.m_DISafeRetractFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractFeed, "m_DISafeRetractFeed");
            this.m_DISafeRetractFeed.MaxValue = 0D;
            this.m_DISafeRetractFeed.MenuManager = this.m_BarMgr;
            this.m_DISafeRetractFeed.MinValue = 0D;
            this.m_DISafeRetractFeed.Name = "m_DISafeRetractFeed";
            this.m_DISafeRetractFeed.NeedSelectAll = false;
            this.m_DISafeRetractFeed.Parameters = null;
            this.m_DISafeRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISafeRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISafeRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractFeed.Properties.Buttons"))))});
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.SpeedInput = false;
            this.m_DISafeRetractFeed.StyleController = this.m_LCGeometry;
            this.m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DISafeRetractFeed.Value = 0D;
            // 
            // m_DISafeRetractDistance
            // 
            this.m_DISafeRetractDistance.AllowFormulaEdit = false;
            this.m_DISafeRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractDistance, "m_DISafeRetractDistance");
            this.m_DISafeRetractDistance.MaxValue = 0D;
            this.m_DISafeRetractDistance.MenuManager = this.m_BarMgr;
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
            this.m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DICIPMinArcLength.MenuManager = this.m_BarMgr;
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
            this.m_DICIPMinArcLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DICIPMinArcLength.Value = 5D;
            // 
            // m_DICIPTolerance
            // 
            this.m_DICIPTolerance.AllowFormulaEdit = false;
            this.m_DICIPTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DICIPTolerance, "m_DICIPTolerance");
            this.m_DICIPTolerance.MaxValue = 0D;
            this.m_DICIPTolerance.MenuManager = this.m_BarMgr;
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
            this.m_DICIPTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DICIPTolerance.Value = 0.05D;
            this.m_DICIPTolerance.ValueChanged += new System.EventHandler(this.m_DICIPTolerance_ValueChanged);
            // 
            // m_IICIPMinPoints
            // 
            resources.ApplyResources(this.m_IICIPMinPoints, "m_IICIPMinPoints");
            this.m_IICIPMinPoints.MaxValue = 0;
            this.m_IICIPMinPoints.MenuManager = this.m_BarMgr;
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
            this.m_CBEnableCIPApproximation.MenuManager = this.m_BarMgr;
            this.m_CBEnableCIPApproximation.Name = "m_CBEnableCIPApproximation";
            this.m_CBEnableCIPApproximation.Properties.Caption = resources.GetString("m_CBEnableCIPApproximation.Properties.Caption");
            this.m_CBEnableCIPApproximation.StyleController = this.m_LCGeometry;
            this.m_CBEnableCIPApproximation.CheckedChanged += new System.EventHandler(this.m_CBEnableCIPApproximation_CheckedChanged);
            // 
            // m_CBEnableArcs
            // 
            resources.ApplyResources(this.m_CBEnableArcs, "m_CBEnableArcs");
            this.m_CBEnableArcs.MenuManager = this.m_BarMgr;
            this.m_CBEnableArcs.Name = "m_CBEnableArcs";
            this.m_CBEnableArcs.Properties.Caption = resources.GetString("m_CBEnableArcs.Properties.Caption");
            this.m_CBEnableArcs.StyleController = this.m_LCGeometry;
            this.m_CBEnableArcs.CheckedChanged += new System.EventHandler(this.m_CBEnableArcs_CheckedChanged);
            // 
            // m_LblContourState
            // 
            this.m_LblContourState.Appearance.Options.UseTextOptions = true;
            this.m_LblContourState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.m_LblContourState, "m_LblContourState");
            this.m_LblContourState.Name = "m_LblContourState";
            this.m_LblContourState.StyleController = this.m_LCGeometry;
            // 
            // m_DIContourEndPos
            // 
            this.m_DIContourEndPos.AllowFormulaEdit = false;
            this.m_DIContourEndPos.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourEndPos, "m_DIContourEndPos");
            this.m_DIContourEndPos.MaxValue = 0D;
            this.m_DIContourEndPos.MinValue = 0D;
            this.m_DIContourEndPos.Name = "m_DIContourEndPos";
            this.m_DIContourEndPos.NeedSelectAll = false;
            this.m_DIContourEndPos.Parameters = null;
            this.m_DIContourEndPos.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourEndPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourEndPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourEndPos.Properties.Buttons"))))});
            this.m_DIContourEndPos.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIContourEndPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourEndPos.Properties.EditFormat.FormatString = "0.####";
            this.m_DIContourEndPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourEndPos.SpeedInput = false;
            this.m_DIContourEndPos.StyleController = this.m_LCGeometry;
            this.m_DIContourEndPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIContourEndPos.Value = 0D;
            // 
            // m_DIContourStartPos
            // 
            this.m_DIContourStartPos.AllowFormulaEdit = false;
            this.m_DIContourStartPos.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourStartPos, "m_DIContourStartPos");
            this.m_DIContourStartPos.MaxValue = 0D;
            this.m_DIContourStartPos.MinValue = 0D;
            this.m_DIContourStartPos.Name = "m_DIContourStartPos";
            this.m_DIContourStartPos.NeedSelectAll = false;
            this.m_DIContourStartPos.Parameters = null;
            this.m_DIContourStartPos.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourStartPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourStartPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourStartPos.Properties.Buttons"))))});
            this.m_DIContourStartPos.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIContourStartPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourStartPos.Properties.EditFormat.FormatString = "0.####";
            this.m_DIContourStartPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourStartPos.SpeedInput = false;
            this.m_DIContourStartPos.StyleController = this.m_LCGeometry;
            this.m_DIContourStartPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIContourStartPos.Value = 0D;
            // 
            // m_DIContourLength
            // 
            this.m_DIContourLength.AllowFormulaEdit = false;
            this.m_DIContourLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourLength, "m_DIContourLength");
            this.m_DIContourLength.MaxValue = 0D;
            this.m_DIContourLength.MinValue = 0D;
            this.m_DIContourLength.Name = "m_DIContourLength";
            this.m_DIContourLength.NeedSelectAll = false;
            this.m_DIContourLength.Parameters = null;
            this.m_DIContourLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourLength.Properties.Buttons"))))});
            this.m_DIContourLength.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIContourLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourLength.Properties.EditFormat.FormatString = "0.####";
            this.m_DIContourLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourLength.Properties.ReadOnly = true;
            this.m_DIContourLength.SpeedInput = false;
            this.m_DIContourLength.StyleController = this.m_LCGeometry;
            this.m_DIContourLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIContourLength.Value = 0D;
            // 
            // m_DIBuildStep
            // 
            this.m_DIBuildStep.AllowFormulaEdit = false;
            this.m_DIBuildStep.CustomSuffix = "";
            resources.ApplyResources(this.m_DIBuildStep, "m_DIBuildStep");
            this.m_DIBuildStep.MaxValue = 0D;
            this.m_DIBuildStep.MinValue = 0D;
            this.m_DIBuildStep.Name = "m_DIBuildStep";
            this.m_DIBuildStep.NeedSelectAll = false;
            this.m_DIBuildStep.Parameters = null;
            this.m_DIBuildStep.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIBuildStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIBuildStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIBuildStep.Properties.Buttons"))))});
            this.m_DIBuildStep.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIBuildStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBuildStep.Properties.EditFormat.FormatString = "0.####";
            this.m_DIBuildStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBuildStep.SpeedInput = false;
            this.m_DIBuildStep.StyleController = this.m_LCGeometry;
            this.m_DIBuildStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIBuildStep.Value = 1D;
            this.m_DIBuildStep.EditValueChanged += new System.EventHandler(this.m_DIBuildStep_EditValueChanged);
            // 
            // m_LCGeometryRoot
            // 
            this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGeometryRoot.GroupBordersVisible = false;
            this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGContourGeometry,
            this.m_LCGContourParameters,
            this.m_LCGPathOptions,
            this.m_LCGApproachRetract,
            this.m_LCGOperationParameters,
            this.m_LCIOpName,
            this.layoutControlItem2,
            this.m_LCGLevels,
            this.m_LCIVisibleResult,
            this.m_LCIVisibleEntity});
            this.m_LCGeometryRoot.Name = "Root";
            this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGeometryRoot.Size = new System.Drawing.Size(382, 634);
            this.m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCGContourGeometry
            // 
            this.m_LCGContourGeometry.ExpandButtonVisible = true;
            this.m_LCGContourGeometry.ExpandOnDoubleClick = true;
            this.m_LCGContourGeometry.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.m_LCGContourGeometry.Location = new System.Drawing.Point(0, 24);
            this.m_LCGContourGeometry.Name = "m_LCGContourGeometry";
            this.m_LCGContourGeometry.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.m_LCGContourGeometry.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourGeometry.Size = new System.Drawing.Size(378, 127);
            resources.ApplyResources(this.m_LCGContourGeometry, "m_LCGContourGeometry");
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.userControlSelectionSequence;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(372, 100);
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCGContourParameters
            // 
            this.m_LCGContourParameters.ExpandButtonVisible = true;
            this.m_LCGContourParameters.Expanded = false;
            this.m_LCGContourParameters.ExpandOnDoubleClick = true;
            this.m_LCGContourParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITotalContourLength,
            this.m_LCIContourStartPos,
            this.m_LCIContourEndPos,
            this.m_LCIContourState});
            this.m_LCGContourParameters.Location = new System.Drawing.Point(0, 526);
            this.m_LCGContourParameters.Name = "m_LCGContourParameters";
            this.m_LCGContourParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourParameters.Size = new System.Drawing.Size(378, 30);
            resources.ApplyResources(this.m_LCGContourParameters, "m_LCGContourParameters");
            this.m_LCGContourParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // m_LCITotalContourLength
            // 
            this.m_LCITotalContourLength.Control = this.m_DIContourLength;
            this.m_LCITotalContourLength.Location = new System.Drawing.Point(0, 0);
            this.m_LCITotalContourLength.Name = "m_LCITotalContourLength";
            this.m_LCITotalContourLength.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCITotalContourLength, "m_LCITotalContourLength");
            this.m_LCITotalContourLength.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIContourStartPos
            // 
            this.m_LCIContourStartPos.Control = this.m_DIContourStartPos;
            this.m_LCIContourStartPos.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourStartPos.Name = "m_LCIContourStartPos";
            this.m_LCIContourStartPos.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIContourStartPos, "m_LCIContourStartPos");
            this.m_LCIContourStartPos.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIContourEndPos
            // 
            this.m_LCIContourEndPos.Control = this.m_DIContourEndPos;
            this.m_LCIContourEndPos.Location = new System.Drawing.Point(0, 48);
            this.m_LCIContourEndPos.Name = "m_LCIContourEndPos";
            this.m_LCIContourEndPos.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIContourEndPos, "m_LCIContourEndPos");
            this.m_LCIContourEndPos.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIContourState
            // 
            this.m_LCIContourState.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_LCIContourState.Control = this.m_LblContourState;
            this.m_LCIContourState.Location = new System.Drawing.Point(0, 72);
            this.m_LCIContourState.MaxSize = new System.Drawing.Size(0, 23);
            this.m_LCIContourState.MinSize = new System.Drawing.Size(88, 23);
            this.m_LCIContourState.Name = "m_LCIContourState";
            this.m_LCIContourState.Size = new System.Drawing.Size(372, 23);
            this.m_LCIContourState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_LCIContourState, "m_LCIContourState");
            this.m_LCIContourState.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCGPathOptions
            // 
            this.m_LCGPathOptions.ExpandButtonVisible = true;
            this.m_LCGPathOptions.ExpandOnDoubleClick = true;
            this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCICIPTolerance,
            this.m_LCICIPMinPoints,
            this.m_LCIApproximateCIPs,
            this.m_LCIEnableArcMoves,
            this.m_LCICIPMinArcLength,
            this.layoutControlItem1});
            this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 355);
            this.m_LCGPathOptions.Name = "m_LCGPathOptions";
            this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPathOptions.Size = new System.Drawing.Size(378, 171);
            resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCICIPTolerance
            // 
            this.m_LCICIPTolerance.Control = this.m_DICIPTolerance;
            this.m_LCICIPTolerance.Location = new System.Drawing.Point(0, 72);
            this.m_LCICIPTolerance.Name = "m_LCICIPTolerance";
            this.m_LCICIPTolerance.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCICIPTolerance, "m_LCICIPTolerance");
            this.m_LCICIPTolerance.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCICIPMinPoints
            // 
            this.m_LCICIPMinPoints.Control = this.m_IICIPMinPoints;
            this.m_LCICIPMinPoints.Location = new System.Drawing.Point(0, 96);
            this.m_LCICIPMinPoints.Name = "m_LCICIPMinPoints";
            this.m_LCICIPMinPoints.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCICIPMinPoints, "m_LCICIPMinPoints");
            this.m_LCICIPMinPoints.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIApproximateCIPs
            // 
            this.m_LCIApproximateCIPs.Control = this.m_CBEnableCIPApproximation;
            this.m_LCIApproximateCIPs.Location = new System.Drawing.Point(0, 48);
            this.m_LCIApproximateCIPs.Name = "m_LCIApproximateCIPs";
            this.m_LCIApproximateCIPs.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIApproximateCIPs, "m_LCIApproximateCIPs");
            this.m_LCIApproximateCIPs.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIEnableArcMoves
            // 
            this.m_LCIEnableArcMoves.Control = this.m_CBEnableArcs;
            this.m_LCIEnableArcMoves.Location = new System.Drawing.Point(0, 24);
            this.m_LCIEnableArcMoves.Name = "m_LCIEnableArcMoves";
            this.m_LCIEnableArcMoves.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIEnableArcMoves, "m_LCIEnableArcMoves");
            this.m_LCIEnableArcMoves.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCICIPMinArcLength
            // 
            this.m_LCICIPMinArcLength.Control = this.m_DICIPMinArcLength;
            this.m_LCICIPMinArcLength.Location = new System.Drawing.Point(0, 120);
            this.m_LCICIPMinArcLength.Name = "m_LCICIPMinArcLength";
            this.m_LCICIPMinArcLength.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCICIPMinArcLength, "m_LCICIPMinArcLength");
            this.m_LCICIPMinArcLength.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_DIContourTolerance;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(372, 24);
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
            this.m_LCGApproachRetract.Location = new System.Drawing.Point(0, 325);
            this.m_LCGApproachRetract.Name = "m_LCGApproachRetract";
            this.m_LCGApproachRetract.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGApproachRetract.Size = new System.Drawing.Size(378, 30);
            resources.ApplyResources(this.m_LCGApproachRetract, "m_LCGApproachRetract");
            // 
            // m_LCIApproachRetract
            // 
            this.m_LCIApproachRetract.Control = this.m_UCApproachRetract;
            this.m_LCIApproachRetract.Location = new System.Drawing.Point(0, 0);
            this.m_LCIApproachRetract.MaxSize = new System.Drawing.Size(10003, 225);
            this.m_LCIApproachRetract.MinSize = new System.Drawing.Size(24, 225);
            this.m_LCIApproachRetract.Name = "m_LCIApproachRetract";
            this.m_LCIApproachRetract.Size = new System.Drawing.Size(339, 225);
            this.m_LCIApproachRetract.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCIApproachRetract.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            this.m_LCGOperationParameters.ExpandButtonVisible = true;
            this.m_LCGOperationParameters.ExpandOnDoubleClick = true;
            this.m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionFeed,
            this.m_LCISafeRetractFeed,
            this.m_LCISafeRetractDistance});
            this.m_LCGOperationParameters.Location = new System.Drawing.Point(0, 151);
            this.m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            this.m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGOperationParameters.Size = new System.Drawing.Size(378, 99);
            resources.ApplyResources(this.m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(372, 24);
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
            this.m_LCISafeRetractFeed.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            this.m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            this.m_LCISafeRetractDistance.Control = this.m_DISafeRetractDistance;
            this.m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            this.m_LCISafeRetractDistance.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            this.m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIOpName
            // 
            this.m_LCIOpName.Control = this.m_TBOpName;
            this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOpName.Name = "m_LCIOpName";
            this.m_LCIOpName.Size = new System.Drawing.Size(378, 24);
            resources.ApplyResources(this.m_LCIOpName, "m_LCIOpName");
            this.m_LCIOpName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBCalculateSurfaces;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 556);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(378, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCGLevels
            // 
            this.m_LCGLevels.ExpandButtonVisible = true;
            this.m_LCGLevels.ExpandOnDoubleClick = true;
            this.m_LCGLevels.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIBuildStep,
            this.m_LCGMaxBuildHeight});
            this.m_LCGLevels.Location = new System.Drawing.Point(0, 250);
            this.m_LCGLevels.Name = "m_LCGLevels";
            this.m_LCGLevels.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLevels.Size = new System.Drawing.Size(378, 75);
            resources.ApplyResources(this.m_LCGLevels, "m_LCGLevels");
            // 
            // m_LCIBuildStep
            // 
            this.m_LCIBuildStep.Control = this.m_DIBuildStep;
            resources.ApplyResources(this.m_LCIBuildStep, "m_LCIBuildStep");
            this.m_LCIBuildStep.Location = new System.Drawing.Point(0, 0);
            this.m_LCIBuildStep.Name = "m_LCIBuildStep";
            this.m_LCIBuildStep.Size = new System.Drawing.Size(372, 24);
            this.m_LCIBuildStep.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCGMaxBuildHeight
            // 
            this.m_LCGMaxBuildHeight.Control = this.m_DIMaxBuildHeight;
            this.m_LCGMaxBuildHeight.Location = new System.Drawing.Point(0, 24);
            this.m_LCGMaxBuildHeight.Name = "m_LCGMaxBuildHeight";
            this.m_LCGMaxBuildHeight.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCGMaxBuildHeight, "m_LCGMaxBuildHeight");
            this.m_LCGMaxBuildHeight.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIVisibleResult
            // 
            this.m_LCIVisibleResult.Control = this.m_SEVisibleResult;
            this.m_LCIVisibleResult.Location = new System.Drawing.Point(0, 582);
            this.m_LCIVisibleResult.Name = "m_LCIVisibleResult";
            this.m_LCIVisibleResult.Size = new System.Drawing.Size(378, 24);
            resources.ApplyResources(this.m_LCIVisibleResult, "m_LCIVisibleResult");
            this.m_LCIVisibleResult.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIVisibleEntity
            // 
            this.m_LCIVisibleEntity.Control = this.m_SEVisibleEnttity;
            this.m_LCIVisibleEntity.Location = new System.Drawing.Point(0, 606);
            this.m_LCIVisibleEntity.Name = "m_LCIVisibleEntity";
            this.m_LCIVisibleEntity.Size = new System.Drawing.Size(378, 24);
            resources.ApplyResources(this.m_LCIVisibleEntity, "m_LCIVisibleEntity");
            this.m_LCIVisibleEntity.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_TabTool
            // 
            this.m_TabTool.Controls.Add(this.m_LayoutControlTool);
            this.m_TabTool.Name = "m_TabTool";
            this.m_TabTool.PageVisible = false;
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
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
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
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DIPathWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_LCToolRoot.Size = new System.Drawing.Size(382, 634);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 602);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(378, 28);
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
            this.m_LCGWeldingParameters.Size = new System.Drawing.Size(378, 75);
            resources.ApplyResources(this.m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            this.m_LCIPathWidth.Control = this.m_DIPathWidth;
            this.m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPathWidth.Name = "m_LCIPathWidth";
            this.m_LCIPathWidth.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIPathWidth, "m_LCIPathWidth");
            this.m_LCIPathWidth.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCISpotType
            // 
            this.m_LCISpotType.Control = this.m_ComboSpotType;
            this.m_LCISpotType.Location = new System.Drawing.Point(0, 0);
            this.m_LCISpotType.Name = "m_LCISpotType";
            this.m_LCISpotType.Size = new System.Drawing.Size(372, 24);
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
            this.m_LCGTechnology.Size = new System.Drawing.Size(378, 527);
            resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            this.m_LCITechType.Control = this.m_ComboTechnologyType;
            this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
            this.m_LCITechType.Name = "m_LCITechType";
            this.m_LCITechType.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
            this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(372, 404);
            // 
            // m_LCIContourFeed
            // 
            this.m_LCIContourFeed.Control = this.m_DIContourFeed;
            this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourFeed.Name = "m_LCIContourFeed";
            this.m_LCIContourFeed.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
            this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
            this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            this.m_LCILeadInFeed.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
            this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
            this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            this.m_LCILeadOutFeed.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
            this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_TabParameters
            // 
            this.m_TabParameters.Name = "m_TabParameters";
            this.m_TabParameters.PageVisible = false;
            resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
            // 
            // m_PopupMenuContours
            // 
            this.m_PopupMenuContours.Manager = this.m_BarMgr;
            this.m_PopupMenuContours.Name = "m_PopupMenuContours";
            // 
            // m_PopupMenuEdges
            // 
            this.m_PopupMenuEdges.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISetContourStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISetContourEnd)});
            this.m_PopupMenuEdges.Manager = this.m_BarMgr;
            this.m_PopupMenuEdges.Name = "m_PopupMenuEdges";
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // SCRotaryAxisBuild
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "SCRotaryAxisBuild";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
            this.m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_SEVisibleEnttity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEVisibleResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxBuildHeight.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourEndPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourStartPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBuildStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalContourLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEndPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourState)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBuildStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMaxBuildHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVisibleResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVisibleEntity)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuEdges)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourParameters;
        private DevExpress.XtraEditors.LabelControl m_LblContourState;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourEndPos;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourStartPos;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITotalContourLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourStartPos;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourEndPos;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourState;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuContours;
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraBars.BarSubItem m_BSISetContourStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeEnd;
        private DevExpress.XtraBars.BarSubItem m_BSISetContourEnd;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeMid;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeEnd;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuEdges;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeMid;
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
        private DevExpress.Utils.ToolTipController toolTipController;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence userControlSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton m_SBCalculateSurfaces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIBuildStep;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLevels;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBuildStep;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxBuildHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCGMaxBuildHeight;
        private DevExpress.XtraEditors.SpinEdit m_SEVisibleResult;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVisibleResult;
        private DevExpress.XtraEditors.SpinEdit m_SEVisibleEnttity;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVisibleEntity;
    }
}
