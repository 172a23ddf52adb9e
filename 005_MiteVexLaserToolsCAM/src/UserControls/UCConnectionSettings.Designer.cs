namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UCConnectionSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCConnectionSettings));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCPathNormalProviderSelection = new MiteVex.LaserTools.CAM.UserControls.UCNormalProviderSelection();
            this.m_UCRegionNormalProviderSelection = new MiteVex.LaserTools.CAM.UserControls.UCNormalProviderSelection();
            this.m_CBRegionRapidMoves = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIRegionRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIRegionApproachFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBRegionUseRaycast = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIRegionRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIRegionApproachDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIPathApproachDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIPathApproachFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIPathRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBPathUseRaycast = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIPathRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBPathRapidMoves = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIGapBridgingThreshold = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxKeepDownDist = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CMBConnectionMoveType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBMaxRadiusMoves = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGPathConnectionApproachRetract = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGApproachPath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LIPathApproachDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPathApproachFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGRetractPath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LIPathRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPathRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRetractRapidMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LIPathRetractUseRaycast = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPathNormalProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGRegionApproachRetract = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGApproachRegion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LIRegionApproachDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRegionApproachFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGRetractRegion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LIRegionRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRegionRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRegionRapidMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRegionUseRaycast = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRegionNormalProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGMovement = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionMoveType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxRadiusMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxKeepDownDist = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGGapBridging = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LIGapBridgingThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBRegionRapidMoves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionApproachFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBRegionUseRaycast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionApproachDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathApproachDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathApproachFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBPathUseRaycast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBPathRapidMoves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIGapBridgingThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxKeepDownDist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CMBConnectionMoveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBMaxRadiusMoves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathConnectionApproachRetract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIPathApproachDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathApproachFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRetractPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIPathRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRetractRapidMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIPathRetractUseRaycast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathNormalProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRegionApproachRetract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIRegionApproachDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionApproachFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRetractRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIRegionRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionRapidMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionUseRaycast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionNormalProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMoveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxRadiusMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxKeepDownDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGapBridging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIGapBridgingThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_UCPathNormalProviderSelection);
            this.m_LayoutCtrl.Controls.Add(this.m_UCRegionNormalProviderSelection);
            this.m_LayoutCtrl.Controls.Add(this.m_CBRegionRapidMoves);
            this.m_LayoutCtrl.Controls.Add(this.m_DIRegionRetractFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_DIRegionApproachFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_CBRegionUseRaycast);
            this.m_LayoutCtrl.Controls.Add(this.m_DIRegionRetractDistance);
            this.m_LayoutCtrl.Controls.Add(this.m_DIRegionApproachDistance);
            this.m_LayoutCtrl.Controls.Add(this.m_DIPathApproachDistance);
            this.m_LayoutCtrl.Controls.Add(this.m_DIPathApproachFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_DIPathRetractDistance);
            this.m_LayoutCtrl.Controls.Add(this.m_CBPathUseRaycast);
            this.m_LayoutCtrl.Controls.Add(this.m_DIPathRetractFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_CBPathRapidMoves);
            this.m_LayoutCtrl.Controls.Add(this.m_DIGapBridgingThreshold);
            this.m_LayoutCtrl.Controls.Add(this.m_DIMaxKeepDownDist);
            this.m_LayoutCtrl.Controls.Add(this.m_CMBConnectionMoveType);
            this.m_LayoutCtrl.Controls.Add(this.m_CBMaxRadiusMoves);
            this.m_LayoutCtrl.Controls.Add(this.m_DIConnectionFeed);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(420, 256, 650, 400);
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_UCPathNormalProviderSelection
            // 
            resources.ApplyResources(this.m_UCPathNormalProviderSelection, "m_UCPathNormalProviderSelection");
            this.m_UCPathNormalProviderSelection.AxisParent = null;
            this.m_UCPathNormalProviderSelection.Command = null;
            this.m_UCPathNormalProviderSelection.Name = "m_UCPathNormalProviderSelection";
            this.m_UCPathNormalProviderSelection.ProviderAxis = null;
            this.m_UCPathNormalProviderSelection.ProviderType = MiteVex.LaserTools.Core.Geometry.NormalProviderType.MoveNormals;
            this.m_UCPathNormalProviderSelection.ToolpathMode = true;
            // 
            // m_UCRegionNormalProviderSelection
            // 
            resources.ApplyResources(this.m_UCRegionNormalProviderSelection, "m_UCRegionNormalProviderSelection");
            this.m_UCRegionNormalProviderSelection.AxisParent = null;
            this.m_UCRegionNormalProviderSelection.Command = null;
            this.m_UCRegionNormalProviderSelection.Name = "m_UCRegionNormalProviderSelection";
            this.m_UCRegionNormalProviderSelection.ProviderAxis = null;
            this.m_UCRegionNormalProviderSelection.ProviderType = MiteVex.LaserTools.Core.Geometry.NormalProviderType.SurfaceNormals;
            this.m_UCRegionNormalProviderSelection.ToolpathMode = true;
            // 
            // m_CBRegionRapidMoves
            // 
            resources.ApplyResources(this.m_CBRegionRapidMoves, "m_CBRegionRapidMoves");
            this.m_CBRegionRapidMoves.Name = "m_CBRegionRapidMoves";
            this.m_CBRegionRapidMoves.Properties.Caption = resources.GetString("m_CBRegionRapidMoves.Properties.Caption");
            this.m_CBRegionRapidMoves.StyleController = this.m_LayoutCtrl;
            this.m_CBRegionRapidMoves.CheckedChanged += new System.EventHandler(this.m_CBRegionRapidMoves_CheckedChanged);
            // 
            // m_DIRegionRetractFeed
            // 
            this.m_DIRegionRetractFeed.AllowFormulaEdit = false;
            this.m_DIRegionRetractFeed.AngleDecimals = 3;
            this.m_DIRegionRetractFeed.BindingSourceProperty = "Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.RetractFeed";
            this.m_DIRegionRetractFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRegionRetractFeed, "m_DIRegionRetractFeed");
            this.m_DIRegionRetractFeed.LengthDecimals = 4;
            this.m_DIRegionRetractFeed.MaxValue = 0D;
            this.m_DIRegionRetractFeed.MinValue = 0D;
            this.m_DIRegionRetractFeed.Name = "m_DIRegionRetractFeed";
            this.m_DIRegionRetractFeed.NeedSelectAll = false;
            this.m_DIRegionRetractFeed.Parameters = null;
            this.m_DIRegionRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRegionRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRegionRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRegionRetractFeed.Properties.Buttons"))))});
            this.m_DIRegionRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIRegionRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIRegionRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionRetractFeed.SpeedInput = true;
            this.m_DIRegionRetractFeed.StyleController = this.m_LayoutCtrl;
            this.m_DIRegionRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRegionRetractFeed.Value = 1000D;
            // 
            // m_DIRegionApproachFeed
            // 
            this.m_DIRegionApproachFeed.AllowFormulaEdit = false;
            this.m_DIRegionApproachFeed.AngleDecimals = 3;
            this.m_DIRegionApproachFeed.BindingSourceProperty = "Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachFeed";
            this.m_DIRegionApproachFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRegionApproachFeed, "m_DIRegionApproachFeed");
            this.m_DIRegionApproachFeed.LengthDecimals = 4;
            this.m_DIRegionApproachFeed.MaxValue = 0D;
            this.m_DIRegionApproachFeed.MinValue = 0D;
            this.m_DIRegionApproachFeed.Name = "m_DIRegionApproachFeed";
            this.m_DIRegionApproachFeed.NeedSelectAll = false;
            this.m_DIRegionApproachFeed.Parameters = null;
            this.m_DIRegionApproachFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRegionApproachFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRegionApproachFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRegionApproachFeed.Properties.Buttons"))))});
            this.m_DIRegionApproachFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIRegionApproachFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionApproachFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIRegionApproachFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionApproachFeed.SpeedInput = true;
            this.m_DIRegionApproachFeed.StyleController = this.m_LayoutCtrl;
            this.m_DIRegionApproachFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRegionApproachFeed.Value = 1000D;
            // 
            // m_CBRegionUseRaycast
            // 
            resources.ApplyResources(this.m_CBRegionUseRaycast, "m_CBRegionUseRaycast");
            this.m_CBRegionUseRaycast.Name = "m_CBRegionUseRaycast";
            this.m_CBRegionUseRaycast.Properties.Caption = resources.GetString("m_CBRegionUseRaycast.Properties.Caption");
            this.m_CBRegionUseRaycast.StyleController = this.m_LayoutCtrl;
            this.m_CBRegionUseRaycast.CheckedChanged += new System.EventHandler(this.m_CBRegionUseRaycast_CheckedChanged);
            // 
            // m_DIRegionRetractDistance
            // 
            this.m_DIRegionRetractDistance.AllowFormulaEdit = false;
            this.m_DIRegionRetractDistance.AngleDecimals = 3;
            this.m_DIRegionRetractDistance.BindingSourceProperty = "Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance";
            this.m_DIRegionRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRegionRetractDistance, "m_DIRegionRetractDistance");
            this.m_DIRegionRetractDistance.LengthDecimals = 4;
            this.m_DIRegionRetractDistance.MaxValue = 0D;
            this.m_DIRegionRetractDistance.MinValue = 0D;
            this.m_DIRegionRetractDistance.Name = "m_DIRegionRetractDistance";
            this.m_DIRegionRetractDistance.NeedSelectAll = false;
            this.m_DIRegionRetractDistance.Parameters = null;
            this.m_DIRegionRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRegionRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRegionRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRegionRetractDistance.Properties.Buttons"))))});
            this.m_DIRegionRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIRegionRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIRegionRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionRetractDistance.SpeedInput = false;
            this.m_DIRegionRetractDistance.StyleController = this.m_LayoutCtrl;
            this.m_DIRegionRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRegionRetractDistance.Value = 0D;
            // 
            // m_DIRegionApproachDistance
            // 
            this.m_DIRegionApproachDistance.AllowFormulaEdit = false;
            this.m_DIRegionApproachDistance.AngleDecimals = 3;
            this.m_DIRegionApproachDistance.BindingSourceProperty = "Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance";
            this.m_DIRegionApproachDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRegionApproachDistance, "m_DIRegionApproachDistance");
            this.m_DIRegionApproachDistance.LengthDecimals = 4;
            this.m_DIRegionApproachDistance.MaxValue = 0D;
            this.m_DIRegionApproachDistance.MinValue = 0D;
            this.m_DIRegionApproachDistance.Name = "m_DIRegionApproachDistance";
            this.m_DIRegionApproachDistance.NeedSelectAll = false;
            this.m_DIRegionApproachDistance.Parameters = null;
            this.m_DIRegionApproachDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRegionApproachDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRegionApproachDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRegionApproachDistance.Properties.Buttons"))))});
            this.m_DIRegionApproachDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIRegionApproachDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionApproachDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIRegionApproachDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRegionApproachDistance.SpeedInput = false;
            this.m_DIRegionApproachDistance.StyleController = this.m_LayoutCtrl;
            this.m_DIRegionApproachDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRegionApproachDistance.Value = 0D;
            // 
            // m_DIPathApproachDistance
            // 
            this.m_DIPathApproachDistance.AllowFormulaEdit = false;
            this.m_DIPathApproachDistance.AngleDecimals = 3;
            this.m_DIPathApproachDistance.BindingSourceProperty = "Operation.ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance";
            this.m_DIPathApproachDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPathApproachDistance, "m_DIPathApproachDistance");
            this.m_DIPathApproachDistance.LengthDecimals = 4;
            this.m_DIPathApproachDistance.MaxValue = 0D;
            this.m_DIPathApproachDistance.MinValue = 0D;
            this.m_DIPathApproachDistance.Name = "m_DIPathApproachDistance";
            this.m_DIPathApproachDistance.NeedSelectAll = false;
            this.m_DIPathApproachDistance.Parameters = null;
            this.m_DIPathApproachDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPathApproachDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPathApproachDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathApproachDistance.Properties.Buttons"))))});
            this.m_DIPathApproachDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPathApproachDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathApproachDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPathApproachDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathApproachDistance.SpeedInput = false;
            this.m_DIPathApproachDistance.StyleController = this.m_LayoutCtrl;
            this.m_DIPathApproachDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIPathApproachDistance.Value = 0D;
            // 
            // m_DIPathApproachFeed
            // 
            this.m_DIPathApproachFeed.AllowFormulaEdit = false;
            this.m_DIPathApproachFeed.AngleDecimals = 3;
            this.m_DIPathApproachFeed.BindingSourceProperty = "Operation.ConnectionSettings.PathConnectionApproachRetractSettings.ApproachFeed";
            this.m_DIPathApproachFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPathApproachFeed, "m_DIPathApproachFeed");
            this.m_DIPathApproachFeed.LengthDecimals = 4;
            this.m_DIPathApproachFeed.MaxValue = 0D;
            this.m_DIPathApproachFeed.MinValue = 0D;
            this.m_DIPathApproachFeed.Name = "m_DIPathApproachFeed";
            this.m_DIPathApproachFeed.NeedSelectAll = false;
            this.m_DIPathApproachFeed.Parameters = null;
            this.m_DIPathApproachFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPathApproachFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPathApproachFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathApproachFeed.Properties.Buttons"))))});
            this.m_DIPathApproachFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIPathApproachFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathApproachFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIPathApproachFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathApproachFeed.SpeedInput = true;
            this.m_DIPathApproachFeed.StyleController = this.m_LayoutCtrl;
            this.m_DIPathApproachFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIPathApproachFeed.Value = 1000D;
            // 
            // m_DIPathRetractDistance
            // 
            this.m_DIPathRetractDistance.AllowFormulaEdit = false;
            this.m_DIPathRetractDistance.AngleDecimals = 3;
            this.m_DIPathRetractDistance.BindingSourceProperty = "Operation.ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance";
            this.m_DIPathRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPathRetractDistance, "m_DIPathRetractDistance");
            this.m_DIPathRetractDistance.LengthDecimals = 4;
            this.m_DIPathRetractDistance.MaxValue = 0D;
            this.m_DIPathRetractDistance.MinValue = 0D;
            this.m_DIPathRetractDistance.Name = "m_DIPathRetractDistance";
            this.m_DIPathRetractDistance.NeedSelectAll = false;
            this.m_DIPathRetractDistance.Parameters = null;
            this.m_DIPathRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPathRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPathRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathRetractDistance.Properties.Buttons"))))});
            this.m_DIPathRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPathRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPathRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathRetractDistance.SpeedInput = false;
            this.m_DIPathRetractDistance.StyleController = this.m_LayoutCtrl;
            this.m_DIPathRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIPathRetractDistance.Value = 0D;
            // 
            // m_CBPathUseRaycast
            // 
            resources.ApplyResources(this.m_CBPathUseRaycast, "m_CBPathUseRaycast");
            this.m_CBPathUseRaycast.Name = "m_CBPathUseRaycast";
            this.m_CBPathUseRaycast.Properties.Caption = resources.GetString("m_CBPathUseRaycast.Properties.Caption");
            this.m_CBPathUseRaycast.StyleController = this.m_LayoutCtrl;
            this.m_CBPathUseRaycast.CheckedChanged += new System.EventHandler(this.m_CBPathUseRaycast_CheckedChanged);
            // 
            // m_DIPathRetractFeed
            // 
            this.m_DIPathRetractFeed.AllowFormulaEdit = false;
            this.m_DIPathRetractFeed.AngleDecimals = 3;
            this.m_DIPathRetractFeed.BindingSourceProperty = "Operation.ConnectionSettings.PathConnectionApproachRetractSettings.RetractFeed";
            this.m_DIPathRetractFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPathRetractFeed, "m_DIPathRetractFeed");
            this.m_DIPathRetractFeed.LengthDecimals = 4;
            this.m_DIPathRetractFeed.MaxValue = 0D;
            this.m_DIPathRetractFeed.MinValue = 0D;
            this.m_DIPathRetractFeed.Name = "m_DIPathRetractFeed";
            this.m_DIPathRetractFeed.NeedSelectAll = false;
            this.m_DIPathRetractFeed.Parameters = null;
            this.m_DIPathRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPathRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPathRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathRetractFeed.Properties.Buttons"))))});
            this.m_DIPathRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIPathRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIPathRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathRetractFeed.SpeedInput = true;
            this.m_DIPathRetractFeed.StyleController = this.m_LayoutCtrl;
            this.m_DIPathRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIPathRetractFeed.Value = 1000D;
            // 
            // m_CBPathRapidMoves
            // 
            resources.ApplyResources(this.m_CBPathRapidMoves, "m_CBPathRapidMoves");
            this.m_CBPathRapidMoves.Name = "m_CBPathRapidMoves";
            this.m_CBPathRapidMoves.Properties.Caption = resources.GetString("m_CBPathRapidMoves.Properties.Caption");
            this.m_CBPathRapidMoves.StyleController = this.m_LayoutCtrl;
            this.m_CBPathRapidMoves.CheckedChanged += new System.EventHandler(this.m_CBPathRapidMoves_CheckedChanged);
            // 
            // m_DIGapBridgingThreshold
            // 
            this.m_DIGapBridgingThreshold.AllowFormulaEdit = false;
            this.m_DIGapBridgingThreshold.AngleDecimals = 3;
            this.m_DIGapBridgingThreshold.BindingSourceProperty = "Operation.ConnectionSettings.GapRetractionThreshold";
            this.m_DIGapBridgingThreshold.CustomSuffix = "";
            resources.ApplyResources(this.m_DIGapBridgingThreshold, "m_DIGapBridgingThreshold");
            this.m_DIGapBridgingThreshold.LengthDecimals = 4;
            this.m_DIGapBridgingThreshold.MaxValue = 0D;
            this.m_DIGapBridgingThreshold.MinValue = 0D;
            this.m_DIGapBridgingThreshold.Name = "m_DIGapBridgingThreshold";
            this.m_DIGapBridgingThreshold.NeedSelectAll = false;
            this.m_DIGapBridgingThreshold.Parameters = null;
            this.m_DIGapBridgingThreshold.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIGapBridgingThreshold.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIGapBridgingThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIGapBridgingThreshold.Properties.Buttons"))))});
            this.m_DIGapBridgingThreshold.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIGapBridgingThreshold.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIGapBridgingThreshold.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIGapBridgingThreshold.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIGapBridgingThreshold.SpeedInput = false;
            this.m_DIGapBridgingThreshold.StyleController = this.m_LayoutCtrl;
            this.m_DIGapBridgingThreshold.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIGapBridgingThreshold.Value = 0D;
            // 
            // m_DIMaxKeepDownDist
            // 
            this.m_DIMaxKeepDownDist.AllowFormulaEdit = false;
            this.m_DIMaxKeepDownDist.AngleDecimals = 3;
            this.m_DIMaxKeepDownDist.BindingSourceProperty = "Operation.ConnectionSettings.MaxToolStaydownDistance";
            this.m_DIMaxKeepDownDist.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxKeepDownDist, "m_DIMaxKeepDownDist");
            this.m_DIMaxKeepDownDist.LengthDecimals = 4;
            this.m_DIMaxKeepDownDist.MaxValue = 0D;
            this.m_DIMaxKeepDownDist.MinValue = 0D;
            this.m_DIMaxKeepDownDist.Name = "m_DIMaxKeepDownDist";
            this.m_DIMaxKeepDownDist.NeedSelectAll = false;
            this.m_DIMaxKeepDownDist.Parameters = null;
            this.m_DIMaxKeepDownDist.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxKeepDownDist.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxKeepDownDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxKeepDownDist.Properties.Buttons"))))});
            this.m_DIMaxKeepDownDist.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxKeepDownDist.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxKeepDownDist.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxKeepDownDist.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxKeepDownDist.SpeedInput = false;
            this.m_DIMaxKeepDownDist.StyleController = this.m_LayoutCtrl;
            this.m_DIMaxKeepDownDist.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMaxKeepDownDist.Value = 20D;
            // 
            // m_CMBConnectionMoveType
            // 
            resources.ApplyResources(this.m_CMBConnectionMoveType, "m_CMBConnectionMoveType");
            this.m_CMBConnectionMoveType.Name = "m_CMBConnectionMoveType";
            this.m_CMBConnectionMoveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CMBConnectionMoveType.Properties.Buttons"))))});
            this.m_CMBConnectionMoveType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CMBConnectionMoveType.Properties.Items")});
            this.m_CMBConnectionMoveType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CMBConnectionMoveType.StyleController = this.m_LayoutCtrl;
            this.m_CMBConnectionMoveType.SelectedIndexChanged += new System.EventHandler(this.m_CMBConnectionMoveType_SelectedIndexChanged);
            // 
            // m_CBMaxRadiusMoves
            // 
            resources.ApplyResources(this.m_CBMaxRadiusMoves, "m_CBMaxRadiusMoves");
            this.m_CBMaxRadiusMoves.Name = "m_CBMaxRadiusMoves";
            this.m_CBMaxRadiusMoves.Properties.Caption = resources.GetString("m_CBMaxRadiusMoves.Properties.Caption");
            this.m_CBMaxRadiusMoves.StyleController = this.m_LayoutCtrl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGPathConnectionApproachRetract,
            this.m_LCGRegionApproachRetract,
            this.m_LCGMovement,
            this.m_LCGGapBridging});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(285, 777);
            this.Root.TextVisible = false;
            // 
            // m_LCGPathConnectionApproachRetract
            // 
            resources.ApplyResources(this.m_LCGPathConnectionApproachRetract, "m_LCGPathConnectionApproachRetract");
            this.m_LCGPathConnectionApproachRetract.ExpandButtonVisible = true;
            this.m_LCGPathConnectionApproachRetract.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGApproachPath,
            this.m_LCGRetractPath,
            this.m_LCIRetractRapidMoves,
            this.m_LIPathRetractUseRaycast,
            this.m_LCIPathNormalProvider});
            this.m_LCGPathConnectionApproachRetract.Location = new System.Drawing.Point(0, 365);
            this.m_LCGPathConnectionApproachRetract.Name = "m_LCGPathConnectionApproachRetract";
            this.m_LCGPathConnectionApproachRetract.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGPathConnectionApproachRetract.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGPathConnectionApproachRetract.Size = new System.Drawing.Size(285, 326);
            // 
            // m_LCGApproachPath
            // 
            this.m_LCGApproachPath.ExpandButtonVisible = true;
            this.m_LCGApproachPath.ExpandOnDoubleClick = true;
            this.m_LCGApproachPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LIPathApproachDistance,
            this.m_LCIPathApproachFeed});
            this.m_LCGApproachPath.Location = new System.Drawing.Point(0, 0);
            this.m_LCGApproachPath.Name = "m_LCGApproachPath";
            this.m_LCGApproachPath.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGApproachPath.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGApproachPath.Size = new System.Drawing.Size(275, 79);
            resources.ApplyResources(this.m_LCGApproachPath, "m_LCGApproachPath");
            // 
            // m_LIPathApproachDistance
            // 
            this.m_LIPathApproachDistance.Control = this.m_DIPathApproachDistance;
            resources.ApplyResources(this.m_LIPathApproachDistance, "m_LIPathApproachDistance");
            this.m_LIPathApproachDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LIPathApproachDistance.Name = "m_LIPathApproachDistance";
            this.m_LIPathApproachDistance.Size = new System.Drawing.Size(265, 24);
            this.m_LIPathApproachDistance.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIPathApproachFeed
            // 
            this.m_LCIPathApproachFeed.Control = this.m_DIPathApproachFeed;
            resources.ApplyResources(this.m_LCIPathApproachFeed, "m_LCIPathApproachFeed");
            this.m_LCIPathApproachFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPathApproachFeed.Name = "m_LCIPathApproachFeed";
            this.m_LCIPathApproachFeed.Size = new System.Drawing.Size(265, 24);
            this.m_LCIPathApproachFeed.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCGRetractPath
            // 
            this.m_LCGRetractPath.ExpandButtonVisible = true;
            this.m_LCGRetractPath.ExpandOnDoubleClick = true;
            this.m_LCGRetractPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LIPathRetractDistance,
            this.m_LCIPathRetractFeed});
            this.m_LCGRetractPath.Location = new System.Drawing.Point(0, 79);
            this.m_LCGRetractPath.Name = "m_LCGRetractPath";
            this.m_LCGRetractPath.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGRetractPath.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGRetractPath.Size = new System.Drawing.Size(275, 79);
            resources.ApplyResources(this.m_LCGRetractPath, "m_LCGRetractPath");
            // 
            // m_LIPathRetractDistance
            // 
            this.m_LIPathRetractDistance.Control = this.m_DIPathRetractDistance;
            resources.ApplyResources(this.m_LIPathRetractDistance, "m_LIPathRetractDistance");
            this.m_LIPathRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LIPathRetractDistance.Name = "m_LIPathRetractDistance";
            this.m_LIPathRetractDistance.Size = new System.Drawing.Size(265, 24);
            this.m_LIPathRetractDistance.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIPathRetractFeed
            // 
            this.m_LCIPathRetractFeed.Control = this.m_DIPathRetractFeed;
            resources.ApplyResources(this.m_LCIPathRetractFeed, "m_LCIPathRetractFeed");
            this.m_LCIPathRetractFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPathRetractFeed.Name = "m_LCIPathRetractFeed";
            this.m_LCIPathRetractFeed.Size = new System.Drawing.Size(265, 24);
            this.m_LCIPathRetractFeed.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIRetractRapidMoves
            // 
            this.m_LCIRetractRapidMoves.Control = this.m_CBPathRapidMoves;
            resources.ApplyResources(this.m_LCIRetractRapidMoves, "m_LCIRetractRapidMoves");
            this.m_LCIRetractRapidMoves.Location = new System.Drawing.Point(0, 271);
            this.m_LCIRetractRapidMoves.Name = "m_LCIRetractRapidMoves";
            this.m_LCIRetractRapidMoves.Size = new System.Drawing.Size(275, 24);
            this.m_LCIRetractRapidMoves.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LIPathRetractUseRaycast
            // 
            this.m_LIPathRetractUseRaycast.Control = this.m_CBPathUseRaycast;
            resources.ApplyResources(this.m_LIPathRetractUseRaycast, "m_LIPathRetractUseRaycast");
            this.m_LIPathRetractUseRaycast.Location = new System.Drawing.Point(0, 247);
            this.m_LIPathRetractUseRaycast.Name = "m_LIPathRetractUseRaycast";
            this.m_LIPathRetractUseRaycast.Size = new System.Drawing.Size(275, 24);
            this.m_LIPathRetractUseRaycast.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIPathNormalProvider
            // 
            this.m_LCIPathNormalProvider.Control = this.m_UCPathNormalProviderSelection;
            this.m_LCIPathNormalProvider.Location = new System.Drawing.Point(0, 158);
            this.m_LCIPathNormalProvider.Name = "m_LCIPathNormalProvider";
            this.m_LCIPathNormalProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCIPathNormalProvider.Size = new System.Drawing.Size(275, 89);
            this.m_LCIPathNormalProvider.TextVisible = false;
            // 
            // m_LCGRegionApproachRetract
            // 
            this.m_LCGRegionApproachRetract.ExpandButtonVisible = true;
            this.m_LCGRegionApproachRetract.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGApproachRegion,
            this.m_LCGRetractRegion,
            this.m_LCIRegionRapidMoves,
            this.m_LCIRegionUseRaycast,
            this.m_LCIRegionNormalProvider});
            this.m_LCGRegionApproachRetract.Location = new System.Drawing.Point(0, 103);
            this.m_LCGRegionApproachRetract.Name = "m_LCGRegionApproachRetract";
            this.m_LCGRegionApproachRetract.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGRegionApproachRetract.Size = new System.Drawing.Size(285, 262);
            resources.ApplyResources(this.m_LCGRegionApproachRetract, "m_LCGRegionApproachRetract");
            // 
            // m_LCGApproachRegion
            // 
            this.m_LCGApproachRegion.ExpandButtonVisible = true;
            this.m_LCGApproachRegion.ExpandOnDoubleClick = true;
            this.m_LCGApproachRegion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LIRegionApproachDistance,
            this.m_LCIRegionApproachFeed});
            this.m_LCGApproachRegion.Location = new System.Drawing.Point(0, 0);
            this.m_LCGApproachRegion.Name = "m_LCGApproachRegion";
            this.m_LCGApproachRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGApproachRegion.Size = new System.Drawing.Size(275, 79);
            resources.ApplyResources(this.m_LCGApproachRegion, "m_LCGApproachRegion");
            // 
            // m_LIRegionApproachDistance
            // 
            this.m_LIRegionApproachDistance.Control = this.m_DIRegionApproachDistance;
            this.m_LIRegionApproachDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LIRegionApproachDistance.Name = "m_LIRegionApproachDistance";
            this.m_LIRegionApproachDistance.Size = new System.Drawing.Size(265, 24);
            resources.ApplyResources(this.m_LIRegionApproachDistance, "m_LIRegionApproachDistance");
            this.m_LIRegionApproachDistance.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIRegionApproachFeed
            // 
            this.m_LCIRegionApproachFeed.Control = this.m_DIRegionApproachFeed;
            this.m_LCIRegionApproachFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIRegionApproachFeed.Name = "m_LCIRegionApproachFeed";
            this.m_LCIRegionApproachFeed.Size = new System.Drawing.Size(265, 24);
            resources.ApplyResources(this.m_LCIRegionApproachFeed, "m_LCIRegionApproachFeed");
            this.m_LCIRegionApproachFeed.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCGRetractRegion
            // 
            this.m_LCGRetractRegion.ExpandButtonVisible = true;
            this.m_LCGRetractRegion.ExpandOnDoubleClick = true;
            this.m_LCGRetractRegion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LIRegionRetractDistance,
            this.m_LCIRegionRetractFeed});
            this.m_LCGRetractRegion.Location = new System.Drawing.Point(0, 79);
            this.m_LCGRetractRegion.Name = "m_LCGRetractRegion";
            this.m_LCGRetractRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGRetractRegion.Size = new System.Drawing.Size(275, 79);
            resources.ApplyResources(this.m_LCGRetractRegion, "m_LCGRetractRegion");
            // 
            // m_LIRegionRetractDistance
            // 
            this.m_LIRegionRetractDistance.Control = this.m_DIRegionRetractDistance;
            this.m_LIRegionRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LIRegionRetractDistance.Name = "m_LIRegionRetractDistance";
            this.m_LIRegionRetractDistance.Size = new System.Drawing.Size(265, 24);
            resources.ApplyResources(this.m_LIRegionRetractDistance, "m_LIRegionRetractDistance");
            this.m_LIRegionRetractDistance.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIRegionRetractFeed
            // 
            this.m_LCIRegionRetractFeed.Control = this.m_DIRegionRetractFeed;
            this.m_LCIRegionRetractFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIRegionRetractFeed.Name = "m_LCIRegionRetractFeed";
            this.m_LCIRegionRetractFeed.Size = new System.Drawing.Size(265, 24);
            resources.ApplyResources(this.m_LCIRegionRetractFeed, "m_LCIRegionRetractFeed");
            this.m_LCIRegionRetractFeed.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIRegionRapidMoves
            // 
            this.m_LCIRegionRapidMoves.Control = this.m_CBRegionRapidMoves;
            this.m_LCIRegionRapidMoves.Location = new System.Drawing.Point(0, 207);
            this.m_LCIRegionRapidMoves.Name = "m_LCIRegionRapidMoves";
            this.m_LCIRegionRapidMoves.Size = new System.Drawing.Size(275, 24);
            resources.ApplyResources(this.m_LCIRegionRapidMoves, "m_LCIRegionRapidMoves");
            this.m_LCIRegionRapidMoves.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIRegionUseRaycast
            // 
            this.m_LCIRegionUseRaycast.Control = this.m_CBRegionUseRaycast;
            this.m_LCIRegionUseRaycast.Location = new System.Drawing.Point(0, 183);
            this.m_LCIRegionUseRaycast.Name = "m_LCIRegionUseRaycast";
            this.m_LCIRegionUseRaycast.Size = new System.Drawing.Size(275, 24);
            resources.ApplyResources(this.m_LCIRegionUseRaycast, "m_LCIRegionUseRaycast");
            this.m_LCIRegionUseRaycast.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIRegionNormalProvider
            // 
            this.m_LCIRegionNormalProvider.Control = this.m_UCRegionNormalProviderSelection;
            this.m_LCIRegionNormalProvider.Location = new System.Drawing.Point(0, 158);
            this.m_LCIRegionNormalProvider.Name = "m_LCIRegionNormalProvider";
            this.m_LCIRegionNormalProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCIRegionNormalProvider.Size = new System.Drawing.Size(275, 25);
            this.m_LCIRegionNormalProvider.TextVisible = false;
            // 
            // m_LCGMovement
            // 
            this.m_LCGMovement.ExpandButtonVisible = true;
            this.m_LCGMovement.ExpandOnDoubleClick = true;
            this.m_LCGMovement.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionMoveType,
            this.m_LCIConnectionFeed,
            this.m_LCIMaxRadiusMoves,
            this.m_LCIMaxKeepDownDist});
            this.m_LCGMovement.Location = new System.Drawing.Point(0, 0);
            this.m_LCGMovement.Name = "m_LCGMovement";
            this.m_LCGMovement.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGMovement.Size = new System.Drawing.Size(285, 127);
            resources.ApplyResources(this.m_LCGMovement, "m_LCGMovement");
            // 
            // m_LCIConnectionMoveType
            // 
            this.m_LCIConnectionMoveType.Control = this.m_CMBConnectionMoveType;
            resources.ApplyResources(this.m_LCIConnectionMoveType, "m_LCIConnectionMoveType");
            this.m_LCIConnectionMoveType.Location = new System.Drawing.Point(0, 0);
            this.m_LCIConnectionMoveType.Name = "m_LCIConnectionMoveType";
            this.m_LCIConnectionMoveType.Size = new System.Drawing.Size(275, 24);
            this.m_LCIConnectionMoveType.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_DIConnectionFeed
            // 
            this.m_DIConnectionFeed.AllowFormulaEdit = false;
            this.m_DIConnectionFeed.AngleDecimals = 3;
            this.m_DIConnectionFeed.BindingSourceProperty = "Operation.ConnectionSettings.Feed";
            this.m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIConnectionFeed, "m_DIConnectionFeed");
            this.m_DIConnectionFeed.LengthDecimals = 4;
            this.m_DIConnectionFeed.MaxValue = 0D;
            this.m_DIConnectionFeed.MinValue = 0D;
            this.m_DIConnectionFeed.Name = "m_DIConnectionFeed";
            this.m_DIConnectionFeed.NeedSelectAll = false;
            this.m_DIConnectionFeed.Parameters = null;
            this.m_DIConnectionFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIConnectionFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = true;
            this.m_DIConnectionFeed.StyleController = this.m_LayoutCtrl;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIConnectionFeed.Value = 10000D;
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(275, 24);
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIMaxRadiusMoves
            // 
            this.m_LCIMaxRadiusMoves.Control = this.m_CBMaxRadiusMoves;
            resources.ApplyResources(this.m_LCIMaxRadiusMoves, "m_LCIMaxRadiusMoves");
            this.m_LCIMaxRadiusMoves.Location = new System.Drawing.Point(0, 48);
            this.m_LCIMaxRadiusMoves.Name = "m_LCIMaxRadiusMoves";
            this.m_LCIMaxRadiusMoves.Size = new System.Drawing.Size(275, 24);
            this.m_LCIMaxRadiusMoves.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCIMaxKeepDownDist
            // 
            this.m_LCIMaxKeepDownDist.Control = this.m_DIMaxKeepDownDist;
            resources.ApplyResources(this.m_LCIMaxKeepDownDist, "m_LCIMaxKeepDownDist");
            this.m_LCIMaxKeepDownDist.Location = new System.Drawing.Point(0, 72);
            this.m_LCIMaxKeepDownDist.Name = "m_LCIMaxKeepDownDist";
            this.m_LCIMaxKeepDownDist.Size = new System.Drawing.Size(275, 24);
            this.m_LCIMaxKeepDownDist.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_LCGGapBridging
            // 
            resources.ApplyResources(this.m_LCGGapBridging, "m_LCGGapBridging");
            this.m_LCGGapBridging.ExpandButtonVisible = true;
            this.m_LCGGapBridging.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LIGapBridgingThreshold});
            this.m_LCGGapBridging.Location = new System.Drawing.Point(0, 691);
            this.m_LCGGapBridging.Name = "m_LCGGapBridging";
            this.m_LCGGapBridging.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGGapBridging.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGGapBridging.Size = new System.Drawing.Size(285, 62);
            // 
            // m_LIGapBridgingThreshold
            // 
            this.m_LIGapBridgingThreshold.Control = this.m_DIGapBridgingThreshold;
            resources.ApplyResources(this.m_LIGapBridgingThreshold, "m_LIGapBridgingThreshold");
            this.m_LIGapBridgingThreshold.Location = new System.Drawing.Point(0, 0);
            this.m_LIGapBridgingThreshold.Name = "m_LIGapBridgingThreshold";
            this.m_LIGapBridgingThreshold.Size = new System.Drawing.Size(275, 31);
            this.m_LIGapBridgingThreshold.TextSize = new System.Drawing.Size(123, 13);
            // 
            // UCConnectionSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "UCConnectionSettings";
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBRegionRapidMoves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionApproachFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBRegionUseRaycast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRegionApproachDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathApproachDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathApproachFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBPathUseRaycast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBPathRapidMoves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIGapBridgingThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxKeepDownDist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CMBConnectionMoveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBMaxRadiusMoves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathConnectionApproachRetract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIPathApproachDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathApproachFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRetractPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIPathRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRetractRapidMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIPathRetractUseRaycast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathNormalProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRegionApproachRetract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIRegionApproachDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionApproachFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRetractRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIRegionRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionRapidMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionUseRaycast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRegionNormalProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMoveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxRadiusMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxKeepDownDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGapBridging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LIGapBridgingThreshold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit m_CBRegionUseRaycast;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRegionRetractDistance;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRegionApproachDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LIRegionApproachDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LIRegionRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRegionUseRaycast;
        private DevExpress.XtraEditors.CheckEdit m_CBRegionRapidMoves;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRegionRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRegionApproachFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRegionApproachFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRegionRetractFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRegionRapidMoves;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGApproachRegion;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGRetractRegion;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGRegionApproachRetract;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPathApproachDistance;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPathApproachFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPathRetractDistance;
        private DevExpress.XtraEditors.CheckEdit m_CBPathUseRaycast;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPathRetractFeed;
        private DevExpress.XtraEditors.CheckEdit m_CBPathRapidMoves;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathConnectionApproachRetract;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGApproachPath;
        private DevExpress.XtraLayout.LayoutControlItem m_LIPathApproachDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathApproachFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGRetractPath;
        private DevExpress.XtraLayout.LayoutControlItem m_LIPathRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LIPathRetractUseRaycast;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathRetractFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRetractRapidMoves;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGGapBridging;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIGapBridgingThreshold;
        private DevExpress.XtraLayout.LayoutControlItem m_LIGapBridgingThreshold;
        private UCNormalProviderSelection m_UCRegionNormalProviderSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRegionNormalProvider;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxKeepDownDist;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxKeepDownDist;
        private DevExpress.XtraEditors.ComboBoxEdit m_CMBConnectionMoveType;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGMovement;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionMoveType;
        private DevExpress.XtraEditors.CheckEdit m_CBMaxRadiusMoves;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxRadiusMoves;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        private UCNormalProviderSelection m_UCPathNormalProviderSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathNormalProvider;
    }
}
