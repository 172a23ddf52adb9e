namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    partial class SCLaser2DCenterline {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIToolRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIToolRadius;
        private Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGFeeds;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private UCContourDetails m_UCContourDetails;
        private UCContourSelection m_UCContourSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourDetails;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLeads;
        private DevExpress.XtraTab.XtraTabControl m_CommandTabControl;
        private DevExpress.XtraTab.XtraTabPage m_GeometryTab;
        private DevExpress.XtraTab.XtraTabPage m_ParameterTab;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage m_LinksTab;
        private DevExpress.XtraTab.XtraTabPage m_TechnologyTab;
        private Core.UI.Controls.UserControlSmoothing m_UCMedianSmoothing;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGMedianContourSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISmoothing;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGSmoothing;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIFinalChainingThresholdAngle;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIExtractionChainingThresholdAngle;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIExtractionPositionTol;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTolerances;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIExtractionPositionTol;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFinalChainingAngleThreshold;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIExtractionTangentAngleThreshold;
        private Core.UI.Controls.DoubleInputSpinEdit m_SELayerHeight;
        private Core.UI.Controls.DoubleInputSpinEdit m_SELayerCount;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLayerParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerCount;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIBoundaryStockOffset;
        private Core.UI.Controls.DoubleInputSpinEdit m_SEBoundaryOffsetCount;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOffsetParameters;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIFinalChainingPositionTol;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFinalChainingPositionTol;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIBoundaryOverlap;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundaryOffsetCorrection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundaryOffsetCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundaryOffsetAmount;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGBoundaryOffsetSettings;
        private Core.UI.Controls.DoubleInputSpinEdit m_SEMedianContourOffsetCount;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIMedianContourOverlap;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGMedianContourOffsetSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMedianContourOffsetCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMedianContourOffsetOverlap;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private CAM.UserControls.UCApproachRetract m_UCApproachRetract;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGApproachRetract;
        private CAM.UserControls.UCToolpathOrderingSettings m_UCToolpathOrderingSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup m_LGCToolpathOrderingSettings;
        private CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIMaxBoundarySegmentLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxBoundarySegmentLength;

        #region Component Designer generated code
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaser2DCenterline));
            m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            m_UCContourSelection = new UCContourSelection();
            m_UCContourDetails = new UCContourDetails();
            m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIToolRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGFeeds = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIContours = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContourDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIToolRadius = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGLeads = new DevExpress.XtraLayout.LayoutControlGroup();
            m_CommandTabControl = new DevExpress.XtraTab.XtraTabControl();
            m_GeometryTab = new DevExpress.XtraTab.XtraTabPage();
            m_ParameterTab = new DevExpress.XtraTab.XtraTabPage();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            m_DIMaxBoundarySegmentLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_UCToolpathOrderingSettings = new CAM.UserControls.UCToolpathOrderingSettings();
            m_DIBoundaryOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIFinalChainingPositionTol = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIFinalChainingThresholdAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIExtractionChainingThresholdAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIExtractionPositionTol = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_UCMedianSmoothing = new MiteVex.LaserTools.Core.UI.Controls.UserControlSmoothing();
            m_SELayerHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_SELayerCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIBoundaryStockOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_SEBoundaryOffsetCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_SEMedianContourOffsetCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIMedianContourOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_UCArcFitSettings = new CAM.UserControls.UCArcFitSettings();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGMedianContourSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGSmoothing = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISmoothing = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGTolerances = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIExtractionTangentAngleThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIExtractionPositionTol = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIFinalChainingPositionTol = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIFinalChainingAngleThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIMaxBoundarySegmentLength = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGLayerParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCILayerHeight = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGOffsetParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGBoundaryOffsetSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIBoundaryOffsetCount = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIBoundaryOffsetCorrection = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIBoundaryOffsetAmount = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGMedianContourOffsetSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIMedianContourOffsetCount = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIMedianContourOffsetOverlap = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LGCToolpathOrderingSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LinksTab = new DevExpress.XtraTab.XtraTabPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            m_UCApproachRetract = new CAM.UserControls.UCApproachRetract();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCGApproachRetract = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_TechnologyTab = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(m_LayoutCtrl)).BeginInit();
            m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_DILeadOutFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DILeadInFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIContourFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIToolRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGFeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContourDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIToolRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_CommandTabControl)).BeginInit();
            m_CommandTabControl.SuspendLayout();
            m_GeometryTab.SuspendLayout();
            m_ParameterTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_DIMaxBoundarySegmentLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIBoundaryOverlap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFinalChainingPositionTol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFinalChainingThresholdAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIExtractionChainingThresholdAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIExtractionPositionTol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SELayerHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SELayerCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIBoundaryStockOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SEBoundaryOffsetCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SEMedianContourOffsetCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIMedianContourOverlap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGMedianContourSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGSmoothing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISmoothing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGTolerances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIExtractionTangentAngleThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIExtractionPositionTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFinalChainingPositionTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFinalChainingAngleThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMaxBoundarySegmentLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGLayerParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILayerHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILayerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGOffsetParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGBoundaryOffsetSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIBoundaryOffsetCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIBoundaryOffsetCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIBoundaryOffsetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGMedianContourOffsetSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMedianContourOffsetCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMedianContourOffsetOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LGCToolpathOrderingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            m_LinksTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGApproachRetract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            m_LayoutCtrl.Controls.Add(m_UCContourSelection);
            m_LayoutCtrl.Controls.Add(m_UCContourDetails);
            m_LayoutCtrl.Controls.Add(m_DILeadOutFeed);
            m_LayoutCtrl.Controls.Add(m_DILeadInFeed);
            m_LayoutCtrl.Controls.Add(m_DIContourFeed);
            m_LayoutCtrl.Controls.Add(m_DIToolRadius);
            m_LayoutCtrl.Controls.Add(m_TBOpName);
            resources.ApplyResources(m_LayoutCtrl, "m_LayoutCtrl");
            m_LayoutCtrl.Name = "m_LayoutCtrl";
            m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2397, 361, 650, 400);
            m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            m_LayoutCtrl.Root = Root;
            // 
            // m_UCContourSelection
            // 
            resources.ApplyResources(m_UCContourSelection, "m_UCContourSelection");
            m_UCContourSelection.Name = "m_UCContourSelection";
            m_UCContourSelection.ShowContourPoints = false;
            m_UCContourSelection.ShowGlobalContourOverlap = true;
            m_UCContourSelection.FocusedContourChanged += m_UCContourSelection_FocusedContourChanged;
            m_UCContourSelection.FocusedContourReversed += m_UCContourSelection_FocusedContourReversed;
            // 
            // m_UCContourDetails
            // 
            m_UCContourDetails.Command = null;
            m_UCContourDetails.Contour = null;
            m_UCContourDetails.EdgesTreeVisible = true;
            m_UCContourDetails.FacesTreeVisible = true;
            m_UCContourDetails.FocusedEdge = null;
            m_UCContourDetails.FocusedFace = null;
            m_UCContourDetails.GeometryExpanded = false;
            resources.ApplyResources(m_UCContourDetails, "m_UCContourDetails");
            m_UCContourDetails.Name = "m_UCContourDetails";
            m_UCContourDetails.RampingEnabled = false;
            m_UCContourDetails.RampingExpanded = false;
            m_UCContourDetails.RampingSettings = null;
            m_UCContourDetails.SelectButtonsVisible = true;
            m_UCContourDetails.FocusedEdgeChanged += m_UCContourDetails_FocusedEdgeChanged;
            m_UCContourDetails.FocusedFaceChanged += m_UCContourDetails_FocusedFaceChanged;
            // 
            // m_DILeadOutFeed
            // 
            m_DILeadOutFeed.AllowFormulaEdit = false;
            m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadOutFeed, "m_DILeadOutFeed");
            m_DILeadOutFeed.MaxValue = 0D;
            m_DILeadOutFeed.MinValue = 0D;
            m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            m_DILeadOutFeed.NeedSelectAll = false;
            m_DILeadOutFeed.Parameters = null;
            m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DILeadOutFeed.Properties.Buttons")) });
            m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.SpeedInput = true;
            m_DILeadOutFeed.StyleController = m_LayoutCtrl;
            m_DILeadOutFeed.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DILeadOutFeed.Value = 200D;
            // 
            // m_DILeadInFeed
            // 
            m_DILeadInFeed.AllowFormulaEdit = false;
            m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadInFeed, "m_DILeadInFeed");
            m_DILeadInFeed.MaxValue = 0D;
            m_DILeadInFeed.MinValue = 0D;
            m_DILeadInFeed.Name = "m_DILeadInFeed";
            m_DILeadInFeed.NeedSelectAll = false;
            m_DILeadInFeed.Parameters = null;
            m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DILeadInFeed.Properties.Buttons")) });
            m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.SpeedInput = true;
            m_DILeadInFeed.StyleController = m_LayoutCtrl;
            m_DILeadInFeed.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DILeadInFeed.Value = 200D;
            // 
            // m_DIContourFeed
            // 
            m_DIContourFeed.AllowFormulaEdit = false;
            m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIContourFeed, "m_DIContourFeed");
            m_DIContourFeed.MaxValue = 0D;
            m_DIContourFeed.MinValue = 0D;
            m_DIContourFeed.Name = "m_DIContourFeed";
            m_DIContourFeed.NeedSelectAll = false;
            m_DIContourFeed.Parameters = null;
            m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIContourFeed.Properties.Buttons")) });
            m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.SpeedInput = true;
            m_DIContourFeed.StyleController = m_LayoutCtrl;
            m_DIContourFeed.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DIContourFeed.Value = 200D;
            // 
            // m_DIToolRadius
            // 
            m_DIToolRadius.AllowFormulaEdit = false;
            m_DIToolRadius.CustomSuffix = "";
            resources.ApplyResources(m_DIToolRadius, "m_DIToolRadius");
            m_DIToolRadius.MaxValue = 0D;
            m_DIToolRadius.MinValue = 0D;
            m_DIToolRadius.Name = "m_DIToolRadius";
            m_DIToolRadius.NeedSelectAll = false;
            m_DIToolRadius.Parameters = null;
            m_DIToolRadius.Properties.Appearance.Options.UseTextOptions = true;
            m_DIToolRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIToolRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIToolRadius.Properties.Buttons")) });
            m_DIToolRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIToolRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIToolRadius.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIToolRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIToolRadius.SpeedInput = false;
            m_DIToolRadius.StyleController = m_LayoutCtrl;
            m_DIToolRadius.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DIToolRadius.Value = 0D;
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(m_TBOpName, "m_TBOpName");
            m_TBOpName.Name = "m_TBOpName";
            m_TBOpName.StyleController = m_LayoutCtrl;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCGFeeds, m_LCGContours, m_LCGContourDetails, m_LCIOpName, m_LCIToolRadius });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new System.Drawing.Size(395, 800);
            Root.TextVisible = false;
            // 
            // m_LCGFeeds
            // 
            m_LCGFeeds.ExpandButtonVisible = true;
            m_LCGFeeds.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, layoutControlItem11, layoutControlItem12 });
            m_LCGFeeds.Location = new System.Drawing.Point(0, 697);
            m_LCGFeeds.Name = "m_LCGFeeds";
            m_LCGFeeds.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGFeeds.Size = new System.Drawing.Size(391, 99);
            resources.ApplyResources(m_LCGFeeds, "m_LCGFeeds");
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = m_DIContourFeed;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(385, 24);
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = m_DILeadInFeed;
            layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(385, 24);
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = m_DILeadOutFeed;
            layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(385, 24);
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            layoutControlItem12.TextSize = new System.Drawing.Size(88, 13);
            // 
            // m_LCGContours
            // 
            resources.ApplyResources(m_LCGContours, "m_LCGContours");
            m_LCGContours.ExpandButtonVisible = true;
            m_LCGContours.ExpandOnDoubleClick = true;
            m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIContours });
            m_LCGContours.Location = new System.Drawing.Point(0, 24);
            m_LCGContours.Name = "m_LCGContours";
            m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContours.Size = new System.Drawing.Size(391, 442);
            // 
            // m_LCIContours
            // 
            m_LCIContours.Control = m_UCContourSelection;
            m_LCIContours.Location = new System.Drawing.Point(0, 0);
            m_LCIContours.Name = "m_LCIContours";
            m_LCIContours.Size = new System.Drawing.Size(385, 415);
            resources.ApplyResources(m_LCIContours, "m_LCIContours");
            m_LCIContours.TextVisible = false;
            // 
            // m_LCGContourDetails
            // 
            resources.ApplyResources(m_LCGContourDetails, "m_LCGContourDetails");
            m_LCGContourDetails.ExpandButtonVisible = true;
            m_LCGContourDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            m_LCGContourDetails.Location = new System.Drawing.Point(0, 466);
            m_LCGContourDetails.Name = "m_LCGContourDetails";
            m_LCGContourDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContourDetails.Size = new System.Drawing.Size(391, 207);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = m_UCContourDetails;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(385, 180);
            layoutControlItem3.TextVisible = false;
            // 
            // m_LCIOpName
            // 
            m_LCIOpName.Control = m_TBOpName;
            resources.ApplyResources(m_LCIOpName, "m_LCIOpName");
            m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            m_LCIOpName.Name = "m_LCIOpName";
            m_LCIOpName.Size = new System.Drawing.Size(391, 24);
            m_LCIOpName.TextSize = new System.Drawing.Size(88, 13);
            // 
            // m_LCIToolRadius
            // 
            m_LCIToolRadius.Control = m_DIToolRadius;
            m_LCIToolRadius.Location = new System.Drawing.Point(0, 673);
            m_LCIToolRadius.Name = "m_LCIToolRadius";
            m_LCIToolRadius.Size = new System.Drawing.Size(391, 24);
            resources.ApplyResources(m_LCIToolRadius, "m_LCIToolRadius");
            m_LCIToolRadius.TextSize = new System.Drawing.Size(88, 13);
            // 
            // m_LCGLeads
            // 
            m_LCGLeads.ExpandButtonVisible = true;
            m_LCGLeads.Location = new System.Drawing.Point(0, 383);
            m_LCGLeads.Name = "m_LCGLeads";
            m_LCGLeads.Size = new System.Drawing.Size(377, 309);
            resources.ApplyResources(m_LCGLeads, "m_LCGLeads");
            // 
            // m_CommandTabControl
            // 
            resources.ApplyResources(m_CommandTabControl, "m_CommandTabControl");
            m_CommandTabControl.Name = "m_CommandTabControl";
            m_CommandTabControl.SelectedTabPage = m_GeometryTab;
            m_CommandTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { m_GeometryTab, m_ParameterTab, m_LinksTab, m_TechnologyTab });
            // 
            // m_GeometryTab
            // 
            m_GeometryTab.Controls.Add(m_LayoutCtrl);
            m_GeometryTab.Name = "m_GeometryTab";
            resources.ApplyResources(m_GeometryTab, "m_GeometryTab");
            // 
            // m_ParameterTab
            // 
            m_ParameterTab.Controls.Add(layoutControl1);
            m_ParameterTab.Name = "m_ParameterTab";
            resources.ApplyResources(m_ParameterTab, "m_ParameterTab");
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(m_DIMaxBoundarySegmentLength);
            layoutControl1.Controls.Add(m_UCToolpathOrderingSettings);
            layoutControl1.Controls.Add(m_DIBoundaryOverlap);
            layoutControl1.Controls.Add(m_DIFinalChainingPositionTol);
            layoutControl1.Controls.Add(m_DIFinalChainingThresholdAngle);
            layoutControl1.Controls.Add(m_DIExtractionChainingThresholdAngle);
            layoutControl1.Controls.Add(m_DIExtractionPositionTol);
            layoutControl1.Controls.Add(m_UCMedianSmoothing);
            layoutControl1.Controls.Add(m_SELayerHeight);
            layoutControl1.Controls.Add(m_SELayerCount);
            layoutControl1.Controls.Add(m_DIBoundaryStockOffset);
            layoutControl1.Controls.Add(m_SEBoundaryOffsetCount);
            layoutControl1.Controls.Add(m_SEMedianContourOffsetCount);
            layoutControl1.Controls.Add(m_DIMedianContourOverlap);
            layoutControl1.Controls.Add(m_UCArcFitSettings);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2288, 420, 650, 400);
            layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            layoutControl1.Root = layoutControlGroup1;
            // 
            // m_DIMaxBoundarySegmentLength
            // 
            m_DIMaxBoundarySegmentLength.AllowFormulaEdit = false;
            m_DIMaxBoundarySegmentLength.CustomSuffix = "";
            resources.ApplyResources(m_DIMaxBoundarySegmentLength, "m_DIMaxBoundarySegmentLength");
            m_DIMaxBoundarySegmentLength.MaxValue = 0D;
            m_DIMaxBoundarySegmentLength.MinValue = 0D;
            m_DIMaxBoundarySegmentLength.Name = "m_DIMaxBoundarySegmentLength";
            m_DIMaxBoundarySegmentLength.NeedSelectAll = false;
            m_DIMaxBoundarySegmentLength.Parameters = null;
            m_DIMaxBoundarySegmentLength.Properties.Appearance.Options.UseTextOptions = true;
            m_DIMaxBoundarySegmentLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIMaxBoundarySegmentLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIMaxBoundarySegmentLength.Properties.Buttons")) });
            m_DIMaxBoundarySegmentLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIMaxBoundarySegmentLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMaxBoundarySegmentLength.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIMaxBoundarySegmentLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMaxBoundarySegmentLength.SpeedInput = false;
            m_DIMaxBoundarySegmentLength.StyleController = layoutControl1;
            m_DIMaxBoundarySegmentLength.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DIMaxBoundarySegmentLength.Value = 1;
            // 
            // m_UCToolpathOrderingSettings
            // 
            m_UCToolpathOrderingSettings.DisplayBoundariesFirst = true;
            m_UCToolpathOrderingSettings.DisplayDirectionPerContour = true;
            m_UCToolpathOrderingSettings.DisplayDirectionPerLayer = true;
            m_UCToolpathOrderingSettings.DisplayInnerBoundaryFirst = true;
            m_UCToolpathOrderingSettings.DisplayInvertDirection = true;
            m_UCToolpathOrderingSettings.DisplayOuterBoundary = true;
            m_UCToolpathOrderingSettings.DisplayOutputInnerBoundary = true;
            m_UCToolpathOrderingSettings.DisplayRandomStartPoint = true;
            resources.ApplyResources(m_UCToolpathOrderingSettings, "m_UCToolpathOrderingSettings");
            m_UCToolpathOrderingSettings.Name = "m_UCToolpathOrderingSettings";
            m_UCToolpathOrderingSettings.Settings = null;
            // 
            // m_DIBoundaryOverlap
            // 
            m_DIBoundaryOverlap.AllowFormulaEdit = false;
            m_DIBoundaryOverlap.CustomSuffix = "";
            resources.ApplyResources(m_DIBoundaryOverlap, "m_DIBoundaryOverlap");
            m_DIBoundaryOverlap.MaxValue = 1000D;
            m_DIBoundaryOverlap.MinValue = 0.001D;
            m_DIBoundaryOverlap.Name = "m_DIBoundaryOverlap";
            m_DIBoundaryOverlap.NeedSelectAll = false;
            m_DIBoundaryOverlap.Parameters = null;
            m_DIBoundaryOverlap.Properties.Appearance.Options.UseTextOptions = true;
            m_DIBoundaryOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIBoundaryOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIBoundaryOverlap.Properties.Buttons")) });
            m_DIBoundaryOverlap.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIBoundaryOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIBoundaryOverlap.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIBoundaryOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIBoundaryOverlap.Properties.MaxValue = 1000M;
            m_DIBoundaryOverlap.Properties.MinValue = 0.001M;
            m_DIBoundaryOverlap.SpeedInput = false;
            m_DIBoundaryOverlap.StyleController = layoutControl1;
            m_DIBoundaryOverlap.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DIBoundaryOverlap.Value = 100;
            // 
            // m_DIFinalChainingPositionTol
            // 
            m_DIFinalChainingPositionTol.AllowFormulaEdit = false;
            m_DIFinalChainingPositionTol.CustomSuffix = "";
            resources.ApplyResources(m_DIFinalChainingPositionTol, "m_DIFinalChainingPositionTol");
            m_DIFinalChainingPositionTol.MaxValue = 0D;
            m_DIFinalChainingPositionTol.MinValue = 0D;
            m_DIFinalChainingPositionTol.Name = "m_DIFinalChainingPositionTol";
            m_DIFinalChainingPositionTol.NeedSelectAll = false;
            m_DIFinalChainingPositionTol.Parameters = null;
            m_DIFinalChainingPositionTol.Properties.Appearance.Options.UseTextOptions = true;
            m_DIFinalChainingPositionTol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIFinalChainingPositionTol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIFinalChainingPositionTol.Properties.Buttons")) });
            m_DIFinalChainingPositionTol.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIFinalChainingPositionTol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFinalChainingPositionTol.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIFinalChainingPositionTol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFinalChainingPositionTol.SpeedInput = false;
            m_DIFinalChainingPositionTol.StyleController = layoutControl1;
            m_DIFinalChainingPositionTol.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DIFinalChainingPositionTol.Value = 0;
            // 
            // m_DIFinalChainingThresholdAngle
            // 
            m_DIFinalChainingThresholdAngle.AllowFormulaEdit = false;
            m_DIFinalChainingThresholdAngle.CustomSuffix = "";
            resources.ApplyResources(m_DIFinalChainingThresholdAngle, "m_DIFinalChainingThresholdAngle");
            m_DIFinalChainingThresholdAngle.MaxValue = 0D;
            m_DIFinalChainingThresholdAngle.MinValue = 0D;
            m_DIFinalChainingThresholdAngle.Name = "m_DIFinalChainingThresholdAngle";
            m_DIFinalChainingThresholdAngle.NeedSelectAll = false;
            m_DIFinalChainingThresholdAngle.Parameters = null;
            m_DIFinalChainingThresholdAngle.Properties.Appearance.Options.UseTextOptions = true;
            m_DIFinalChainingThresholdAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIFinalChainingThresholdAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIFinalChainingThresholdAngle.Properties.Buttons")) });
            m_DIFinalChainingThresholdAngle.Properties.DisplayFormat.FormatString = "0.####";
            m_DIFinalChainingThresholdAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFinalChainingThresholdAngle.Properties.EditFormat.FormatString = "0.####";
            m_DIFinalChainingThresholdAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIFinalChainingThresholdAngle.SpeedInput = false;
            m_DIFinalChainingThresholdAngle.StyleController = layoutControl1;
            m_DIFinalChainingThresholdAngle.UsedUnit = Core.UI.UnitTypes.NoUnitType;
            m_DIFinalChainingThresholdAngle.Value = 0;
            // 
            // m_DIExtractionChainingThresholdAngle
            // 
            m_DIExtractionChainingThresholdAngle.AllowFormulaEdit = false;
            m_DIExtractionChainingThresholdAngle.CustomSuffix = "";
            resources.ApplyResources(m_DIExtractionChainingThresholdAngle, "m_DIExtractionChainingThresholdAngle");
            m_DIExtractionChainingThresholdAngle.MaxValue = 0D;
            m_DIExtractionChainingThresholdAngle.MinValue = 0D;
            m_DIExtractionChainingThresholdAngle.Name = "m_DIExtractionChainingThresholdAngle";
            m_DIExtractionChainingThresholdAngle.NeedSelectAll = false;
            m_DIExtractionChainingThresholdAngle.Parameters = null;
            m_DIExtractionChainingThresholdAngle.Properties.Appearance.Options.UseTextOptions = true;
            m_DIExtractionChainingThresholdAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIExtractionChainingThresholdAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIExtractionChainingThresholdAngle.Properties.Buttons")) });
            m_DIExtractionChainingThresholdAngle.Properties.DisplayFormat.FormatString = "0.####";
            m_DIExtractionChainingThresholdAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIExtractionChainingThresholdAngle.Properties.EditFormat.FormatString = "0.####";
            m_DIExtractionChainingThresholdAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIExtractionChainingThresholdAngle.SpeedInput = false;
            m_DIExtractionChainingThresholdAngle.StyleController = layoutControl1;
            m_DIExtractionChainingThresholdAngle.UsedUnit = Core.UI.UnitTypes.NoUnitType;
            m_DIExtractionChainingThresholdAngle.Value = 0;
            // 
            // m_DIExtractionPositionTol
            // 
            m_DIExtractionPositionTol.AllowFormulaEdit = false;
            m_DIExtractionPositionTol.CustomSuffix = "";
            resources.ApplyResources(m_DIExtractionPositionTol, "m_DIExtractionPositionTol");
            m_DIExtractionPositionTol.MaxValue = 0D;
            m_DIExtractionPositionTol.MinValue = 0D;
            m_DIExtractionPositionTol.Name = "m_DIExtractionPositionTol";
            m_DIExtractionPositionTol.NeedSelectAll = false;
            m_DIExtractionPositionTol.Parameters = null;
            m_DIExtractionPositionTol.Properties.Appearance.Options.UseTextOptions = true;
            m_DIExtractionPositionTol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIExtractionPositionTol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIExtractionPositionTol.Properties.Buttons")) });
            m_DIExtractionPositionTol.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIExtractionPositionTol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIExtractionPositionTol.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIExtractionPositionTol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIExtractionPositionTol.SpeedInput = false;
            m_DIExtractionPositionTol.StyleController = layoutControl1;
            m_DIExtractionPositionTol.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DIExtractionPositionTol.Value = 0;
            // 
            // m_UCMedianSmoothing
            // 
            resources.ApplyResources(m_UCMedianSmoothing, "m_UCMedianSmoothing");
            m_UCMedianSmoothing.Name = "m_UCMedianSmoothing";
            m_UCMedianSmoothing.Settings = null;
            // 
            // m_SELayerHeight
            // 
            m_SELayerHeight.AllowFormulaEdit = false;
            m_SELayerHeight.CustomSuffix = "";
            resources.ApplyResources(m_SELayerHeight, "m_SELayerHeight");
            m_SELayerHeight.MaxValue = 1000D;
            m_SELayerHeight.MinValue = -1000D;
            m_SELayerHeight.Name = "m_SELayerHeight";
            m_SELayerHeight.NeedSelectAll = false;
            m_SELayerHeight.Parameters = null;
            m_SELayerHeight.Properties.Appearance.Options.UseTextOptions = true;
            m_SELayerHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_SELayerHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SELayerHeight.Properties.Buttons")) });
            m_SELayerHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_SELayerHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SELayerHeight.Properties.EditFormat.FormatString = "0.#### mm";
            m_SELayerHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SELayerHeight.Properties.MaskSettings.Set("mask", "");
            m_SELayerHeight.Properties.MaxValue = 1000M;
            m_SELayerHeight.Properties.MinValue = -1000M;
            m_SELayerHeight.SpeedInput = false;
            m_SELayerHeight.StyleController = layoutControl1;
            m_SELayerHeight.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_SELayerHeight.Value = 0.8D;
            // 
            // m_SELayerCount
            // 
            m_SELayerCount.AllowFormulaEdit = false;
            m_SELayerCount.CustomSuffix = "";
            resources.ApplyResources(m_SELayerCount, "m_SELayerCount");
            m_SELayerCount.MaxValue = 5000D;
            m_SELayerCount.MinValue = 1D;
            m_SELayerCount.Name = "m_SELayerCount";
            m_SELayerCount.NeedSelectAll = false;
            m_SELayerCount.Parameters = null;
            m_SELayerCount.Properties.Appearance.Options.UseTextOptions = true;
            m_SELayerCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_SELayerCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SELayerCount.Properties.Buttons")) });
            m_SELayerCount.Properties.DisplayFormat.FormatString = "0";
            m_SELayerCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SELayerCount.Properties.EditFormat.FormatString = "0";
            m_SELayerCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SELayerCount.Properties.IsFloatValue = false;
            m_SELayerCount.Properties.MaskSettings.Set("mask", "N00");
            m_SELayerCount.Properties.MaxLength = 4;
            m_SELayerCount.Properties.MaxValue = 5000M;
            m_SELayerCount.Properties.MinValue = 1M;
            m_SELayerCount.Properties.NullText = resources.GetString("m_SELayerCount.Properties.NullText");
            m_SELayerCount.SpeedInput = false;
            m_SELayerCount.StyleController = layoutControl1;
            m_SELayerCount.UsedUnit = Core.UI.UnitTypes.NoUnitType;
            m_SELayerCount.Value = 1D;
            // 
            // m_DIBoundaryStockOffset
            // 
            m_DIBoundaryStockOffset.AllowFormulaEdit = false;
            m_DIBoundaryStockOffset.CustomSuffix = "";
            resources.ApplyResources(m_DIBoundaryStockOffset, "m_DIBoundaryStockOffset");
            m_DIBoundaryStockOffset.MaxValue = 1000D;
            m_DIBoundaryStockOffset.MinValue = -1000D;
            m_DIBoundaryStockOffset.Name = "m_DIBoundaryStockOffset";
            m_DIBoundaryStockOffset.NeedSelectAll = false;
            m_DIBoundaryStockOffset.Parameters = null;
            m_DIBoundaryStockOffset.Properties.Appearance.Options.UseTextOptions = true;
            m_DIBoundaryStockOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIBoundaryStockOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIBoundaryStockOffset.Properties.Buttons")) });
            m_DIBoundaryStockOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIBoundaryStockOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIBoundaryStockOffset.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIBoundaryStockOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIBoundaryStockOffset.Properties.MaskSettings.Set("mask", "");
            m_DIBoundaryStockOffset.Properties.MaxValue = 1000M;
            m_DIBoundaryStockOffset.Properties.MinValue = -1000M;
            m_DIBoundaryStockOffset.SpeedInput = false;
            m_DIBoundaryStockOffset.StyleController = layoutControl1;
            m_DIBoundaryStockOffset.UsedUnit = Core.UI.UnitTypes.LengthUnitType;
            m_DIBoundaryStockOffset.Value = 0.8D;
            // 
            // m_SEBoundaryOffsetCount
            // 
            m_SEBoundaryOffsetCount.AllowFormulaEdit = false;
            m_SEBoundaryOffsetCount.CustomSuffix = "";
            resources.ApplyResources(m_SEBoundaryOffsetCount, "m_SEBoundaryOffsetCount");
            m_SEBoundaryOffsetCount.MaxValue = 5000D;
            m_SEBoundaryOffsetCount.MinValue = 0D;
            m_SEBoundaryOffsetCount.Name = "m_SEBoundaryOffsetCount";
            m_SEBoundaryOffsetCount.NeedSelectAll = false;
            m_SEBoundaryOffsetCount.Parameters = null;
            m_SEBoundaryOffsetCount.Properties.Appearance.Options.UseTextOptions = true;
            m_SEBoundaryOffsetCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_SEBoundaryOffsetCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SEBoundaryOffsetCount.Properties.Buttons")) });
            m_SEBoundaryOffsetCount.Properties.DisplayFormat.FormatString = "0";
            m_SEBoundaryOffsetCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SEBoundaryOffsetCount.Properties.EditFormat.FormatString = "0";
            m_SEBoundaryOffsetCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SEBoundaryOffsetCount.Properties.IsFloatValue = false;
            m_SEBoundaryOffsetCount.Properties.MaskSettings.Set("mask", "N00");
            m_SEBoundaryOffsetCount.Properties.MaxLength = 4;
            m_SEBoundaryOffsetCount.Properties.MaxValue = 5000M;
            m_SEBoundaryOffsetCount.Properties.NullText = resources.GetString("m_SEBoundaryOffsetCount.Properties.NullText");
            m_SEBoundaryOffsetCount.SpeedInput = false;
            m_SEBoundaryOffsetCount.StyleController = layoutControl1;
            m_SEBoundaryOffsetCount.UsedUnit = Core.UI.UnitTypes.NoUnitType;
            m_SEBoundaryOffsetCount.Value = 0D;
            // 
            // m_SEMedianContourOffsetCount
            // 
            m_SEMedianContourOffsetCount.AllowFormulaEdit = false;
            m_SEMedianContourOffsetCount.CustomSuffix = "";
            resources.ApplyResources(m_SEMedianContourOffsetCount, "m_SEMedianContourOffsetCount");
            m_SEMedianContourOffsetCount.MaxValue = 5000D;
            m_SEMedianContourOffsetCount.MinValue = 0D;
            m_SEMedianContourOffsetCount.Name = "m_SEMedianContourOffsetCount";
            m_SEMedianContourOffsetCount.NeedSelectAll = false;
            m_SEMedianContourOffsetCount.Parameters = null;
            m_SEMedianContourOffsetCount.Properties.Appearance.Options.UseTextOptions = true;
            m_SEMedianContourOffsetCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_SEMedianContourOffsetCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SEMedianContourOffsetCount.Properties.Buttons")) });
            m_SEMedianContourOffsetCount.Properties.DisplayFormat.FormatString = "0";
            m_SEMedianContourOffsetCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SEMedianContourOffsetCount.Properties.EditFormat.FormatString = "0";
            m_SEMedianContourOffsetCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SEMedianContourOffsetCount.Properties.IsFloatValue = false;
            m_SEMedianContourOffsetCount.Properties.MaskSettings.Set("mask", "N00");
            m_SEMedianContourOffsetCount.Properties.MaxLength = 4;
            m_SEMedianContourOffsetCount.Properties.MaxValue = 5000M;
            m_SEMedianContourOffsetCount.Properties.NullText = resources.GetString("m_SEMedianContourOffsetCount.Properties.NullText");
            m_SEMedianContourOffsetCount.SpeedInput = false;
            m_SEMedianContourOffsetCount.StyleController = layoutControl1;
            m_SEMedianContourOffsetCount.UsedUnit = Core.UI.UnitTypes.NoUnitType;
            m_SEMedianContourOffsetCount.Value = 0D;
            // 
            // m_DIMedianContourOverlap
            // 
            m_DIMedianContourOverlap.AllowFormulaEdit = false;
            m_DIMedianContourOverlap.CustomSuffix = "";
            resources.ApplyResources(m_DIMedianContourOverlap, "m_DIMedianContourOverlap");
            m_DIMedianContourOverlap.MaxValue = 1000D;
            m_DIMedianContourOverlap.MinValue = 0.001D;
            m_DIMedianContourOverlap.Name = "m_DIMedianContourOverlap";
            m_DIMedianContourOverlap.NeedSelectAll = false;
            m_DIMedianContourOverlap.Parameters = null;
            m_DIMedianContourOverlap.Properties.Appearance.Options.UseTextOptions = true;
            m_DIMedianContourOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIMedianContourOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIMedianContourOverlap.Properties.Buttons")) });
            m_DIMedianContourOverlap.Properties.DisplayFormat.FormatString = "0.####";
            m_DIMedianContourOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMedianContourOverlap.Properties.EditFormat.FormatString = "0.####";
            m_DIMedianContourOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMedianContourOverlap.Properties.MaxValue = 1000M;
            m_DIMedianContourOverlap.Properties.MinValue = 0.001M;
            m_DIMedianContourOverlap.SpeedInput = false;
            m_DIMedianContourOverlap.StyleController = layoutControl1;
            m_DIMedianContourOverlap.UsedUnit = Core.UI.UnitTypes.NoUnitType;
            m_DIMedianContourOverlap.Value = 100;
            // 
            // m_UCArcFitSettings
            // 
            m_UCArcFitSettings.ApproxCheckBoxVisible = true;
            resources.ApplyResources(m_UCArcFitSettings, "m_UCArcFitSettings");
            m_UCArcFitSettings.FireSettingsChangedEvent = false;
            m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            m_UCArcFitSettings.Settings = null;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCGMedianContourSettings, m_LCGLayerParameters, m_LCGOffsetParameters, emptySpaceItem1, m_LGCToolpathOrderingSettings, layoutControlGroup4 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(395, 800);
            layoutControlGroup1.TextVisible = false;
            // 
            // m_LCGMedianContourSettings
            // 
            m_LCGMedianContourSettings.ExpandButtonVisible = true;
            m_LCGMedianContourSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCGSmoothing, m_LCGTolerances });
            m_LCGMedianContourSettings.Location = new System.Drawing.Point(0, 0);
            m_LCGMedianContourSettings.Name = "m_LCGMedianContourSettings";
            m_LCGMedianContourSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGMedianContourSettings.Size = new System.Drawing.Size(391, 255);
            resources.ApplyResources(m_LCGMedianContourSettings, "m_LCGMedianContourSettings");
            // 
            // m_LCGSmoothing
            // 
            m_LCGSmoothing.ExpandButtonVisible = true;
            m_LCGSmoothing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISmoothing });
            m_LCGSmoothing.Location = new System.Drawing.Point(0, 0);
            m_LCGSmoothing.Name = "m_LCGSmoothing";
            m_LCGSmoothing.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGSmoothing.Size = new System.Drawing.Size(385, 81);
            resources.ApplyResources(m_LCGSmoothing, "m_LCGSmoothing");
            // 
            // m_LCISmoothing
            // 
            m_LCISmoothing.Control = m_UCMedianSmoothing;
            m_LCISmoothing.Location = new System.Drawing.Point(0, 0);
            m_LCISmoothing.Name = "m_LCISmoothing";
            m_LCISmoothing.Size = new System.Drawing.Size(379, 54);
            m_LCISmoothing.TextVisible = false;
            // 
            // m_LCGTolerances
            // 
            m_LCGTolerances.ExpandButtonVisible = true;
            m_LCGTolerances.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIExtractionTangentAngleThreshold, m_LCIExtractionPositionTol, m_LCIFinalChainingPositionTol, m_LCIFinalChainingAngleThreshold, m_LCIMaxBoundarySegmentLength });
            m_LCGTolerances.Location = new System.Drawing.Point(0, 81);
            m_LCGTolerances.Name = "m_LCGTolerances";
            m_LCGTolerances.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGTolerances.Size = new System.Drawing.Size(385, 147);
            resources.ApplyResources(m_LCGTolerances, "m_LCGTolerances");
            // 
            // m_LCIExtractionTangentAngleThreshold
            // 
            m_LCIExtractionTangentAngleThreshold.Control = m_DIExtractionChainingThresholdAngle;
            resources.ApplyResources(m_LCIExtractionTangentAngleThreshold, "m_LCIExtractionTangentAngleThreshold");
            m_LCIExtractionTangentAngleThreshold.Location = new System.Drawing.Point(0, 48);
            m_LCIExtractionTangentAngleThreshold.Name = "m_LCIExtractionTangentAngleThreshold";
            m_LCIExtractionTangentAngleThreshold.Size = new System.Drawing.Size(379, 24);
            m_LCIExtractionTangentAngleThreshold.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCIExtractionPositionTol
            // 
            m_LCIExtractionPositionTol.Control = m_DIExtractionPositionTol;
            resources.ApplyResources(m_LCIExtractionPositionTol, "m_LCIExtractionPositionTol");
            m_LCIExtractionPositionTol.Location = new System.Drawing.Point(0, 24);
            m_LCIExtractionPositionTol.Name = "m_LCIExtractionPositionTol";
            m_LCIExtractionPositionTol.Size = new System.Drawing.Size(379, 24);
            m_LCIExtractionPositionTol.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCIFinalChainingPositionTol
            // 
            m_LCIFinalChainingPositionTol.Control = m_DIFinalChainingPositionTol;
            resources.ApplyResources(m_LCIFinalChainingPositionTol, "m_LCIFinalChainingPositionTol");
            m_LCIFinalChainingPositionTol.Location = new System.Drawing.Point(0, 72);
            m_LCIFinalChainingPositionTol.Name = "m_LCIFinalChainingPositionTol";
            m_LCIFinalChainingPositionTol.Size = new System.Drawing.Size(379, 24);
            m_LCIFinalChainingPositionTol.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCIFinalChainingAngleThreshold
            // 
            m_LCIFinalChainingAngleThreshold.Control = m_DIFinalChainingThresholdAngle;
            m_LCIFinalChainingAngleThreshold.Location = new System.Drawing.Point(0, 96);
            m_LCIFinalChainingAngleThreshold.Name = "m_LCIFinalChainingAngleThreshold";
            m_LCIFinalChainingAngleThreshold.Size = new System.Drawing.Size(379, 24);
            resources.ApplyResources(m_LCIFinalChainingAngleThreshold, "m_LCIFinalChainingAngleThreshold");
            m_LCIFinalChainingAngleThreshold.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCIMaxBoundarySegmentLength
            // 
            m_LCIMaxBoundarySegmentLength.Control = m_DIMaxBoundarySegmentLength;
            m_LCIMaxBoundarySegmentLength.Location = new System.Drawing.Point(0, 0);
            m_LCIMaxBoundarySegmentLength.Name = "m_LCIMaxBoundarySegmentLength";
            m_LCIMaxBoundarySegmentLength.Size = new System.Drawing.Size(379, 24);
            resources.ApplyResources(m_LCIMaxBoundarySegmentLength, "m_LCIMaxBoundarySegmentLength");
            m_LCIMaxBoundarySegmentLength.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCGLayerParameters
            // 
            resources.ApplyResources(m_LCGLayerParameters, "m_LCGLayerParameters");
            m_LCGLayerParameters.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGLayerParameters.ExpandButtonVisible = true;
            m_LCGLayerParameters.ExpandOnDoubleClick = true;
            m_LCGLayerParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCILayerHeight, m_LCILayerCount });
            m_LCGLayerParameters.Location = new System.Drawing.Point(0, 255);
            m_LCGLayerParameters.Name = "m_LCGLayerParameters";
            m_LCGLayerParameters.OptionsItemText.TextToControlDistance = 3;
            m_LCGLayerParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGLayerParameters.Size = new System.Drawing.Size(391, 75);
            // 
            // m_LCILayerHeight
            // 
            m_LCILayerHeight.Control = m_SELayerHeight;
            resources.ApplyResources(m_LCILayerHeight, "m_LCILayerHeight");
            m_LCILayerHeight.Location = new System.Drawing.Point(0, 24);
            m_LCILayerHeight.Name = "m_LCILayerHeight";
            m_LCILayerHeight.Size = new System.Drawing.Size(385, 24);
            m_LCILayerHeight.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCILayerCount
            // 
            m_LCILayerCount.Control = m_SELayerCount;
            resources.ApplyResources(m_LCILayerCount, "m_LCILayerCount");
            m_LCILayerCount.Location = new System.Drawing.Point(0, 0);
            m_LCILayerCount.Name = "m_LCILayerCount";
            m_LCILayerCount.Size = new System.Drawing.Size(385, 24);
            m_LCILayerCount.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCGOffsetParameters
            // 
            resources.ApplyResources(m_LCGOffsetParameters, "m_LCGOffsetParameters");
            m_LCGOffsetParameters.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGOffsetParameters.ExpandButtonVisible = true;
            m_LCGOffsetParameters.ExpandOnDoubleClick = true;
            m_LCGOffsetParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCGBoundaryOffsetSettings, m_LCGMedianContourOffsetSettings });
            m_LCGOffsetParameters.Location = new System.Drawing.Point(0, 330);
            m_LCGOffsetParameters.Name = "m_LCGOffsetParameters";
            m_LCGOffsetParameters.OptionsItemText.TextToControlDistance = 3;
            m_LCGOffsetParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGOffsetParameters.Size = new System.Drawing.Size(391, 201);
            // 
            // m_LCGBoundaryOffsetSettings
            // 
            m_LCGBoundaryOffsetSettings.ExpandButtonVisible = true;
            m_LCGBoundaryOffsetSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIBoundaryOffsetCount, m_LCIBoundaryOffsetCorrection, m_LCIBoundaryOffsetAmount });
            m_LCGBoundaryOffsetSettings.Location = new System.Drawing.Point(0, 0);
            m_LCGBoundaryOffsetSettings.Name = "m_LCGBoundaryOffsetSettings";
            m_LCGBoundaryOffsetSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGBoundaryOffsetSettings.Size = new System.Drawing.Size(385, 99);
            resources.ApplyResources(m_LCGBoundaryOffsetSettings, "m_LCGBoundaryOffsetSettings");
            // 
            // m_LCIBoundaryOffsetCount
            // 
            m_LCIBoundaryOffsetCount.Control = m_SEBoundaryOffsetCount;
            resources.ApplyResources(m_LCIBoundaryOffsetCount, "m_LCIBoundaryOffsetCount");
            m_LCIBoundaryOffsetCount.Location = new System.Drawing.Point(0, 0);
            m_LCIBoundaryOffsetCount.Name = "m_LCIBoundaryOffsetCount";
            m_LCIBoundaryOffsetCount.Size = new System.Drawing.Size(379, 24);
            m_LCIBoundaryOffsetCount.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCIBoundaryOffsetCorrection
            // 
            m_LCIBoundaryOffsetCorrection.Control = m_DIBoundaryStockOffset;
            resources.ApplyResources(m_LCIBoundaryOffsetCorrection, "m_LCIBoundaryOffsetCorrection");
            m_LCIBoundaryOffsetCorrection.Location = new System.Drawing.Point(0, 24);
            m_LCIBoundaryOffsetCorrection.Name = "m_LCIBoundaryOffsetCorrection";
            m_LCIBoundaryOffsetCorrection.Size = new System.Drawing.Size(379, 24);
            m_LCIBoundaryOffsetCorrection.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCIBoundaryOffsetAmount
            // 
            m_LCIBoundaryOffsetAmount.Control = m_DIBoundaryOverlap;
            m_LCIBoundaryOffsetAmount.Location = new System.Drawing.Point(0, 48);
            m_LCIBoundaryOffsetAmount.Name = "m_LCIBoundaryOffsetAmount";
            m_LCIBoundaryOffsetAmount.Size = new System.Drawing.Size(379, 24);
            resources.ApplyResources(m_LCIBoundaryOffsetAmount, "m_LCIBoundaryOffsetAmount");
            m_LCIBoundaryOffsetAmount.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCGMedianContourOffsetSettings
            // 
            resources.ApplyResources(m_LCGMedianContourOffsetSettings, "m_LCGMedianContourOffsetSettings");
            m_LCGMedianContourOffsetSettings.ExpandButtonVisible = true;
            m_LCGMedianContourOffsetSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIMedianContourOffsetCount, m_LCIMedianContourOffsetOverlap });
            m_LCGMedianContourOffsetSettings.Location = new System.Drawing.Point(0, 99);
            m_LCGMedianContourOffsetSettings.Name = "m_LCGMedianContourOffsetSettings";
            m_LCGMedianContourOffsetSettings.OptionsItemText.TextToControlDistance = 3;
            m_LCGMedianContourOffsetSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGMedianContourOffsetSettings.Size = new System.Drawing.Size(385, 75);
            // 
            // m_LCIMedianContourOffsetCount
            // 
            m_LCIMedianContourOffsetCount.Control = m_SEMedianContourOffsetCount;
            resources.ApplyResources(m_LCIMedianContourOffsetCount, "m_LCIMedianContourOffsetCount");
            m_LCIMedianContourOffsetCount.Location = new System.Drawing.Point(0, 0);
            m_LCIMedianContourOffsetCount.Name = "m_LCIMedianContourOffsetCount";
            m_LCIMedianContourOffsetCount.Size = new System.Drawing.Size(379, 24);
            m_LCIMedianContourOffsetCount.TextSize = new System.Drawing.Size(168, 13);
            // 
            // m_LCIMedianContourOffsetOverlap
            // 
            m_LCIMedianContourOffsetOverlap.Control = m_DIMedianContourOverlap;
            resources.ApplyResources(m_LCIMedianContourOffsetOverlap, "m_LCIMedianContourOffsetOverlap");
            m_LCIMedianContourOffsetOverlap.Location = new System.Drawing.Point(0, 24);
            m_LCIMedianContourOffsetOverlap.Name = "m_LCIMedianContourOffsetAmount";
            m_LCIMedianContourOffsetOverlap.Size = new System.Drawing.Size(379, 24);
            m_LCIMedianContourOffsetOverlap.TextSize = new System.Drawing.Size(168, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 591);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(391, 205);
            // 
            // m_LGCToolpathOrderingSettings
            // 
            resources.ApplyResources(m_LGCToolpathOrderingSettings, "m_LGCToolpathOrderingSettings");
            m_LGCToolpathOrderingSettings.ExpandButtonVisible = true;
            m_LGCToolpathOrderingSettings.Expanded = false;
            m_LGCToolpathOrderingSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            m_LGCToolpathOrderingSettings.Location = new System.Drawing.Point(0, 531);
            m_LGCToolpathOrderingSettings.Name = "m_LGCToolpathOrderingSettings";
            m_LGCToolpathOrderingSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LGCToolpathOrderingSettings.Size = new System.Drawing.Size(391, 30);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = m_UCToolpathOrderingSettings;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(385, 198);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
            layoutControlGroup4.ExpandButtonVisible = true;
            layoutControlGroup4.Expanded = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 561);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.OptionsItemText.TextToControlDistance = 3;
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(391, 30);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = m_UCArcFitSettings;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(385, 148);
            layoutControlItem4.TextVisible = false;
            // 
            // m_LinksTab
            // 
            m_LinksTab.Controls.Add(layoutControl2);
            m_LinksTab.Name = "m_LinksTab";
            resources.ApplyResources(m_LinksTab, "m_LinksTab");
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(m_UCApproachRetract);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2288, 410, 650, 400);
            layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            layoutControl2.Root = layoutControlGroup2;
            // 
            // m_UCApproachRetract
            // 
            resources.ApplyResources(m_UCApproachRetract, "m_UCApproachRetract");
            m_UCApproachRetract.Name = "m_UCApproachRetract";
            m_UCApproachRetract.Settings = null;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, m_LCGApproachRetract });
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup2.Size = new System.Drawing.Size(395, 800);
            layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 175);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(391, 621);
            // 
            // m_LCGApproachRetract
            // 
            m_LCGApproachRetract.ExpandButtonVisible = true;
            m_LCGApproachRetract.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            m_LCGApproachRetract.Location = new System.Drawing.Point(0, 0);
            m_LCGApproachRetract.Name = "m_LCGApproachRetract";
            m_LCGApproachRetract.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGApproachRetract.Size = new System.Drawing.Size(391, 175);
            resources.ApplyResources(m_LCGApproachRetract, "m_LCGApproachRetract");
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_UCApproachRetract;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(385, 148);
            layoutControlItem1.TextVisible = false;
            // 
            // m_TechnologyTab
            // 
            m_TechnologyTab.Name = "m_TechnologyTab";
            resources.ApplyResources(m_TechnologyTab, "m_TechnologyTab");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_CommandTabControl);
            Name = "SCLaser2DCenterline";
            Controls.SetChildIndex(m_CommandTabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(m_LayoutCtrl)).EndInit();
            m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIToolRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGFeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContourDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIToolRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_CommandTabControl)).EndInit();
            m_CommandTabControl.ResumeLayout(false);
            m_GeometryTab.ResumeLayout(false);
            m_ParameterTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_DIMaxBoundarySegmentLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIBoundaryOverlap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFinalChainingPositionTol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIFinalChainingThresholdAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIExtractionChainingThresholdAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIExtractionPositionTol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SELayerHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SELayerCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIBoundaryStockOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SEBoundaryOffsetCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SEMedianContourOffsetCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIMedianContourOverlap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGMedianContourSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGSmoothing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISmoothing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGTolerances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIExtractionTangentAngleThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIExtractionPositionTol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFinalChainingPositionTol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIFinalChainingAngleThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMaxBoundarySegmentLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGLayerParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILayerHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILayerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGOffsetParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGBoundaryOffsetSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIBoundaryOffsetCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIBoundaryOffsetCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIBoundaryOffsetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGMedianContourOffsetSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMedianContourOffsetCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMedianContourOffsetOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LGCToolpathOrderingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            m_LinksTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGApproachRetract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
