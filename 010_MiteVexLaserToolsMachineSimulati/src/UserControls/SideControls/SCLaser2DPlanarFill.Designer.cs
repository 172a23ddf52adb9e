namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCLaser2DPlanarFill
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaser2DPlanarFill));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCSlicePlaneEdit = new MiteVex.LaserTools.Core.UI.Controls.UCPlaneEdit();
            this.m_DIHatchAreaDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCFaceSetSelection = new UserControlFaceSetSelection();
            this.m_UCToolpathOrderingSettings = new MiteVex.LaserTools.CAM.UserControls.UCToolpathOrderingSettings();
            this.m_DIHatchOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIHoleContourOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIOuterContourOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIHoleConturCorrection = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIOuterContourCorrection = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIHatchAngleIncrement = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIHatchAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CEHatchFill = new DevExpress.XtraEditors.CheckEdit();
            this.m_InputHoleBuildContours = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_InputOuterBuildContours = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_ComboFillDir = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBLimitContourCount = new DevExpress.XtraEditors.CheckEdit();
            this.m_InputNumContours = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBFlipSide = new DevExpress.XtraEditors.CheckEdit();
            this.m_SpinEditRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SELayerHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SELayerCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGFeeds = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLayerParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCILayerHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGToolpathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCINumContours = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILimitContourCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFillDir = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchFill = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchAngleIncrement = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchOverlap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIExpandedContourCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOuterContourCorrection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOuterContourOverlap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIHoleExpansionContourCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHoleContourCorrection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHoleContourOverlap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIToolpathOrderSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIToolRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchAreaDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFlipSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxisLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGPlaneSelection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISlicePlaneEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAreaDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchOverlap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHoleContourOverlap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourOverlap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHoleConturCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngleIncrement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEHatchFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputHoleBuildContours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputOuterBuildContours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboFillDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBLimitContourCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputNumContours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBFlipSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCINumContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILimitContourCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFillDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngleIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExpandedContourCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleExpansionContourCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathOrderSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAreaDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPlaneSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISlicePlaneEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_UCSlicePlaneEdit);
            this.m_LayoutCtrl.Controls.Add(this.m_DIHatchAreaDistance);
            this.m_LayoutCtrl.Controls.Add(this.m_UCFaceSetSelection);
            this.m_LayoutCtrl.Controls.Add(this.m_UCToolpathOrderingSettings);
            this.m_LayoutCtrl.Controls.Add(this.m_DIHatchOverlap);
            this.m_LayoutCtrl.Controls.Add(this.m_DIHoleContourOverlap);
            this.m_LayoutCtrl.Controls.Add(this.m_DIOuterContourOverlap);
            this.m_LayoutCtrl.Controls.Add(this.m_DIHoleConturCorrection);
            this.m_LayoutCtrl.Controls.Add(this.m_DIOuterContourCorrection);
            this.m_LayoutCtrl.Controls.Add(this.m_DIHatchAngleIncrement);
            this.m_LayoutCtrl.Controls.Add(this.m_DIHatchAngle);
            this.m_LayoutCtrl.Controls.Add(this.m_CEHatchFill);
            this.m_LayoutCtrl.Controls.Add(this.m_InputHoleBuildContours);
            this.m_LayoutCtrl.Controls.Add(this.m_InputOuterBuildContours);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboFillDir);
            this.m_LayoutCtrl.Controls.Add(this.m_CBLimitContourCount);
            this.m_LayoutCtrl.Controls.Add(this.m_InputNumContours);
            this.m_LayoutCtrl.Controls.Add(this.m_UCArcFitSettings);
            this.m_LayoutCtrl.Controls.Add(this.m_DILeadOutFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_DILeadInFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_DIContourFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_CBFlipSide);
            this.m_LayoutCtrl.Controls.Add(this.m_SpinEditRadius);
            this.m_LayoutCtrl.Controls.Add(this.m_SELayerHeight);
            this.m_LayoutCtrl.Controls.Add(this.m_SELayerCount);
            this.m_LayoutCtrl.Controls.Add(this.m_UCAngleLimits);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2062, 559, 650, 400);
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_UCSlicePlaneEdit
            // 
            resources.ApplyResources(this.m_UCSlicePlaneEdit, "m_UCSlicePlaneEdit");
            this.m_UCSlicePlaneEdit.Name = "m_UCSlicePlaneEdit";
            this.m_UCSlicePlaneEdit.PickOnGeometryAction = null;
            this.m_UCSlicePlaneEdit.PlaneFrame = null;
            this.m_UCSlicePlaneEdit.PlaneFrameChanged += new System.EventHandler(this.m_UCSlicePlaneEdit_PlaneFrameChanged);
            // 
            // m_DIHatchAreaDistance
            // 
            this.m_DIHatchAreaDistance.AllowFormulaEdit = false;
            this.m_DIHatchAreaDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIHatchAreaDistance, "m_DIHatchAreaDistance");
            this.m_DIHatchAreaDistance.MaxValue = 0D;
            this.m_DIHatchAreaDistance.MinValue = 0D;
            this.m_DIHatchAreaDistance.Name = "m_DIHatchAreaDistance";
            this.m_DIHatchAreaDistance.NeedSelectAll = false;
            this.m_DIHatchAreaDistance.Parameters = null;
            this.m_DIHatchAreaDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIHatchAreaDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIHatchAreaDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHatchAreaDistance.Properties.Buttons"))))});
            this.m_DIHatchAreaDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIHatchAreaDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchAreaDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIHatchAreaDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchAreaDistance.SpeedInput = false;
            this.m_DIHatchAreaDistance.StyleController = this.m_LayoutCtrl;
            this.m_DIHatchAreaDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIHatchAreaDistance.Value = 0.8D;
            // 
            // m_UCFaceSetSelection
            // 
            this.m_UCFaceSetSelection.FaceSetName = "FillBaseBody";
            resources.ApplyResources(this.m_UCFaceSetSelection, "m_UCFaceSetSelection");
            this.m_UCFaceSetSelection.Name = "m_UCFaceSetSelection";
            // 
            // m_UCToolpathOrderingSettings
            // 
            this.m_UCToolpathOrderingSettings.DisplayBoundariesFirst = true;
            this.m_UCToolpathOrderingSettings.DisplayDirectionPerContour = true;
            this.m_UCToolpathOrderingSettings.DisplayDirectionPerLayer = true;
            this.m_UCToolpathOrderingSettings.DisplayInnerBoundaryFirst = true;
            this.m_UCToolpathOrderingSettings.DisplayInvertDirection = true;
            this.m_UCToolpathOrderingSettings.DisplayOuterBoundary = true;
            this.m_UCToolpathOrderingSettings.DisplayOutputInnerBoundary = true;
            this.m_UCToolpathOrderingSettings.DisplayRandomStartPoint = true;
            resources.ApplyResources(this.m_UCToolpathOrderingSettings, "m_UCToolpathOrderingSettings");
            this.m_UCToolpathOrderingSettings.Name = "m_UCToolpathOrderingSettings";
            this.m_UCToolpathOrderingSettings.Settings = null;
            // 
            // m_DIHatchOverlap
            // 
            this.m_DIHatchOverlap.AllowFormulaEdit = false;
            this.m_DIHatchOverlap.CustomSuffix = "";
            resources.ApplyResources(this.m_DIHatchOverlap, "m_DIHatchOverlap");
            this.m_DIHatchOverlap.MaxValue = 0D;
            this.m_DIHatchOverlap.MinValue = 0D;
            this.m_DIHatchOverlap.Name = "m_DIHatchOverlap";
            this.m_DIHatchOverlap.NeedSelectAll = false;
            this.m_DIHatchOverlap.Parameters = null;
            this.m_DIHatchOverlap.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIHatchOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIHatchOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHatchOverlap.Properties.Buttons"))))});
            this.m_DIHatchOverlap.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIHatchOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchOverlap.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIHatchOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchOverlap.SpeedInput = false;
            this.m_DIHatchOverlap.StyleController = this.m_LayoutCtrl;
            this.m_DIHatchOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIHatchOverlap.Value = 0D;
            // 
            // m_DIHoleContourOverlap
            // 
            this.m_DIHoleContourOverlap.AllowFormulaEdit = false;
            this.m_DIHoleContourOverlap.CustomSuffix = "";
            resources.ApplyResources(this.m_DIHoleContourOverlap, "m_DIHoleContourOverlap");
            this.m_DIHoleContourOverlap.MaxValue = 0D;
            this.m_DIHoleContourOverlap.MinValue = 0D;
            this.m_DIHoleContourOverlap.Name = "m_DIHoleContourOverlap";
            this.m_DIHoleContourOverlap.NeedSelectAll = false;
            this.m_DIHoleContourOverlap.Parameters = null;
            this.m_DIHoleContourOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHoleContourOverlap.Properties.Buttons"))))});
            this.m_DIHoleContourOverlap.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIHoleContourOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHoleContourOverlap.Properties.EditFormat.FormatString = "0.####";
            this.m_DIHoleContourOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHoleContourOverlap.SpeedInput = false;
            this.m_DIHoleContourOverlap.StyleController = this.m_LayoutCtrl;
            this.m_DIHoleContourOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIHoleContourOverlap.Value = 0D;
            // 
            // m_DIOuterContourOverlap
            // 
            this.m_DIOuterContourOverlap.AllowFormulaEdit = false;
            this.m_DIOuterContourOverlap.CustomSuffix = "";
            resources.ApplyResources(this.m_DIOuterContourOverlap, "m_DIOuterContourOverlap");
            this.m_DIOuterContourOverlap.MaxValue = 0D;
            this.m_DIOuterContourOverlap.MinValue = 0D;
            this.m_DIOuterContourOverlap.Name = "m_DIOuterContourOverlap";
            this.m_DIOuterContourOverlap.NeedSelectAll = false;
            this.m_DIOuterContourOverlap.Parameters = null;
            this.m_DIOuterContourOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOuterContourOverlap.Properties.Buttons"))))});
            this.m_DIOuterContourOverlap.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIOuterContourOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOuterContourOverlap.Properties.EditFormat.FormatString = "0.####";
            this.m_DIOuterContourOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOuterContourOverlap.SpeedInput = false;
            this.m_DIOuterContourOverlap.StyleController = this.m_LayoutCtrl;
            this.m_DIOuterContourOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIOuterContourOverlap.Value = 0D;
            // 
            // m_DIHoleConturCorrection
            // 
            this.m_DIHoleConturCorrection.AllowFormulaEdit = false;
            this.m_DIHoleConturCorrection.CustomSuffix = "";
            resources.ApplyResources(this.m_DIHoleConturCorrection, "m_DIHoleConturCorrection");
            this.m_DIHoleConturCorrection.MaxValue = 0D;
            this.m_DIHoleConturCorrection.MinValue = 0D;
            this.m_DIHoleConturCorrection.Name = "m_DIHoleConturCorrection";
            this.m_DIHoleConturCorrection.NeedSelectAll = false;
            this.m_DIHoleConturCorrection.Parameters = null;
            this.m_DIHoleConturCorrection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHoleConturCorrection.Properties.Buttons"))))});
            this.m_DIHoleConturCorrection.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIHoleConturCorrection.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHoleConturCorrection.Properties.EditFormat.FormatString = "0.####";
            this.m_DIHoleConturCorrection.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHoleConturCorrection.SpeedInput = false;
            this.m_DIHoleConturCorrection.StyleController = this.m_LayoutCtrl;
            this.m_DIHoleConturCorrection.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIHoleConturCorrection.Value = 0D;
            // 
            // m_DIOuterContourCorrection
            // 
            this.m_DIOuterContourCorrection.AllowFormulaEdit = false;
            this.m_DIOuterContourCorrection.CustomSuffix = "";
            resources.ApplyResources(this.m_DIOuterContourCorrection, "m_DIOuterContourCorrection");
            this.m_DIOuterContourCorrection.MaxValue = 0D;
            this.m_DIOuterContourCorrection.MinValue = 0D;
            this.m_DIOuterContourCorrection.Name = "m_DIOuterContourCorrection";
            this.m_DIOuterContourCorrection.NeedSelectAll = false;
            this.m_DIOuterContourCorrection.Parameters = null;
            this.m_DIOuterContourCorrection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOuterContourCorrection.Properties.Buttons"))))});
            this.m_DIOuterContourCorrection.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIOuterContourCorrection.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOuterContourCorrection.Properties.EditFormat.FormatString = "0.####";
            this.m_DIOuterContourCorrection.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOuterContourCorrection.SpeedInput = false;
            this.m_DIOuterContourCorrection.StyleController = this.m_LayoutCtrl;
            this.m_DIOuterContourCorrection.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIOuterContourCorrection.Value = 0D;
            // 
            // m_DIHatchAngleIncrement
            // 
            this.m_DIHatchAngleIncrement.AllowFormulaEdit = false;
            this.m_DIHatchAngleIncrement.CustomSuffix = "";
            resources.ApplyResources(this.m_DIHatchAngleIncrement, "m_DIHatchAngleIncrement");
            this.m_DIHatchAngleIncrement.MaxValue = 0D;
            this.m_DIHatchAngleIncrement.MinValue = 0D;
            this.m_DIHatchAngleIncrement.Name = "m_DIHatchAngleIncrement";
            this.m_DIHatchAngleIncrement.NeedSelectAll = false;
            this.m_DIHatchAngleIncrement.Parameters = null;
            this.m_DIHatchAngleIncrement.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIHatchAngleIncrement.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIHatchAngleIncrement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHatchAngleIncrement.Properties.Buttons"))))});
            this.m_DIHatchAngleIncrement.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIHatchAngleIncrement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchAngleIncrement.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIHatchAngleIncrement.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchAngleIncrement.SpeedInput = false;
            this.m_DIHatchAngleIncrement.StyleController = this.m_LayoutCtrl;
            this.m_DIHatchAngleIncrement.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIHatchAngleIncrement.Value = 0D;
            // 
            // m_DIHatchAngle
            // 
            this.m_DIHatchAngle.AllowFormulaEdit = false;
            this.m_DIHatchAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIHatchAngle, "m_DIHatchAngle");
            this.m_DIHatchAngle.MaxValue = 0D;
            this.m_DIHatchAngle.MinValue = 0D;
            this.m_DIHatchAngle.Name = "m_DIHatchAngle";
            this.m_DIHatchAngle.NeedSelectAll = false;
            this.m_DIHatchAngle.Parameters = null;
            this.m_DIHatchAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIHatchAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIHatchAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHatchAngle.Properties.Buttons"))))});
            this.m_DIHatchAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIHatchAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIHatchAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHatchAngle.SpeedInput = false;
            this.m_DIHatchAngle.StyleController = this.m_LayoutCtrl;
            this.m_DIHatchAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIHatchAngle.Value = 0D;
            // 
            // m_CEHatchFill
            // 
            resources.ApplyResources(this.m_CEHatchFill, "m_CEHatchFill");
            this.m_CEHatchFill.Name = "m_CEHatchFill";
            this.m_CEHatchFill.Properties.Caption = resources.GetString("m_CEHatchFill.Properties.Caption");
            this.m_CEHatchFill.StyleController = this.m_LayoutCtrl;
            this.m_CEHatchFill.CheckedChanged += new System.EventHandler(this.m_CEHatchFill_CheckedChanged);
            // 
            // m_InputHoleBuildContours
            // 
            resources.ApplyResources(this.m_InputHoleBuildContours, "m_InputHoleBuildContours");
            this.m_InputHoleBuildContours.MaxValue = 0;
            this.m_InputHoleBuildContours.MinValue = 0;
            this.m_InputHoleBuildContours.Name = "m_InputHoleBuildContours";
            this.m_InputHoleBuildContours.NeedSelectAll = false;
            this.m_InputHoleBuildContours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputHoleBuildContours.Properties.Buttons"))))});
            this.m_InputHoleBuildContours.StyleController = this.m_LayoutCtrl;
            this.m_InputHoleBuildContours.Value = 0;
            // 
            // m_InputOuterBuildContours
            // 
            resources.ApplyResources(this.m_InputOuterBuildContours, "m_InputOuterBuildContours");
            this.m_InputOuterBuildContours.MaxValue = 0;
            this.m_InputOuterBuildContours.MinValue = 0;
            this.m_InputOuterBuildContours.Name = "m_InputOuterBuildContours";
            this.m_InputOuterBuildContours.NeedSelectAll = false;
            this.m_InputOuterBuildContours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputOuterBuildContours.Properties.Buttons"))))});
            this.m_InputOuterBuildContours.StyleController = this.m_LayoutCtrl;
            this.m_InputOuterBuildContours.Value = 0;
            // 
            // m_ComboFillDir
            // 
            resources.ApplyResources(this.m_ComboFillDir, "m_ComboFillDir");
            this.m_ComboFillDir.Name = "m_ComboFillDir";
            this.m_ComboFillDir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboFillDir.Properties.Buttons"))))});
            this.m_ComboFillDir.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboFillDir.Properties.Items"),
            resources.GetString("m_ComboFillDir.Properties.Items1")});
            this.m_ComboFillDir.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboFillDir.StyleController = this.m_LayoutCtrl;
            // 
            // m_CBLimitContourCount
            // 
            resources.ApplyResources(this.m_CBLimitContourCount, "m_CBLimitContourCount");
            this.m_CBLimitContourCount.Name = "m_CBLimitContourCount";
            this.m_CBLimitContourCount.Properties.Caption = resources.GetString("m_CBLimitContourCount.Properties.Caption");
            this.m_CBLimitContourCount.StyleController = this.m_LayoutCtrl;
            this.m_CBLimitContourCount.CheckedChanged += new System.EventHandler(this.m_CBLimitContourCount_CheckedChanged);
            // 
            // m_InputNumContours
            // 
            resources.ApplyResources(this.m_InputNumContours, "m_InputNumContours");
            this.m_InputNumContours.MaxValue = 999999999;
            this.m_InputNumContours.MinValue = 0;
            this.m_InputNumContours.Name = "m_InputNumContours";
            this.m_InputNumContours.NeedSelectAll = false;
            this.m_InputNumContours.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputNumContours.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputNumContours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputNumContours.Properties.Buttons"))))});
            this.m_InputNumContours.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.m_InputNumContours.StyleController = this.m_LayoutCtrl;
            this.m_InputNumContours.Value = 1;
            // 
            // m_UCArcFitSettings
            // 
            this.m_UCArcFitSettings.ApproxCheckBoxVisible = true;
            resources.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
            this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
            this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            this.m_UCArcFitSettings.Settings = null;
            // 
            // m_DILeadOutFeed
            // 
            this.m_DILeadOutFeed.AllowFormulaEdit = false;
            this.m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
            this.m_DILeadOutFeed.MaxValue = 0D;
            this.m_DILeadOutFeed.MinValue = 0D;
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
            this.m_DILeadOutFeed.SpeedInput = true;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutCtrl;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DILeadOutFeed.Value = 200D;
            // 
            // m_DILeadInFeed
            // 
            this.m_DILeadInFeed.AllowFormulaEdit = false;
            this.m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
            this.m_DILeadInFeed.MaxValue = 0D;
            this.m_DILeadInFeed.MinValue = 0D;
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
            this.m_DILeadInFeed.SpeedInput = true;
            this.m_DILeadInFeed.StyleController = this.m_LayoutCtrl;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DILeadInFeed.Value = 200D;
            // 
            // m_DIContourFeed
            // 
            this.m_DIContourFeed.AllowFormulaEdit = false;
            this.m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
            this.m_DIContourFeed.MaxValue = 0D;
            this.m_DIContourFeed.MinValue = 0D;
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
            this.m_DIContourFeed.SpeedInput = true;
            this.m_DIContourFeed.StyleController = this.m_LayoutCtrl;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourFeed.Value = 200D;
            // 
            // m_CBFlipSide
            // 
            resources.ApplyResources(this.m_CBFlipSide, "m_CBFlipSide");
            this.m_CBFlipSide.Name = "m_CBFlipSide";
            this.m_CBFlipSide.Properties.Caption = resources.GetString("m_CBFlipSide.Properties.Caption");
            this.m_CBFlipSide.StyleController = this.m_LayoutCtrl;
            this.m_CBFlipSide.CheckedChanged += new System.EventHandler(this.m_CBFlipSide_CheckedChanged);
            // 
            // m_SpinEditRadius
            // 
            this.m_SpinEditRadius.AllowFormulaEdit = false;
            this.m_SpinEditRadius.CustomSuffix = "";
            resources.ApplyResources(this.m_SpinEditRadius, "m_SpinEditRadius");
            this.m_SpinEditRadius.MaxValue = 0D;
            this.m_SpinEditRadius.MinValue = 0D;
            this.m_SpinEditRadius.Name = "m_SpinEditRadius";
            this.m_SpinEditRadius.NeedSelectAll = false;
            this.m_SpinEditRadius.Parameters = null;
            this.m_SpinEditRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SpinEditRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SpinEditRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinEditRadius.Properties.Buttons"))))});
            this.m_SpinEditRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SpinEditRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SpinEditRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SpinEditRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SpinEditRadius.SpeedInput = false;
            this.m_SpinEditRadius.StyleController = this.m_LayoutCtrl;
            this.m_SpinEditRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SpinEditRadius.Value = 0D;
            this.m_SpinEditRadius.EditValueChanged += new System.EventHandler(this.m_SpinEditRadius_EditValueChanged);
            // 
            // m_SELayerHeight
            // 
            this.m_SELayerHeight.AllowFormulaEdit = false;
            this.m_SELayerHeight.CustomSuffix = "";
            resources.ApplyResources(this.m_SELayerHeight, "m_SELayerHeight");
            this.m_SELayerHeight.MaxValue = 1000D;
            this.m_SELayerHeight.MinValue = -1000D;
            this.m_SELayerHeight.Name = "m_SELayerHeight";
            this.m_SELayerHeight.NeedSelectAll = false;
            this.m_SELayerHeight.Parameters = null;
            this.m_SELayerHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SELayerHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SELayerHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerHeight.Properties.Buttons"))))});
            this.m_SELayerHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SELayerHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerHeight.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SELayerHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerHeight.Properties.MaskSettings.Set("mask", "");
            this.m_SELayerHeight.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_SELayerHeight.Properties.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.m_SELayerHeight.SpeedInput = false;
            this.m_SELayerHeight.StyleController = this.m_LayoutCtrl;
            this.m_SELayerHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SELayerHeight.Value = 0.8D;
            // 
            // m_SELayerCount
            // 
            this.m_SELayerCount.AllowFormulaEdit = false;
            this.m_SELayerCount.CustomSuffix = "";
            resources.ApplyResources(this.m_SELayerCount, "m_SELayerCount");
            this.m_SELayerCount.MaxValue = 5000D;
            this.m_SELayerCount.MinValue = 0D;
            this.m_SELayerCount.Name = "m_SELayerCount";
            this.m_SELayerCount.NeedSelectAll = false;
            this.m_SELayerCount.Parameters = null;
            this.m_SELayerCount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SELayerCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SELayerCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerCount.Properties.Buttons"))))});
            this.m_SELayerCount.Properties.DisplayFormat.FormatString = "0";
            this.m_SELayerCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerCount.Properties.EditFormat.FormatString = "0";
            this.m_SELayerCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerCount.Properties.IsFloatValue = false;
            this.m_SELayerCount.Properties.MaskSettings.Set("mask", "N00");
            this.m_SELayerCount.Properties.MaxLength = 4;
            this.m_SELayerCount.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.m_SELayerCount.Properties.NullText = resources.GetString("m_SELayerCount.Properties.NullText");
            this.m_SELayerCount.SpeedInput = false;
            this.m_SELayerCount.StyleController = this.m_LayoutCtrl;
            this.m_SELayerCount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_SELayerCount.Value = 0D;
            // 
            // m_UCAngleLimits
            // 
            this.m_UCAngleLimits.AngleLimits = null;
            resources.ApplyResources(this.m_UCAngleLimits, "m_UCAngleLimits");
            this.m_UCAngleLimits.Name = "m_UCAngleLimits";
            this.m_UCAngleLimits.Project = null;
            this.m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGFeeds,
            this.m_LCGLayerParameters,
            this.m_LCGToolpathOptions,
            this.layoutControlGroup1,
            this.m_LCIFlipSide,
            this.m_LCGAxisLimits,
            this.layoutControlGroup5,
            this.m_LCGPlaneSelection,
            this.layoutControlGroup6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(363, 735);
            this.Root.TextVisible = false;
            // 
            // m_LCGFeeds
            // 
            this.m_LCGFeeds.ExpandButtonVisible = true;
            this.m_LCGFeeds.Expanded = false;
            this.m_LCGFeeds.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.m_LCGFeeds.Location = new System.Drawing.Point(0, 229);
            this.m_LCGFeeds.Name = "m_LCGFeeds";
            this.m_LCGFeeds.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGFeeds.Size = new System.Drawing.Size(359, 30);
            resources.ApplyResources(this.m_LCGFeeds, "m_LCGFeeds");
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.m_DIContourFeed;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextSize = new System.Drawing.Size(154, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.m_DILeadInFeed;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.TextSize = new System.Drawing.Size(154, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.m_DILeadOutFeed;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCGLayerParameters
            // 
            resources.ApplyResources(this.m_LCGLayerParameters, "m_LCGLayerParameters");
            this.m_LCGLayerParameters.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGLayerParameters.ExpandButtonVisible = true;
            this.m_LCGLayerParameters.Expanded = false;
            this.m_LCGLayerParameters.ExpandOnDoubleClick = true;
            this.m_LCGLayerParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILayerHeight,
            this.m_LCILayerCount});
            this.m_LCGLayerParameters.Location = new System.Drawing.Point(0, 622);
            this.m_LCGLayerParameters.Name = "m_LCGLayerParameters";
            this.m_LCGLayerParameters.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGLayerParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLayerParameters.Size = new System.Drawing.Size(359, 30);
            // 
            // m_LCILayerHeight
            // 
            this.m_LCILayerHeight.Control = this.m_SELayerHeight;
            resources.ApplyResources(this.m_LCILayerHeight, "m_LCILayerHeight");
            this.m_LCILayerHeight.Location = new System.Drawing.Point(0, 24);
            this.m_LCILayerHeight.Name = "m_LCILayerHeight";
            this.m_LCILayerHeight.Size = new System.Drawing.Size(337, 24);
            this.m_LCILayerHeight.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCILayerCount
            // 
            this.m_LCILayerCount.Control = this.m_SELayerCount;
            resources.ApplyResources(this.m_LCILayerCount, "m_LCILayerCount");
            this.m_LCILayerCount.Location = new System.Drawing.Point(0, 0);
            this.m_LCILayerCount.Name = "m_LCILayerCount";
            this.m_LCILayerCount.Size = new System.Drawing.Size(337, 24);
            this.m_LCILayerCount.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCGToolpathOptions
            // 
            resources.ApplyResources(this.m_LCGToolpathOptions, "m_LCGToolpathOptions");
            this.m_LCGToolpathOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGToolpathOptions.ExpandButtonVisible = true;
            this.m_LCGToolpathOptions.ExpandOnDoubleClick = true;
            this.m_LCGToolpathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCINumContours,
            this.m_LCILimitContourCount,
            this.m_LCIFillDir,
            this.m_LCIHatchFill,
            this.m_LCIHatchAngle,
            this.m_LCIHatchAngleIncrement,
            this.m_LCIHatchOverlap,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.m_LCIToolRadius,
            this.m_LCIHatchAreaDistance});
            this.m_LCGToolpathOptions.Location = new System.Drawing.Point(0, 259);
            this.m_LCGToolpathOptions.Name = "m_LCGToolpathOptions";
            this.m_LCGToolpathOptions.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGToolpathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGToolpathOptions.Size = new System.Drawing.Size(359, 333);
            // 
            // m_LCINumContours
            // 
            this.m_LCINumContours.Control = this.m_InputNumContours;
            this.m_LCINumContours.Location = new System.Drawing.Point(0, 192);
            this.m_LCINumContours.Name = "m_LCINumContours";
            this.m_LCINumContours.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCINumContours, "m_LCINumContours");
            this.m_LCINumContours.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCILimitContourCount
            // 
            this.m_LCILimitContourCount.Control = this.m_CBLimitContourCount;
            this.m_LCILimitContourCount.Location = new System.Drawing.Point(0, 168);
            this.m_LCILimitContourCount.Name = "m_LCILimitContourCount";
            this.m_LCILimitContourCount.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCILimitContourCount, "m_LCILimitContourCount");
            this.m_LCILimitContourCount.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIFillDir
            // 
            this.m_LCIFillDir.Control = this.m_ComboFillDir;
            this.m_LCIFillDir.Location = new System.Drawing.Point(0, 24);
            this.m_LCIFillDir.Name = "m_LCIFillDir";
            this.m_LCIFillDir.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCIFillDir, "m_LCIFillDir");
            this.m_LCIFillDir.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIHatchFill
            // 
            this.m_LCIHatchFill.Control = this.m_CEHatchFill;
            this.m_LCIHatchFill.Location = new System.Drawing.Point(0, 48);
            this.m_LCIHatchFill.Name = "m_LCIHatchFill";
            this.m_LCIHatchFill.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCIHatchFill, "m_LCIHatchFill");
            this.m_LCIHatchFill.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIHatchAngle
            // 
            this.m_LCIHatchAngle.Control = this.m_DIHatchAngle;
            this.m_LCIHatchAngle.Location = new System.Drawing.Point(0, 96);
            this.m_LCIHatchAngle.Name = "m_LCIHatchAngle";
            this.m_LCIHatchAngle.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCIHatchAngle, "m_LCIHatchAngle");
            this.m_LCIHatchAngle.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIHatchAngleIncrement
            // 
            this.m_LCIHatchAngleIncrement.Control = this.m_DIHatchAngleIncrement;
            this.m_LCIHatchAngleIncrement.Location = new System.Drawing.Point(0, 120);
            this.m_LCIHatchAngleIncrement.Name = "m_LCIHatchAngleIncrement";
            this.m_LCIHatchAngleIncrement.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCIHatchAngleIncrement, "m_LCIHatchAngleIncrement");
            this.m_LCIHatchAngleIncrement.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIHatchOverlap
            // 
            this.m_LCIHatchOverlap.Control = this.m_DIHatchOverlap;
            resources.ApplyResources(this.m_LCIHatchOverlap, "m_LCIHatchOverlap");
            this.m_LCIHatchOverlap.Location = new System.Drawing.Point(0, 144);
            this.m_LCIHatchOverlap.Name = "m_LCIHatchOverlap";
            this.m_LCIHatchOverlap.Size = new System.Drawing.Size(353, 24);
            this.m_LCIHatchOverlap.TextSize = new System.Drawing.Size(154, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIExpandedContourCount,
            this.m_LCIOuterContourCorrection,
            this.m_LCIOuterContourOverlap});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 216);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(353, 30);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // m_LCIExpandedContourCount
            // 
            this.m_LCIExpandedContourCount.Control = this.m_InputOuterBuildContours;
            this.m_LCIExpandedContourCount.Location = new System.Drawing.Point(0, 0);
            this.m_LCIExpandedContourCount.Name = "m_LCIExpandedContourCount";
            this.m_LCIExpandedContourCount.Size = new System.Drawing.Size(314, 24);
            resources.ApplyResources(this.m_LCIExpandedContourCount, "m_LCIExpandedContourCount");
            this.m_LCIExpandedContourCount.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIOuterContourCorrection
            // 
            this.m_LCIOuterContourCorrection.Control = this.m_DIOuterContourCorrection;
            this.m_LCIOuterContourCorrection.Location = new System.Drawing.Point(0, 24);
            this.m_LCIOuterContourCorrection.Name = "m_LCIOuterContourCorrection";
            this.m_LCIOuterContourCorrection.Size = new System.Drawing.Size(314, 24);
            resources.ApplyResources(this.m_LCIOuterContourCorrection, "m_LCIOuterContourCorrection");
            this.m_LCIOuterContourCorrection.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIOuterContourOverlap
            // 
            this.m_LCIOuterContourOverlap.Control = this.m_DIOuterContourOverlap;
            this.m_LCIOuterContourOverlap.Location = new System.Drawing.Point(0, 48);
            this.m_LCIOuterContourOverlap.Name = "m_LCIOuterContourOverlap";
            this.m_LCIOuterContourOverlap.Size = new System.Drawing.Size(314, 24);
            resources.ApplyResources(this.m_LCIOuterContourOverlap, "m_LCIOuterContourOverlap");
            this.m_LCIOuterContourOverlap.TextSize = new System.Drawing.Size(154, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Expanded = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIHoleExpansionContourCount,
            this.m_LCIHoleContourCorrection,
            this.m_LCIHoleContourOverlap});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 246);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(353, 30);
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            // 
            // m_LCIHoleExpansionContourCount
            // 
            this.m_LCIHoleExpansionContourCount.Control = this.m_InputHoleBuildContours;
            this.m_LCIHoleExpansionContourCount.Location = new System.Drawing.Point(0, 0);
            this.m_LCIHoleExpansionContourCount.Name = "m_LCIHoleExpansionContourCount";
            this.m_LCIHoleExpansionContourCount.Size = new System.Drawing.Size(314, 24);
            resources.ApplyResources(this.m_LCIHoleExpansionContourCount, "m_LCIHoleExpansionContourCount");
            this.m_LCIHoleExpansionContourCount.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIHoleContourCorrection
            // 
            this.m_LCIHoleContourCorrection.Control = this.m_DIHoleConturCorrection;
            this.m_LCIHoleContourCorrection.Location = new System.Drawing.Point(0, 24);
            this.m_LCIHoleContourCorrection.Name = "m_LCIHoleContourCorrection";
            this.m_LCIHoleContourCorrection.Size = new System.Drawing.Size(314, 24);
            resources.ApplyResources(this.m_LCIHoleContourCorrection, "m_LCIHoleContourCorrection");
            this.m_LCIHoleContourCorrection.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIHoleContourOverlap
            // 
            this.m_LCIHoleContourOverlap.Control = this.m_DIHoleContourOverlap;
            this.m_LCIHoleContourOverlap.Location = new System.Drawing.Point(0, 48);
            this.m_LCIHoleContourOverlap.Name = "m_LCIHoleContourOverlap";
            this.m_LCIHoleContourOverlap.Size = new System.Drawing.Size(314, 24);
            resources.ApplyResources(this.m_LCIHoleContourOverlap, "m_LCIHoleContourOverlap");
            this.m_LCIHoleContourOverlap.TextSize = new System.Drawing.Size(154, 13);
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.Expanded = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIToolpathOrderSettings});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 276);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(353, 30);
            // 
            // m_LCIToolpathOrderSettings
            // 
            this.m_LCIToolpathOrderSettings.Control = this.m_UCToolpathOrderingSettings;
            this.m_LCIToolpathOrderSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIToolpathOrderSettings.Name = "m_LCIToolpathOrderSettings";
            this.m_LCIToolpathOrderSettings.Size = new System.Drawing.Size(314, 254);
            this.m_LCIToolpathOrderSettings.TextVisible = false;
            // 
            // m_LCIToolRadius
            // 
            this.m_LCIToolRadius.Control = this.m_SpinEditRadius;
            this.m_LCIToolRadius.Location = new System.Drawing.Point(0, 0);
            this.m_LCIToolRadius.Name = "m_LCIToolRadius";
            this.m_LCIToolRadius.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCIToolRadius, "m_LCIToolRadius");
            this.m_LCIToolRadius.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_LCIHatchAreaDistance
            // 
            this.m_LCIHatchAreaDistance.Control = this.m_DIHatchAreaDistance;
            this.m_LCIHatchAreaDistance.Location = new System.Drawing.Point(0, 72);
            this.m_LCIHatchAreaDistance.Name = "m_LCIHatchAreaDistance";
            this.m_LCIHatchAreaDistance.Size = new System.Drawing.Size(353, 24);
            resources.ApplyResources(this.m_LCIHatchAreaDistance, "m_LCIHatchAreaDistance");
            this.m_LCIHatchAreaDistance.TextSize = new System.Drawing.Size(154, 13);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.Expanded = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 592);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(359, 30);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_UCArcFitSettings;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(336, 148);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCIFlipSide
            // 
            this.m_LCIFlipSide.Control = this.m_CBFlipSide;
            this.m_LCIFlipSide.Location = new System.Drawing.Point(0, 100);
            this.m_LCIFlipSide.Name = "m_LCIFlipSide";
            this.m_LCIFlipSide.Size = new System.Drawing.Size(359, 24);
            resources.ApplyResources(this.m_LCIFlipSide, "m_LCIFlipSide");
            this.m_LCIFlipSide.TextSize = new System.Drawing.Size(154, 13);
            this.m_LCIFlipSide.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCFaceSetSelection;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(353, 73);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCGAxisLimits
            // 
            resources.ApplyResources(this.m_LCGAxisLimits, "m_LCGAxisLimits");
            this.m_LCGAxisLimits.ExpandButtonVisible = true;
            this.m_LCGAxisLimits.Expanded = false;
            this.m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.m_LCGAxisLimits.Location = new System.Drawing.Point(0, 652);
            this.m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            this.m_LCGAxisLimits.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisLimits.Size = new System.Drawing.Size(359, 30);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_UCAngleLimits;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(336, 187);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 682);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(359, 49);
            this.layoutControlGroup5.Tag = "LayoutRootGroupForRestore";
            // 
            // m_LCGPlaneSelection
            // 
            this.m_LCGPlaneSelection.ExpandButtonVisible = true;
            this.m_LCGPlaneSelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISlicePlaneEdit});
            this.m_LCGPlaneSelection.Location = new System.Drawing.Point(0, 124);
            this.m_LCGPlaneSelection.Name = "m_LCGPlaneSelection";
            this.m_LCGPlaneSelection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPlaneSelection.Size = new System.Drawing.Size(359, 105);
            resources.ApplyResources(this.m_LCGPlaneSelection, "m_LCGPlaneSelection");
            // 
            // m_LCISlicePlaneEdit
            // 
            this.m_LCISlicePlaneEdit.Control = this.m_UCSlicePlaneEdit;
            this.m_LCISlicePlaneEdit.Location = new System.Drawing.Point(0, 0);
            this.m_LCISlicePlaneEdit.Name = "m_LCISlicePlaneEdit";
            this.m_LCISlicePlaneEdit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCISlicePlaneEdit.Size = new System.Drawing.Size(353, 78);
            this.m_LCISlicePlaneEdit.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.ExpandOnDoubleClick = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(359, 100);
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            // 
            // SCLaser2DPlanarFill
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "SCLaser2DPlanarFill";
            this.Controls.SetChildIndex(this.m_LayoutCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAreaDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchOverlap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHoleContourOverlap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourOverlap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHoleConturCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngleIncrement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEHatchFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputHoleBuildContours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputOuterBuildContours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboFillDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBLimitContourCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputNumContours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBFlipSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCINumContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILimitContourCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFillDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngleIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExpandedContourCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleExpansionContourCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathOrderSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAreaDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPlaneSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISlicePlaneEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SpinEditRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIToolRadius;
        private DevExpress.XtraEditors.CheckEdit m_CBFlipSide;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipSide;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGFeeds;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SELayerHeight;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SELayerCount;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLayerParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerCount;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGToolpathOptions;
        private MiteVex.LaserTools.CAM.UserControls.UCToolpathOrderingSettings m_UCToolpathOrderingSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIToolpathOrderSettings;
        private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputNumContours;
        private DevExpress.XtraLayout.LayoutControlItem m_LCINumContours;
        private DevExpress.XtraEditors.CheckEdit m_CBLimitContourCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILimitContourCount;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboFillDir;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFillDir;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputOuterBuildContours;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIExpandedContourCount;
        private DevExpress.XtraEditors.CheckEdit m_CEHatchFill;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputHoleBuildContours;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHoleExpansionContourCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchFill;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHatchAngleIncrement;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHatchAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchAngleIncrement;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIOuterContourCorrection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOuterContourCorrection;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHoleConturCorrection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHoleContourCorrection;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIOuterContourOverlap;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOuterContourOverlap;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHoleContourOverlap;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHoleContourOverlap;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHatchOverlap;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchOverlap;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private UserControlFaceSetSelection m_UCFaceSetSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHatchAreaDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchAreaDistance;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPlaneSelection;
        private MiteVex.LaserTools.Core.UI.Controls.UCPlaneEdit m_UCSlicePlaneEdit;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISlicePlaneEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
    }
}
