using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  partial class UserControlSideLaserWeld2D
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
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideLaserWeld2D));
      m_TabControl = new XtraTabControl();
      m_TabGeometry = new XtraTabPage();
      this.m_LCGeometry = new LayoutControl();
      this.m_UCContourDetails = new UCContourDetails();
      this.m_UCContourSelection = new UCContourSelection();
      this.m_TBOpName = new TextEdit();
      this.m_BarMgr = new BarManager(this.components);
      this.m_BBISaveDefaults = new BarButtonItem();
      this.m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
      this.m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
      this.m_CBProjectToCurrentWorkplane = new DevExpress.XtraEditors.CheckEdit();
      this.m_LCGeometryRoot = new LayoutControlGroup();
      this.m_LCGContours = new LayoutControlGroup();
      this.m_LCIContourSelection = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIOpName = new LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCGContourParameters = new LayoutControlGroup();
      this.m_LCIProjectToCurrentWorkplane = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIContourDetails = new DevExpress.XtraLayout.LayoutControlItem();
      m_TabParameters = new XtraTabPage();
      this.m_LCParameters = new LayoutControl();
      this.m_DIConnectionFeed = new DoubleInputSpinEdit();
      this.m_DISafeRetractFeed = new DoubleInputSpinEdit();
      this.m_DISafeRetractDistance = new DoubleInputSpinEdit();
      this.m_DIContourOffset = new DoubleInputSpinEdit();
      this.m_DISideAngle = new DoubleInputSpinEdit();
      this.m_DIAdvancingAngle = new DoubleInputSpinEdit();
      this.m_DIContourTolerance = new DoubleInputSpinEdit();
      this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
      this.Root = new LayoutControlGroup();
      m_LCGOperationParameters = new LayoutControlGroup();
      this.m_LCIConnectionFeed = new LayoutControlItem();
      this.m_LCISafeRetractFeed = new LayoutControlItem();
      this.m_LCISafeRetractDistance = new LayoutControlItem();
      this.m_LCGPathOptions = new LayoutControlGroup();
      this.m_LCIContourTolerance = new LayoutControlItem();
      this.m_LCIContourOffset = new LayoutControlItem();
      emptySpaceItem3 = new EmptySpaceItem();
      this.m_LCGAxisTiltOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCISideAngle = new LayoutControlItem();
      this.m_LCIAdvancingAngle = new LayoutControlItem();
      this.m_LCGArcOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCIArcFitSettings = new LayoutControlItem();
      m_TabLinks = new XtraTabPage();
      this.m_LCLinks = new LayoutControl();
      this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
      this.m_UCLeadInLeadOut = new MiteVex.LaserTools.CAM.UserControls.UCLeadInLeadOut();
      layoutControlGroup1 = new LayoutControlGroup();
      this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCIConnectionSettings = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCILeads = new LayoutControlGroup();
      this.m_LCILeadInOut = new DevExpress.XtraLayout.LayoutControlItem();
      m_TabTechnology = new XtraTabPage();
      this.m_LayoutControlTool = new LayoutControl();
      this.m_DILeadOutFeed = new DoubleInputSpinEdit();
      this.m_DILeadInFeed = new DoubleInputSpinEdit();
      this.m_DIContourFeed = new DoubleInputSpinEdit();
      this.m_ComboTechnologyType = new ComboBoxEdit();
      this.m_ComboSpotType = new ComboBoxEdit();
      this.m_DIPathWidth = new DoubleInputSpinEdit();
      this.m_LCToolRoot = new LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCGWeldingParameters = new LayoutControlGroup();
      this.m_LCIPathWidth = new LayoutControlItem();
      this.m_LCISpotType = new LayoutControlItem();
      this.m_LCGTechnology = new LayoutControlGroup();
      this.m_LCITechType = new LayoutControlItem();
      this.m_LCIContourFeed = new LayoutControlItem();
      this.m_LCILeadInFeed = new LayoutControlItem();
      this.m_LCILeadOutFeed = new LayoutControlItem();
      popupMenuDefaults = new PopupMenu(this.components);
      ((ISupportInitialize)(m_TabControl)).BeginInit();
      m_TabControl.SuspendLayout();
      m_TabGeometry.SuspendLayout();
      ((ISupportInitialize)(this.m_LCGeometry)).BeginInit();
      this.m_LCGeometry.SuspendLayout();
      ((ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_BarMgr)).BeginInit();
      ((ISupportInitialize)(this.m_CBProjectToCurrentWorkplane.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
      ((ISupportInitialize)(this.m_LCGContours)).BeginInit();
      ((ISupportInitialize)(this.m_LCIContourSelection)).BeginInit();
      ((ISupportInitialize)(this.m_LCIOpName)).BeginInit();
      ((ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((ISupportInitialize)(this.m_LCGContourParameters)).BeginInit();
      ((ISupportInitialize)(this.m_LCIProjectToCurrentWorkplane)).BeginInit();
      ((ISupportInitialize)(this.m_LCIContourDetails)).BeginInit();
      m_TabParameters.SuspendLayout();
      ((ISupportInitialize)(this.m_LCParameters)).BeginInit();
      this.m_LCParameters.SuspendLayout();
      ((ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DIContourOffset.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DIContourTolerance.Properties)).BeginInit();
      ((ISupportInitialize)(this.Root)).BeginInit();
      ((ISupportInitialize)(m_LCGOperationParameters)).BeginInit();
      ((ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
      ((ISupportInitialize)(this.m_LCISafeRetractFeed)).BeginInit();
      ((ISupportInitialize)(this.m_LCISafeRetractDistance)).BeginInit();
      ((ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
      ((ISupportInitialize)(this.m_LCIContourTolerance)).BeginInit();
      ((ISupportInitialize)(this.m_LCIContourOffset)).BeginInit();
      ((ISupportInitialize)(emptySpaceItem3)).BeginInit();
      ((ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
      ((ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
      ((ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
      ((ISupportInitialize)(this.m_LCGArcOptions)).BeginInit();
      ((ISupportInitialize)(this.m_LCIArcFitSettings)).BeginInit();
      m_TabLinks.SuspendLayout();
      ((ISupportInitialize)(this.m_LCLinks)).BeginInit();
      this.m_LCLinks.SuspendLayout();
      ((ISupportInitialize)(layoutControlGroup1)).BeginInit();
      ((ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
      ((ISupportInitialize)(this.m_LCIConnectionSettings)).BeginInit();
      ((ISupportInitialize)(this.m_LCILeads)).BeginInit();
      ((ISupportInitialize)(this.m_LCILeadInOut)).BeginInit();
      m_TabTechnology.SuspendLayout();
      ((ISupportInitialize)(this.m_LayoutControlTool)).BeginInit();
      this.m_LayoutControlTool.SuspendLayout();
      ((ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_ComboTechnologyType.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_ComboSpotType.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_DIPathWidth.Properties)).BeginInit();
      ((ISupportInitialize)(this.m_LCToolRoot)).BeginInit();
      ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((ISupportInitialize)(this.m_LCGWeldingParameters)).BeginInit();
      ((ISupportInitialize)(this.m_LCIPathWidth)).BeginInit();
      ((ISupportInitialize)(this.m_LCISpotType)).BeginInit();
      ((ISupportInitialize)(this.m_LCGTechnology)).BeginInit();
      ((ISupportInitialize)(this.m_LCITechType)).BeginInit();
      ((ISupportInitialize)(this.m_LCIContourFeed)).BeginInit();
      ((ISupportInitialize)(this.m_LCILeadInFeed)).BeginInit();
      ((ISupportInitialize)(this.m_LCILeadOutFeed)).BeginInit();
      ((ISupportInitialize)(popupMenuDefaults)).BeginInit();
      this.SuspendLayout();
      // 
      // m_TabControl
      // 
      m_TabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {new DevExpress.XtraTab.Buttons.CustomHeaderButton()});
      resources.ApplyResources(m_TabControl, "m_TabControl");
      m_TabControl.Name = "m_TabControl";
      m_TabControl.SelectedTabPage = m_TabGeometry;
      m_TabControl.TabPages.AddRange(new XtraTabPage[] {m_TabGeometry, m_TabParameters, m_TabLinks, m_TabTechnology});
      m_TabControl.CustomHeaderButtonClick += m_TabControl_CustomHeaderButtonClick;
      // 
      // m_TabGeometry
      // 
      m_TabGeometry.Controls.Add(this.m_LCGeometry);
      m_TabGeometry.Name = "m_TabGeometry";
      resources.ApplyResources(m_TabGeometry, "m_TabGeometry");
      // 
      // m_LCGeometry
      // 
      this.m_LCGeometry.Controls.Add(this.m_UCContourDetails);
      this.m_LCGeometry.Controls.Add(this.m_UCContourSelection);
      this.m_LCGeometry.Controls.Add(this.m_TBOpName);
      this.m_LCGeometry.Controls.Add(this.m_CBProjectToCurrentWorkplane);
      resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
      this.m_LCGeometry.Name = "m_LCGeometry";
      this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(878, 240, 650, 400);
      this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeMaxSize;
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
      this.m_UCContourDetails.RampingEnabled = true;
      this.m_UCContourDetails.RampingExpanded = false;
      this.m_UCContourDetails.RampingSettings = null;
      this.m_UCContourDetails.SelectButtonsVisible = true;
      this.m_UCContourDetails.FocusedEdgeChanged += new System.EventHandler(this.m_UCContourDetails_FocusedEdgeChanged);
      this.m_UCContourDetails.FocusedFaceChanged += new System.EventHandler(this.m_UCContourDetails_FocusedFaceChanged);
      // 
      // m_UCContourSelection
      // 
      resources.ApplyResources(this.m_UCContourSelection, "m_UCContourSelection");
      this.m_UCContourSelection.Name = "m_UCContourSelection";
      this.m_UCContourSelection.ShowContourPoints = false;
      this.m_UCContourSelection.ShowGlobalContourOverlap = true;
      this.m_UCContourSelection.FocusedContourChanged += new System.EventHandler(this.m_UCContourSelection_FocusedContourChanged);
      this.m_UCContourSelection.FocusedContourReversed += new System.EventHandler(this.m_UCContourSelection_FocusedContourReversed);
      // 
      // m_TBOpName
      // 
      resources.ApplyResources(this.m_TBOpName, "m_TBOpName");
      this.m_TBOpName.MenuManager = this.m_BarMgr;
      this.m_TBOpName.Name = "m_TBOpName";
      this.m_TBOpName.StyleController = this.m_LCGeometry;
      // 
      // m_BarMgr
      // 
      this.m_BarMgr.DockingEnabled = false;
      this.m_BarMgr.Form = this;
      this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBISaveDefaults,
            this.m_BSISaveDefaults,
            this.m_BSIResetDefaults});
      this.m_BarMgr.MaxItemId = 16;
      // 
      // m_BBISaveDefaults
      // 
      resources.ApplyResources(this.m_BBISaveDefaults, "m_BBISaveDefaults");
      this.m_BBISaveDefaults.Id = 13;
      this.m_BBISaveDefaults.Name = "m_BBISaveDefaults";
      // 
      // m_BSISaveDefaults
      // 
      resources.ApplyResources(this.m_BSISaveDefaults, "m_BSISaveDefaults");
      this.m_BSISaveDefaults.Id = 14;
      this.m_BSISaveDefaults.Name = "m_BSISaveDefaults";
      this.m_BSISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSISaveDefaults_ItemClick);
      // 
      // m_BSIResetDefaults
      // 
      resources.ApplyResources(this.m_BSIResetDefaults, "m_BSIResetDefaults");
      this.m_BSIResetDefaults.Id = 15;
      this.m_BSIResetDefaults.Name = "m_BSIResetDefaults";
      this.m_BSIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSIResetDefaults_ItemClick);
      // 
      // m_CBProjectToCurrentWorkplane
      // 
      resources.ApplyResources(this.m_CBProjectToCurrentWorkplane, "m_CBProjectToCurrentWorkplane");
      this.m_CBProjectToCurrentWorkplane.Name = "m_CBProjectToCurrentWorkplane";
      this.m_CBProjectToCurrentWorkplane.Properties.Caption = resources.GetString("m_CBProjectToCurrentWorkplane.Properties.Caption");
      this.m_CBProjectToCurrentWorkplane.StyleController = this.m_LCGeometry;
      // 
      // m_LCGeometryRoot
      // 
      this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.m_LCGeometryRoot.GroupBordersVisible = false;
      this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGContours,
            this.m_LCIOpName,
            this.emptySpaceItem4,
            this.m_LCGContourParameters});
      this.m_LCGeometryRoot.Name = "Root";
      this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
      this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this.m_LCGeometryRoot.Size = new System.Drawing.Size(324, 743);
      this.m_LCGeometryRoot.TextVisible = false;
      // 
      // m_LCGContours
      // 
      resources.ApplyResources(this.m_LCGContours, "m_LCGContours");
      this.m_LCGContours.ExpandButtonVisible = true;
      this.m_LCGContours.ExpandOnDoubleClick = true;
      this.m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourSelection});
      this.m_LCGContours.Location = new System.Drawing.Point(0, 24);
      this.m_LCGContours.Name = "m_LCGContours";
      this.m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGContours.Size = new System.Drawing.Size(320, 173);
      // 
      // m_LCIContourSelection
      // 
      this.m_LCIContourSelection.Control = this.m_UCContourSelection;
      this.m_LCIContourSelection.Location = new System.Drawing.Point(0, 0);
      this.m_LCIContourSelection.Name = "m_LCIContourSelection";
      this.m_LCIContourSelection.Size = new System.Drawing.Size(314, 146);
      this.m_LCIContourSelection.TextVisible = false;
      // 
      // m_LCIOpName
      // 
      this.m_LCIOpName.Control = this.m_TBOpName;
      this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
      this.m_LCIOpName.Name = "m_LCIOpName";
      this.m_LCIOpName.Size = new System.Drawing.Size(320, 24);
      resources.ApplyResources(this.m_LCIOpName, "m_LCIOpName");
      this.m_LCIOpName.TextSize = new System.Drawing.Size(83, 13);
      // 
      // emptySpaceItem4
      // 
      this.emptySpaceItem4.Location = new System.Drawing.Point(0, 457);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new System.Drawing.Size(320, 282);
      // 
      // m_LCGContourParameters
      // 
      this.m_LCGContourParameters.ExpandButtonVisible = true;
      this.m_LCGContourParameters.ExpandOnDoubleClick = true;
      this.m_LCGContourParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIProjectToCurrentWorkplane,
            this.m_LCIContourDetails});
      this.m_LCGContourParameters.Location = new System.Drawing.Point(0, 197);
      this.m_LCGContourParameters.Name = "m_LCGContourParameters";
      this.m_LCGContourParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGContourParameters.Size = new System.Drawing.Size(320, 260);
      resources.ApplyResources(this.m_LCGContourParameters, "m_LCGContourParameters");
      // 
      // m_LCIProjectToCurrentWorkplane
      // 
      this.m_LCIProjectToCurrentWorkplane.Control = this.m_CBProjectToCurrentWorkplane;
      resources.ApplyResources(this.m_LCIProjectToCurrentWorkplane, "m_LCIProjectToCurrentWorkplane");
      this.m_LCIProjectToCurrentWorkplane.Location = new System.Drawing.Point(0, 209);
      this.m_LCIProjectToCurrentWorkplane.Name = "m_LCIProjectToCurrentWorkplane";
      this.m_LCIProjectToCurrentWorkplane.Size = new System.Drawing.Size(314, 24);
      this.m_LCIProjectToCurrentWorkplane.TextSize = new System.Drawing.Size(83, 13);
      // 
      // m_LCIContourDetails
      // 
      this.m_LCIContourDetails.Control = this.m_UCContourDetails;
      this.m_LCIContourDetails.Location = new System.Drawing.Point(0, 0);
      this.m_LCIContourDetails.Name = "m_LCIContourDetails";
      this.m_LCIContourDetails.Size = new System.Drawing.Size(314, 209);
      this.m_LCIContourDetails.TextVisible = false;
      // 
      // m_TabParameters
      // 
      m_TabParameters.Controls.Add(this.m_LCParameters);
      m_TabParameters.Name = "m_TabParameters";
      resources.ApplyResources(m_TabParameters, "m_TabParameters");
      // 
      // m_LCParameters
      // 
      this.m_LCParameters.Controls.Add(this.m_DIConnectionFeed);
      this.m_LCParameters.Controls.Add(this.m_DISafeRetractFeed);
      this.m_LCParameters.Controls.Add(this.m_DISafeRetractDistance);
      this.m_LCParameters.Controls.Add(this.m_DIContourOffset);
      this.m_LCParameters.Controls.Add(this.m_DISideAngle);
      this.m_LCParameters.Controls.Add(this.m_DIAdvancingAngle);
      this.m_LCParameters.Controls.Add(this.m_DIContourTolerance);
      this.m_LCParameters.Controls.Add(this.m_UCArcFitSettings);
      resources.ApplyResources(this.m_LCParameters, "m_LCParameters");
      this.m_LCParameters.Name = "m_LCParameters";
      this.m_LCParameters.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeMaxSize;
      this.m_LCParameters.Root = this.Root;
      // 
      // m_DIConnectionFeed
      // 
      this.m_DIConnectionFeed.AllowFormulaEdit = false;
      this.m_DIConnectionFeed.BindingSourceProperty = "Operation.ConnectionFeed";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons")))),
      });
      this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
      this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
      this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIConnectionFeed.SpeedInput = true;
      this.m_DIConnectionFeed.StyleController = this.m_LCParameters;
      this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIConnectionFeed.Value = 0D;
      // 
      // m_DISafeRetractFeed
      // 
      this.m_DISafeRetractFeed.AllowFormulaEdit = false;
      this.m_DISafeRetractFeed.BindingSourceProperty = "Operation.SafeRetractFeed";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractFeed.Properties.Buttons")))),
      });
      this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
      this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
      this.m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISafeRetractFeed.SpeedInput = true;
      this.m_DISafeRetractFeed.StyleController = this.m_LCParameters;
      this.m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DISafeRetractFeed.Value = 0D;
      // 
      // m_DISafeRetractDistance
      // 
      this.m_DISafeRetractDistance.AllowFormulaEdit = false;
      this.m_DISafeRetractDistance.BindingSourceProperty = "Operation.SafeRetractDistance";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractDistance.Properties.Buttons")))),
      });
      this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISafeRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DISafeRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISafeRetractDistance.SpeedInput = false;
      this.m_DISafeRetractDistance.StyleController = this.m_LCParameters;
      this.m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DISafeRetractDistance.Value = 0D;
      // 
      // m_DIContourOffset
      // 
      this.m_DIContourOffset.AllowFormulaEdit = false;
      this.m_DIContourOffset.BindingSourceProperty = "Operation.ContourOffset";
      this.m_DIContourOffset.CustomSuffix = "";
      resources.ApplyResources(this.m_DIContourOffset, "m_DIContourOffset");
      this.m_DIContourOffset.MaxValue = 100D;
      this.m_DIContourOffset.MenuManager = this.m_BarMgr;
      this.m_DIContourOffset.MinValue = -100D;
      this.m_DIContourOffset.Name = "m_DIContourOffset";
      this.m_DIContourOffset.NeedSelectAll = false;
      this.m_DIContourOffset.Parameters = null;
      this.m_DIContourOffset.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIContourOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIContourOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourOffset.Properties.Buttons")))),
      });
      this.m_DIContourOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIContourOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourOffset.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIContourOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourOffset.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.m_DIContourOffset.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
      this.m_DIContourOffset.SpeedInput = false;
      this.m_DIContourOffset.StyleController = this.m_LCParameters;
      this.m_DIContourOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIContourOffset.Value = 0D;
      // 
      // m_DISideAngle
      // 
      this.m_DISideAngle.AllowFormulaEdit = false;
      this.m_DISideAngle.BindingSourceProperty = "Operation.SideAngle";
      this.m_DISideAngle.CustomSuffix = "";
      resources.ApplyResources(this.m_DISideAngle, "m_DISideAngle");
      this.m_DISideAngle.MaxValue = 100D;
      this.m_DISideAngle.MinValue = -100D;
      this.m_DISideAngle.Name = "m_DISideAngle";
      this.m_DISideAngle.NeedSelectAll = false;
      this.m_DISideAngle.Parameters = null;
      this.m_DISideAngle.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DISideAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DISideAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngle.Properties.Buttons")))),
      });
      this.m_DISideAngle.Properties.DisplayFormat.FormatString = "0.### °";
      this.m_DISideAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISideAngle.Properties.EditFormat.FormatString = "0.### °";
      this.m_DISideAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISideAngle.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.m_DISideAngle.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
      this.m_DISideAngle.SpeedInput = false;
      this.m_DISideAngle.StyleController = this.m_LCParameters;
      this.m_DISideAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
      this.m_DISideAngle.Value = 0D;
      // 
      // m_DIAdvancingAngle
      // 
      this.m_DIAdvancingAngle.AllowFormulaEdit = false;
      this.m_DIAdvancingAngle.BindingSourceProperty = "Operation.AdvancingAngle";
      this.m_DIAdvancingAngle.CustomSuffix = "";
      resources.ApplyResources(this.m_DIAdvancingAngle, "m_DIAdvancingAngle");
      this.m_DIAdvancingAngle.MaxValue = 100D;
      this.m_DIAdvancingAngle.MinValue = -100D;
      this.m_DIAdvancingAngle.Name = "m_DIAdvancingAngle";
      this.m_DIAdvancingAngle.NeedSelectAll = false;
      this.m_DIAdvancingAngle.Parameters = null;
      this.m_DIAdvancingAngle.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIAdvancingAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIAdvancingAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngle.Properties.Buttons")))),
      });
      this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatString = "0.### °";
      this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIAdvancingAngle.Properties.EditFormat.FormatString = "0.### °";
      this.m_DIAdvancingAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIAdvancingAngle.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.m_DIAdvancingAngle.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
      this.m_DIAdvancingAngle.SpeedInput = false;
      this.m_DIAdvancingAngle.StyleController = this.m_LCParameters;
      this.m_DIAdvancingAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
      this.m_DIAdvancingAngle.Value = 0D;
      // 
      // m_DIContourTolerance
      // 
      this.m_DIContourTolerance.AllowFormulaEdit = false;
      this.m_DIContourTolerance.BindingSourceProperty = "Operation.ContourTolerance";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourTolerance.Properties.Buttons")))),
      });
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
      this.m_DIContourTolerance.StyleController = this.m_LCParameters;
      this.m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIContourTolerance.Value = 0.01D;
      // 
      // m_UCArcFitSettings
      // 
      this.m_UCArcFitSettings.ApproxCheckBoxVisible = true;
      resources.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
      this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
      this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
      this.m_UCArcFitSettings.Settings = null;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCGOperationParameters,
            this.m_LCGPathOptions,
            emptySpaceItem3,
            this.m_LCGAxisTiltOptions,
            this.m_LCGArcOptions});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this.Root.Size = new System.Drawing.Size(324, 743);
      this.Root.TextVisible = false;
      // 
      // m_LCGOperationParameters
      // 
      m_LCGOperationParameters.ExpandButtonVisible = true;
      m_LCGOperationParameters.ExpandOnDoubleClick = true;
      m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionFeed,
            this.m_LCISafeRetractFeed,
            this.m_LCISafeRetractDistance});
      m_LCGOperationParameters.Location = new System.Drawing.Point(0, 0);
      m_LCGOperationParameters.Name = "m_LCGOperationParameters";
      m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      m_LCGOperationParameters.Size = new System.Drawing.Size(320, 99);
      resources.ApplyResources(m_LCGOperationParameters, "m_LCGOperationParameters");
      // 
      // m_LCIConnectionFeed
      // 
      this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
      this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
      this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
      this.m_LCIConnectionFeed.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
      this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(105, 13);
      // 
      // m_LCISafeRetractFeed
      // 
      this.m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
      this.m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_LCISafeRetractFeed.Control = this.m_DISafeRetractFeed;
      this.m_LCISafeRetractFeed.Location = new System.Drawing.Point(0, 24);
      this.m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
      this.m_LCISafeRetractFeed.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
      this.m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(105, 13);
      // 
      // m_LCISafeRetractDistance
      // 
      this.m_LCISafeRetractDistance.Control = this.m_DISafeRetractDistance;
      this.m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
      this.m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
      this.m_LCISafeRetractDistance.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
      this.m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(105, 13);
      // 
      // m_LCGPathOptions
      // 
      this.m_LCGPathOptions.ExpandButtonVisible = true;
      this.m_LCGPathOptions.ExpandOnDoubleClick = true;
      this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourTolerance,
            this.m_LCIContourOffset});
      this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 99);
      this.m_LCGPathOptions.Name = "m_LCGPathOptions";
      this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGPathOptions.Size = new System.Drawing.Size(320, 75);
      resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
      // 
      // m_LCIContourTolerance
      // 
      this.m_LCIContourTolerance.Control = this.m_DIContourTolerance;
      this.m_LCIContourTolerance.Location = new System.Drawing.Point(0, 0);
      this.m_LCIContourTolerance.Name = "m_LCIContourTolerance";
      this.m_LCIContourTolerance.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCIContourTolerance, "m_LCIContourTolerance");
      this.m_LCIContourTolerance.TextSize = new System.Drawing.Size(105, 13);
      // 
      // m_LCIContourOffset
      // 
      this.m_LCIContourOffset.Control = this.m_DIContourOffset;
      this.m_LCIContourOffset.Location = new System.Drawing.Point(0, 24);
      this.m_LCIContourOffset.Name = "m_LCIContourOffset";
      this.m_LCIContourOffset.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCIContourOffset, "m_LCIContourOffset");
      this.m_LCIContourOffset.TextSize = new System.Drawing.Size(105, 13);
      // 
      // emptySpaceItem3
      // 
      emptySpaceItem3.Location = new System.Drawing.Point(0, 234);
      emptySpaceItem3.Name = "emptySpaceItem3";
      emptySpaceItem3.Size = new System.Drawing.Size(320, 505);
      // 
      // m_LCGAxisTiltOptions
      // 
      this.m_LCGAxisTiltOptions.Checked = false;
      this.m_LCGAxisTiltOptions.CheckOptionVisible = true;
      this.m_LCGAxisTiltOptions.Enabled = false;
      this.m_LCGAxisTiltOptions.ExpandButtonVisible = true;
      this.m_LCGAxisTiltOptions.Expanded = false;
      this.m_LCGAxisTiltOptions.ExpandOnDoubleClick = true;
      this.m_LCGAxisTiltOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISideAngle,
            this.m_LCIAdvancingAngle});
      this.m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 204);
      this.m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
      this.m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGAxisTiltOptions.Size = new System.Drawing.Size(320, 30);
      resources.ApplyResources(this.m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
      // 
      // m_LCISideAngle
      // 
      this.m_LCISideAngle.Control = this.m_DISideAngle;
      resources.ApplyResources(this.m_LCISideAngle, "m_LCISideAngle");
      this.m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
      this.m_LCISideAngle.Name = "m_LCISideAngle";
      this.m_LCISideAngle.Size = new System.Drawing.Size(314, 24);
      this.m_LCISideAngle.TextSize = new System.Drawing.Size(105, 13);
      // 
      // m_LCIAdvancingAngle
      // 
      this.m_LCIAdvancingAngle.Control = this.m_DIAdvancingAngle;
      resources.ApplyResources(this.m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
      this.m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
      this.m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
      this.m_LCIAdvancingAngle.Size = new System.Drawing.Size(314, 24);
      this.m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(105, 13);
      // 
      // m_LCGArcOptions
      // 
      this.m_LCGArcOptions.Checked = false;
      this.m_LCGArcOptions.CheckOptionVisible = true;
      resources.ApplyResources(this.m_LCGArcOptions, "m_LCGArcOptions");
      this.m_LCGArcOptions.Enabled = false;
      this.m_LCGArcOptions.ExpandButtonVisible = true;
      this.m_LCGArcOptions.Expanded = false;
      this.m_LCGArcOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIArcFitSettings});
      this.m_LCGArcOptions.Location = new System.Drawing.Point(0, 174);
      this.m_LCGArcOptions.Name = "m_LCGArcOptions";
      this.m_LCGArcOptions.OptionsItemText.TextToControlDistance = 3;
      this.m_LCGArcOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGArcOptions.Size = new System.Drawing.Size(320, 30);
      this.m_LCGArcOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGArcOptions_CheckedChanged);
      // 
      // m_LCIArcFitSettings
      // 
      this.m_LCIArcFitSettings.Control = this.m_UCArcFitSettings;
      resources.ApplyResources(this.m_LCIArcFitSettings, "m_LCIArcFitSettings");
      this.m_LCIArcFitSettings.Location = new System.Drawing.Point(0, 0);
      this.m_LCIArcFitSettings.Name = "m_LCIArcFitSettings";
      this.m_LCIArcFitSettings.Size = new System.Drawing.Size(314, 148);
      this.m_LCIArcFitSettings.TextVisible = false;
      // 
      // m_TabLinks
      // 
      m_TabLinks.Controls.Add(this.m_LCLinks);
      m_TabLinks.Name = "m_TabLinks";
      resources.ApplyResources(m_TabLinks, "m_TabLinks");
      // 
      // m_LCLinks
      // 
      this.m_LCLinks.Controls.Add(this.m_UCConnectionSettings);
      this.m_LCLinks.Controls.Add(this.m_UCLeadInLeadOut);
      resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
      this.m_LCLinks.Name = "m_LCLinks";
      this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeMaxSize;
      this.m_LCLinks.Root = layoutControlGroup1;
      // 
      // m_UCConnectionSettings
      // 
      this.m_UCConnectionSettings.AxisParent = null;
      this.m_UCConnectionSettings.Command = null;
      this.m_UCConnectionSettings.FireSettingsChangedEvent = false;
      resources.ApplyResources(this.m_UCConnectionSettings, "m_UCConnectionSettings");
      this.m_UCConnectionSettings.Name = "m_UCConnectionSettings";
      this.m_UCConnectionSettings.Settings = null;
      this.m_UCConnectionSettings.TableRotationJoints = null;
      // 
      // m_UCLeadInLeadOut
      // 
      resources.ApplyResources(this.m_UCLeadInLeadOut, "m_UCLeadInLeadOut");
      this.m_UCLeadInLeadOut.Name = "m_UCLeadInLeadOut";
      this.m_UCLeadInLeadOut.Settings = null;
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.m_LCIConnectionSettings,
            this.m_LCILeads});
      layoutControlGroup1.Name = "layoutControlGroup1";
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      layoutControlGroup1.Size = new System.Drawing.Size(324, 1055);
      layoutControlGroup1.TextVisible = false;
      // 
      // emptySpaceItem6
      // 
      this.emptySpaceItem6.Location = new System.Drawing.Point(0, 1041);
      this.emptySpaceItem6.Name = "emptySpaceItem6";
      this.emptySpaceItem6.Size = new System.Drawing.Size(320, 10);
      // 
      // m_LCIConnectionSettings
      // 
      this.m_LCIConnectionSettings.Control = this.m_UCConnectionSettings;
      this.m_LCIConnectionSettings.Location = new System.Drawing.Point(0, 0);
      this.m_LCIConnectionSettings.Name = "m_LCIConnectionSettings";
      this.m_LCIConnectionSettings.Size = new System.Drawing.Size(320, 750);
      this.m_LCIConnectionSettings.TextVisible = false;
      // 
      // m_LCILeads
      // 
      this.m_LCILeads.ExpandButtonVisible = true;
      this.m_LCILeads.ExpandOnDoubleClick = true;
      this.m_LCILeads.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILeadInOut});
      this.m_LCILeads.Location = new System.Drawing.Point(0, 750);
      this.m_LCILeads.Name = "m_LCILeads";
      this.m_LCILeads.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCILeads.Size = new System.Drawing.Size(320, 291);
      resources.ApplyResources(this.m_LCILeads, "m_LCILeads");
      // 
      // m_LCILeadInOut
      // 
      this.m_LCILeadInOut.Control = this.m_UCLeadInLeadOut;
      this.m_LCILeadInOut.Location = new System.Drawing.Point(0, 0);
      this.m_LCILeadInOut.Name = "m_LCILeadInOut";
      this.m_LCILeadInOut.Size = new System.Drawing.Size(314, 264);
      this.m_LCILeadInOut.TextVisible = false;
      // 
      // m_TabTechnology
      // 
      m_TabTechnology.Controls.Add(this.m_LayoutControlTool);
      m_TabTechnology.Name = "m_TabTechnology";
      resources.ApplyResources(m_TabTechnology, "m_TabTechnology");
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
      this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeMaxSize;
      this.m_LayoutControlTool.Root = this.m_LCToolRoot;
      // 
      // m_DILeadOutFeed
      // 
      this.m_DILeadOutFeed.AllowFormulaEdit = false;
      this.m_DILeadOutFeed.BindingSourceProperty = "Operation.LeadOutFeed";
      this.m_DILeadOutFeed.CustomSuffix = "";
      resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
      this.m_DILeadOutFeed.MaxValue = 9.999999999E+09D;
      this.m_DILeadOutFeed.MinValue = 0.001D;
      this.m_DILeadOutFeed.Name = "m_DILeadOutFeed";
      this.m_DILeadOutFeed.NeedSelectAll = false;
      this.m_DILeadOutFeed.Parameters = null;
      this.m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons")))),
      });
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
      this.m_DILeadInFeed.BindingSourceProperty = "Operation.LeadInFeed";
      this.m_DILeadInFeed.CustomSuffix = "";
      resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
      this.m_DILeadInFeed.MaxValue = 9.999999999E+09D;
      this.m_DILeadInFeed.MinValue = 0.001D;
      this.m_DILeadInFeed.Name = "m_DILeadInFeed";
      this.m_DILeadInFeed.NeedSelectAll = false;
      this.m_DILeadInFeed.Parameters = null;
      this.m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons")))),
      });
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
      this.m_DIContourFeed.BindingSourceProperty = "Operation.ContourFeed";
      this.m_DIContourFeed.CustomSuffix = "";
      resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
      this.m_DIContourFeed.MaxValue = 9.999999999E+09D;
      this.m_DIContourFeed.MinValue = 0.001D;
      this.m_DIContourFeed.Name = "m_DIContourFeed";
      this.m_DIContourFeed.NeedSelectAll = false;
      this.m_DIContourFeed.Parameters = null;
      this.m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons")))),
      });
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
      this.m_DIPathWidth.MaxValue = 9.999999999999E+12D;
      this.m_DIPathWidth.MinValue = 0.001D;
      this.m_DIPathWidth.Name = "m_DIPathWidth";
      this.m_DIPathWidth.NeedSelectAll = false;
      this.m_DIPathWidth.Parameters = null;
      this.m_DIPathWidth.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIPathWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIPathWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathWidth.Properties.Buttons")))),
      });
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
      this.m_LCToolRoot.Size = new System.Drawing.Size(324, 743);
      this.m_LCToolRoot.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 198);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(320, 541);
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
      this.m_LCGWeldingParameters.Size = new System.Drawing.Size(320, 75);
      resources.ApplyResources(this.m_LCGWeldingParameters, "m_LCGWeldingParameters");
      // 
      // m_LCIPathWidth
      // 
      this.m_LCIPathWidth.Control = this.m_DIPathWidth;
      this.m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
      this.m_LCIPathWidth.Name = "m_LCIPathWidth";
      this.m_LCIPathWidth.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCIPathWidth, "m_LCIPathWidth");
      this.m_LCIPathWidth.TextSize = new System.Drawing.Size(80, 13);
      // 
      // m_LCISpotType
      // 
      this.m_LCISpotType.Control = this.m_ComboSpotType;
      this.m_LCISpotType.Location = new System.Drawing.Point(0, 0);
      this.m_LCISpotType.Name = "m_LCISpotType";
      this.m_LCISpotType.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCISpotType, "m_LCISpotType");
      this.m_LCISpotType.TextSize = new System.Drawing.Size(80, 13);
      // 
      // m_LCGTechnology
      // 
      this.m_LCGTechnology.ExpandButtonVisible = true;
      this.m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITechType,
            this.m_LCIContourFeed,
            this.m_LCILeadInFeed,
            this.m_LCILeadOutFeed});
      this.m_LCGTechnology.Location = new System.Drawing.Point(0, 75);
      this.m_LCGTechnology.Name = "m_LCGTechnology";
      this.m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGTechnology.Size = new System.Drawing.Size(320, 123);
      resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
      // 
      // m_LCITechType
      // 
      this.m_LCITechType.Control = this.m_ComboTechnologyType;
      this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
      this.m_LCITechType.Name = "m_LCITechType";
      this.m_LCITechType.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
      this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
      // 
      // m_LCIContourFeed
      // 
      this.m_LCIContourFeed.Control = this.m_DIContourFeed;
      this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
      this.m_LCIContourFeed.Name = "m_LCIContourFeed";
      this.m_LCIContourFeed.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
      this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
      // 
      // m_LCILeadInFeed
      // 
      this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
      this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
      this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
      this.m_LCILeadInFeed.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
      this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
      // 
      // m_LCILeadOutFeed
      // 
      this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
      this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
      this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
      this.m_LCILeadOutFeed.Size = new System.Drawing.Size(314, 24);
      resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
      this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
      // 
      // popupMenuDefaults
      // 
      popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISaveDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSIResetDefaults)});
      popupMenuDefaults.Manager = this.m_BarMgr;
      popupMenuDefaults.Name = "popupMenuDefaults";
      // 
      // UserControlSideLaserWeld2D
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(m_TabControl);
      this.Name = "UserControlSideLaserWeld2D";
      this.Controls.SetChildIndex(m_TabControl, 0);
      ((ISupportInitialize)(m_TabControl)).EndInit();
      m_TabControl.ResumeLayout(false);
      m_TabGeometry.ResumeLayout(false);
      ((ISupportInitialize)(this.m_LCGeometry)).EndInit();
      this.m_LCGeometry.ResumeLayout(false);
      ((ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
      ((ISupportInitialize)(this.m_BarMgr)).EndInit();
      ((ISupportInitialize)(this.m_CBProjectToCurrentWorkplane.Properties)).EndInit();
      ((ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
      ((ISupportInitialize)(this.m_LCGContours)).EndInit();
      ((ISupportInitialize)(this.m_LCIContourSelection)).EndInit();
      ((ISupportInitialize)(this.m_LCIOpName)).EndInit();
      ((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
      ((ISupportInitialize)(this.m_LCGContourParameters)).EndInit();
      ((ISupportInitialize)(this.m_LCIProjectToCurrentWorkplane)).EndInit();
      ((ISupportInitialize)(this.m_LCIContourDetails)).EndInit();
      m_TabParameters.ResumeLayout(false);
      ((ISupportInitialize)(this.m_LCParameters)).EndInit();
      this.m_LCParameters.ResumeLayout(false);
      ((ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DIContourOffset.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DIContourTolerance.Properties)).EndInit();
      ((ISupportInitialize)(this.Root)).EndInit();
      ((ISupportInitialize)(m_LCGOperationParameters)).EndInit();
      ((ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
      ((ISupportInitialize)(this.m_LCISafeRetractFeed)).EndInit();
      ((ISupportInitialize)(this.m_LCISafeRetractDistance)).EndInit();
      ((ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
      ((ISupportInitialize)(this.m_LCIContourTolerance)).EndInit();
      ((ISupportInitialize)(this.m_LCIContourOffset)).EndInit();
      ((ISupportInitialize)(emptySpaceItem3)).EndInit();
      ((ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
      ((ISupportInitialize)(this.m_LCISideAngle)).EndInit();
      ((ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
      ((ISupportInitialize)(this.m_LCGArcOptions)).EndInit();
      ((ISupportInitialize)(this.m_LCIArcFitSettings)).EndInit();
      m_TabLinks.ResumeLayout(false);
      ((ISupportInitialize)(this.m_LCLinks)).EndInit();
      this.m_LCLinks.ResumeLayout(false);
      ((ISupportInitialize)(layoutControlGroup1)).EndInit();
      ((ISupportInitialize)(this.emptySpaceItem6)).EndInit();
      ((ISupportInitialize)(this.m_LCIConnectionSettings)).EndInit();
      ((ISupportInitialize)(this.m_LCILeads)).EndInit();
      ((ISupportInitialize)(this.m_LCILeadInOut)).EndInit();
      m_TabTechnology.ResumeLayout(false);
      ((ISupportInitialize)(this.m_LayoutControlTool)).EndInit();
      this.m_LayoutControlTool.ResumeLayout(false);
      ((ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
      ((ISupportInitialize)(this.m_ComboTechnologyType.Properties)).EndInit();
      ((ISupportInitialize)(this.m_ComboSpotType.Properties)).EndInit();
      ((ISupportInitialize)(this.m_DIPathWidth.Properties)).EndInit();
      ((ISupportInitialize)(this.m_LCToolRoot)).EndInit();
      ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((ISupportInitialize)(this.m_LCGWeldingParameters)).EndInit();
      ((ISupportInitialize)(this.m_LCIPathWidth)).EndInit();
      ((ISupportInitialize)(this.m_LCISpotType)).EndInit();
      ((ISupportInitialize)(this.m_LCGTechnology)).EndInit();
      ((ISupportInitialize)(this.m_LCITechType)).EndInit();
      ((ISupportInitialize)(this.m_LCIContourFeed)).EndInit();
      ((ISupportInitialize)(this.m_LCILeadInFeed)).EndInit();
      ((ISupportInitialize)(this.m_LCILeadOutFeed)).EndInit();
      ((ISupportInitialize)(popupMenuDefaults)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private XtraTabControl m_TabControl;
    private XtraTabPage m_TabTechnology;
    private XtraTabPage m_TabGeometry;
    private XtraTabPage m_TabParameters;
    private LayoutControl m_LayoutControlTool;
    private LayoutControlGroup m_LCToolRoot;
    private DoubleInputSpinEdit m_DIPathWidth;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private LayoutControlGroup m_LCGWeldingParameters;
    private LayoutControlItem m_LCIPathWidth;
    private LayoutControlGroup m_LCGTechnology;
    private ComboBoxEdit m_ComboSpotType;
    private LayoutControlItem m_LCISpotType;
    private DoubleInputSpinEdit m_DILeadOutFeed;
    private DoubleInputSpinEdit m_DILeadInFeed;
    private DoubleInputSpinEdit m_DIContourFeed;
    private ComboBoxEdit m_ComboTechnologyType;
    private LayoutControlItem m_LCITechType;
    private LayoutControlItem m_LCIContourFeed;
    private LayoutControlItem m_LCILeadInFeed;
    private LayoutControlItem m_LCILeadOutFeed;
    private LayoutControl m_LCGeometry;
    private LayoutControlGroup m_LCGeometryRoot;
    private LayoutControlGroup m_LCGContours;
    private LayoutControlGroup m_LCGContourParameters;
    private BarManager m_BarMgr;
    private LayoutControlGroup m_LCGPathOptions;
    private DoubleInputSpinEdit m_DISafeRetractFeed;
    private DoubleInputSpinEdit m_DISafeRetractDistance;
    private LayoutControlItem m_LCISafeRetractDistance;
    private LayoutControlItem m_LCISafeRetractFeed;
    private DoubleInputSpinEdit m_DIConnectionFeed;
    private LayoutControlGroup m_LCGOperationParameters;
    private LayoutControlItem m_LCIConnectionFeed;
    private DoubleInputSpinEdit m_DIContourTolerance;
    private LayoutControlItem m_LCIContourTolerance;
    private TextEdit m_TBOpName;
    private LayoutControlItem m_LCIOpName;
    private DoubleInputSpinEdit m_DIContourOffset;
    private LayoutControlItem m_LCIContourOffset;
    private DoubleInputSpinEdit m_DISideAngle;
    private DoubleInputSpinEdit m_DIAdvancingAngle;
    private LayoutControlItem m_LCISideAngle;
    private LayoutControlItem m_LCIAdvancingAngle;
    private XtraTabPage m_TabLinks;
    private LayoutControl m_LCParameters;
    private LayoutControlGroup Root;
    private EmptySpaceItem emptySpaceItem3;
    private LayoutControl m_LCLinks;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlGroupCheckable m_LCGAxisTiltOptions;
    private EmptySpaceItem emptySpaceItem4;
    private BarButtonItem m_BBISaveDefaults;
    private BarButtonItem m_BSISaveDefaults;
    private BarButtonItem m_BSIResetDefaults;
    private PopupMenu popupMenuDefaults;
    private CheckEdit m_CBProjectToCurrentWorkplane;
    private LayoutControlItem m_LCIProjectToCurrentWorkplane;
    private UCContourSelection m_UCContourSelection;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIContourSelection;
    private UCContourDetails m_UCContourDetails;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIContourDetails;
    private UCArcFitSettings m_UCArcFitSettings;
    private LayoutControlGroupCheckable m_LCGArcOptions;
    private LayoutControlItem m_LCIArcFitSettings;
    private UCLeadInLeadOut m_UCLeadInLeadOut;
    private LayoutControlItem m_LCILeadInOut;
    private EmptySpaceItem emptySpaceItem6;
    private UCConnectionSettings m_UCConnectionSettings;
    private LayoutControlItem m_LCIConnectionSettings;
    private LayoutControlGroup m_LCILeads;
  }
}
