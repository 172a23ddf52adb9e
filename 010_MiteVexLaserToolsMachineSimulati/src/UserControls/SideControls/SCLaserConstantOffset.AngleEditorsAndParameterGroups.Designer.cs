namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCLaserConstantOffset : Core.UI.CommandSideControlBase
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaserConstantOffset));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_DISideAngle.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DISideAngle.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngle.Properties).DisplayFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngle.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngle.Properties).EditFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngle.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            m_DISideAngle.Properties.MinValue = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            m_DISideAngle.SpeedInput = false;
            m_DISideAngle.StyleController = m_LCParameters;
            m_DISideAngle.UsedUnit = Core.UI.UnitTypes.Angle;
            m_DISideAngle.Value = 0D;
            // 
            // m_DIAdvancingAngle
            // 
            m_DIAdvancingAngle.AllowFormulaEdit = false;
            m_DIAdvancingAngle.AngleDecimals = 3;
            m_DIAdvancingAngle.BindingSourceProperty = "Operation.AdvancingAngle";
            m_DIAdvancingAngle.CustomSuffix = "";
            resources.ApplyResources(m_DIAdvancingAngle, "m_DIAdvancingAngle");
            m_DIAdvancingAngle.LengthDecimals = 4;
            m_DIAdvancingAngle.MaxValue = 360D;
            m_DIAdvancingAngle.MinValue = -360D;
            m_DIAdvancingAngle.Name = "m_DIAdvancingAngle";
            m_DIAdvancingAngle.NeedSelectAll = false;
            m_DIAdvancingAngle.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngle.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngle.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_DIAdvancingAngle.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIAdvancingAngle.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngle.Properties).DisplayFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngle.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngle.Properties).EditFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngle.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            m_DIAdvancingAngle.Properties.MinValue = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            m_DIAdvancingAngle.SpeedInput = false;
            m_DIAdvancingAngle.StyleController = m_LCParameters;
            m_DIAdvancingAngle.UsedUnit = Core.UI.UnitTypes.Angle;
            m_DIAdvancingAngle.Value = 0D;
            // 
            // m_CESkipFirstPath
            // 
            resources.ApplyResources(m_CESkipFirstPath, "m_CESkipFirstPath");
            m_CESkipFirstPath.Name = "m_CESkipFirstPath";
            m_CESkipFirstPath.Properties.Caption = resources.GetString("m_CESkipFirstPath.Properties.Caption");
            m_CESkipFirstPath.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            m_CESkipFirstPath.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CESkipFirstPath.Properties.GlyphAlignment");
            m_CESkipFirstPath.StyleController = m_LCParameters;
            // 
            // m_CEUsePathFilter
            // 
            resources.ApplyResources(m_CEUsePathFilter, "m_CEUsePathFilter");
            m_CEUsePathFilter.Name = "m_CEUsePathFilter";
            m_CEUsePathFilter.Properties.Caption = resources.GetString("m_CEUsePathFilter.Properties.Caption");
            m_CEUsePathFilter.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CEUsePathFilter.Properties.GlyphAlignment");
            m_CEUsePathFilter.StyleController = m_LCParameters;
            // 
            // m_SEMaxEdgeLengthFactor
            // 
            m_SEMaxEdgeLengthFactor.AllowFormulaEdit = false;
            m_SEMaxEdgeLengthFactor.AngleDecimals = 3;
            m_SEMaxEdgeLengthFactor.BindingSourceProperty = "Operation.OffsetOptions.OffsetToMaxEdgeLengthFactor";
            m_SEMaxEdgeLengthFactor.CustomSuffix = "";
            resources.ApplyResources(m_SEMaxEdgeLengthFactor, "m_SEMaxEdgeLengthFactor");
            m_SEMaxEdgeLengthFactor.LengthDecimals = 4;
            m_SEMaxEdgeLengthFactor.MaxValue = 3D;
            m_SEMaxEdgeLengthFactor.MinValue = 0.1D;
            m_SEMaxEdgeLengthFactor.Name = "m_SEMaxEdgeLengthFactor";
            m_SEMaxEdgeLengthFactor.NeedSelectAll = false;
            m_SEMaxEdgeLengthFactor.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxEdgeLengthFactor.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxEdgeLengthFactor.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_SEMaxEdgeLengthFactor.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SEMaxEdgeLengthFactor.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxEdgeLengthFactor.Properties).DisplayFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxEdgeLengthFactor.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxEdgeLengthFactor.Properties).EditFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxEdgeLengthFactor.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMaxEdgeLengthFactor.Properties).MaskSettings).Set("mask", "");
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMaxEdgeLengthFactor.Properties).MaskSettings).Set("culture", null);
            m_SEMaxEdgeLengthFactor.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            m_SEMaxEdgeLengthFactor.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            m_SEMaxEdgeLengthFactor.SpeedInput = false;
            m_SEMaxEdgeLengthFactor.StyleController = m_LCParameters;
            m_SEMaxEdgeLengthFactor.UsedUnit = Core.UI.UnitTypes.Length;
            m_SEMaxEdgeLengthFactor.Value = 0.1D;
            // 
            // m_SEMinEdgeLength
            // 
            m_SEMinEdgeLength.AllowFormulaEdit = false;
            m_SEMinEdgeLength.AngleDecimals = 3;
            m_SEMinEdgeLength.BindingSourceProperty = "Operation.OffsetOptions.MinMeshEdgeLength";
            m_SEMinEdgeLength.CustomSuffix = "";
            resources.ApplyResources(m_SEMinEdgeLength, "m_SEMinEdgeLength");
            m_SEMinEdgeLength.LengthDecimals = 4;
            m_SEMinEdgeLength.MaxValue = 1.5D;
            m_SEMinEdgeLength.MinValue = 0.001D;
            m_SEMinEdgeLength.Name = "m_SEMinEdgeLength";
            m_SEMinEdgeLength.NeedSelectAll = false;
            m_SEMinEdgeLength.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMinEdgeLength.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMinEdgeLength.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_SEMinEdgeLength.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SEMinEdgeLength.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMinEdgeLength.Properties).DisplayFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMinEdgeLength.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMinEdgeLength.Properties).EditFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMinEdgeLength.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMinEdgeLength.Properties).MaskSettings).Set("mask", "");
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMinEdgeLength.Properties).MaskSettings).Set("culture", null);
            m_SEMinEdgeLength.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            m_SEMinEdgeLength.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            m_SEMinEdgeLength.SpeedInput = false;
            m_SEMinEdgeLength.StyleController = m_LCParameters;
            m_SEMinEdgeLength.UsedUnit = Core.UI.UnitTypes.Length;
            m_SEMinEdgeLength.Value = 0.001D;
            // 
            // m_SEWeldTolerance
            // 
            m_SEWeldTolerance.AllowFormulaEdit = false;
            m_SEWeldTolerance.AngleDecimals = 3;
            m_SEWeldTolerance.BindingSourceProperty = "Operation.OffsetOptions.WeldTolerance";
            m_SEWeldTolerance.CustomSuffix = "";
            resources.ApplyResources(m_SEWeldTolerance, "m_SEWeldTolerance");
            m_SEWeldTolerance.LengthDecimals = 4;
            m_SEWeldTolerance.MaxValue = 0.5D;
            m_SEWeldTolerance.MinValue = 0.001D;
            m_SEWeldTolerance.Name = "m_SEWeldTolerance";
            m_SEWeldTolerance.NeedSelectAll = false;
            m_SEWeldTolerance.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEWeldTolerance.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEWeldTolerance.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_SEWeldTolerance.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SEWeldTolerance.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEWeldTolerance.Properties).DisplayFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEWeldTolerance.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEWeldTolerance.Properties).EditFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEWeldTolerance.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEWeldTolerance.Properties).MaskSettings).Set("mask", "");
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEWeldTolerance.Properties).MaskSettings).Set("culture", null);
            m_SEWeldTolerance.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            m_SEWeldTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            m_SEWeldTolerance.SpeedInput = false;
            m_SEWeldTolerance.StyleController = m_LCParameters;
            m_SEWeldTolerance.UsedUnit = Core.UI.UnitTypes.Length;
            m_SEWeldTolerance.Value = 0.001D;
            // 
            // m_SEMaxDeviation
            // 
            m_SEMaxDeviation.AllowFormulaEdit = false;
            m_SEMaxDeviation.AngleDecimals = 3;
            m_SEMaxDeviation.BindingSourceProperty = "Operation.OffsetOptions.TriangulationDeviation";
            m_SEMaxDeviation.CustomSuffix = "";
            resources.ApplyResources(m_SEMaxDeviation, "m_SEMaxDeviation");
            m_SEMaxDeviation.LengthDecimals = 4;
            m_SEMaxDeviation.MaxValue = 0.5D;
            m_SEMaxDeviation.MinValue = 0.001D;
            m_SEMaxDeviation.Name = "m_SEMaxDeviation";
            m_SEMaxDeviation.NeedSelectAll = false;
            m_SEMaxDeviation.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxDeviation.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxDeviation.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_SEMaxDeviation.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SEMaxDeviation.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxDeviation.Properties).DisplayFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxDeviation.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxDeviation.Properties).EditFormat.FormatString = "0.#### mm";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxDeviation.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMaxDeviation.Properties).MaskSettings).Set("mask", "");
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMaxDeviation.Properties).MaskSettings).Set("culture", null);
            m_SEMaxDeviation.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            m_SEMaxDeviation.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            m_SEMaxDeviation.SpeedInput = false;
            m_SEMaxDeviation.StyleController = m_LCParameters;
            m_SEMaxDeviation.UsedUnit = Core.UI.UnitTypes.Length;
            m_SEMaxDeviation.Value = 0.001D;
            // 
            // m_SEMaxAngleDeviation
            // 
            m_SEMaxAngleDeviation.AllowFormulaEdit = false;
            m_SEMaxAngleDeviation.AngleDecimals = 3;
            m_SEMaxAngleDeviation.CustomSuffix = "";
            resources.ApplyResources(m_SEMaxAngleDeviation, "m_SEMaxAngleDeviation");
            m_SEMaxAngleDeviation.LengthDecimals = 4;
            m_SEMaxAngleDeviation.MaxValue = 45D;
            m_SEMaxAngleDeviation.MinValue = 1D;
            m_SEMaxAngleDeviation.Name = "m_SEMaxAngleDeviation";
            m_SEMaxAngleDeviation.NeedSelectAll = false;
            m_SEMaxAngleDeviation.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxAngleDeviation.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxAngleDeviation.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_SEMaxAngleDeviation.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SEMaxAngleDeviation.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxAngleDeviation.Properties).DisplayFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxAngleDeviation.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxAngleDeviation.Properties).EditFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_SEMaxAngleDeviation.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMaxAngleDeviation.Properties).MaskSettings).Set("mask", "");
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)m_SEMaxAngleDeviation.Properties).MaskSettings).Set("culture", null);
            m_SEMaxAngleDeviation.Properties.MaxValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            m_SEMaxAngleDeviation.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            m_SEMaxAngleDeviation.SpeedInput = false;
            m_SEMaxAngleDeviation.StyleController = m_LCParameters;
            m_SEMaxAngleDeviation.UsedUnit = Core.UI.UnitTypes.Angle;
            m_SEMaxAngleDeviation.Value = 1D;
            // 
            // m_UCAngleLimits
            // 
            m_UCAngleLimits.AngleLimits = null;
            resources.ApplyResources(m_UCAngleLimits, "m_UCAngleLimits");
            m_UCAngleLimits.Name = "m_UCAngleLimits";
            m_UCAngleLimits.Project = null;
            m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            // 
            // m_CEFlipNormals
            // 
            resources.ApplyResources(m_CEFlipNormals, "m_CEFlipNormals");
            m_CEFlipNormals.Name = "m_CEFlipNormals";
            m_CEFlipNormals.Properties.Caption = resources.GetString("m_CEFlipNormals.Properties.Caption");
            m_CEFlipNormals.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CEFlipNormals.Properties.GlyphAlignment");
            m_CEFlipNormals.StyleController = m_LCParameters;
            m_CEFlipNormals.CheckedChanged += m_CEFlipNormals_CheckedChanged;
            // 
            // m_DISideAngleBoundary
            // 
            m_DISideAngleBoundary.AllowFormulaEdit = false;
            m_DISideAngleBoundary.AngleDecimals = 3;
            m_DISideAngleBoundary.BindingSourceProperty = "Operation.OffsetOptions.BoundaryOptions.SideAngle";
            m_DISideAngleBoundary.CustomSuffix = "";
            resources.ApplyResources(m_DISideAngleBoundary, "m_DISideAngleBoundary");
            m_DISideAngleBoundary.LengthDecimals = 4;
            m_DISideAngleBoundary.MaxValue = 100D;
            m_DISideAngleBoundary.MinValue = -100D;
            m_DISideAngleBoundary.Name = "m_DISideAngleBoundary";
            m_DISideAngleBoundary.NeedSelectAll = false;
            m_DISideAngleBoundary.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngleBoundary.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngleBoundary.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_DISideAngleBoundary.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DISideAngleBoundary.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngleBoundary.Properties).DisplayFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngleBoundary.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngleBoundary.Properties).EditFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DISideAngleBoundary.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngleBoundary.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            m_DISideAngleBoundary.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            m_DISideAngleBoundary.SpeedInput = false;
            m_DISideAngleBoundary.StyleController = m_LCParameters;
            m_DISideAngleBoundary.UsedUnit = Core.UI.UnitTypes.Angle;
            m_DISideAngleBoundary.Value = 0D;
            // 
            // m_DIAdvancingAngleBoundary
            // 
            m_DIAdvancingAngleBoundary.AllowFormulaEdit = false;
            m_DIAdvancingAngleBoundary.AngleDecimals = 3;
            m_DIAdvancingAngleBoundary.BindingSourceProperty = "Operation.OffsetOptions.BoundaryOptions.AdvancingAngle";
            m_DIAdvancingAngleBoundary.CustomSuffix = "";
            resources.ApplyResources(m_DIAdvancingAngleBoundary, "m_DIAdvancingAngleBoundary");
            m_DIAdvancingAngleBoundary.LengthDecimals = 4;
            m_DIAdvancingAngleBoundary.MaxValue = 100D;
            m_DIAdvancingAngleBoundary.MinValue = -100D;
            m_DIAdvancingAngleBoundary.Name = "m_DIAdvancingAngleBoundary";
            m_DIAdvancingAngleBoundary.NeedSelectAll = false;
            m_DIAdvancingAngleBoundary.Parameters = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngleBoundary.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngleBoundary.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)m_DIAdvancingAngleBoundary.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIAdvancingAngleBoundary.Properties.Buttons")))});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngleBoundary.Properties).DisplayFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngleBoundary.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngleBoundary.Properties).EditFormat.FormatString = "0.### °";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)m_DIAdvancingAngleBoundary.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngleBoundary.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            m_DIAdvancingAngleBoundary.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            m_DIAdvancingAngleBoundary.SpeedInput = false;
            m_DIAdvancingAngleBoundary.StyleController = m_LCParameters;
            m_DIAdvancingAngleBoundary.UsedUnit = Core.UI.UnitTypes.Angle;
            m_DIAdvancingAngleBoundary.Value = 0D;
            // 
            // m_CEBoundaryPathFirst
            // 
            resources.ApplyResources(m_CEBoundaryPathFirst, "m_CEBoundaryPathFirst");
            m_CEBoundaryPathFirst.Name = "m_CEBoundaryPathFirst";
            m_CEBoundaryPathFirst.Properties.Caption = resources.GetString("m_CEBoundaryPathFirst.Properties.Caption");
            m_CEBoundaryPathFirst.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CEBoundaryPathFirst.Properties.GlyphAlignment");
            m_CEBoundaryPathFirst.StyleController = m_LCParameters;
            // 
            // m_CETrimCavities
            // 
            resources.ApplyResources(m_CETrimCavities, "m_CETrimCavities");
            m_CETrimCavities.Name = "m_CETrimCavities";
            m_CETrimCavities.Properties.Caption = resources.GetString("m_CETrimCavities.Properties.Caption");
            m_CETrimCavities.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CETrimCavities.Properties.GlyphAlignment");
            m_CETrimCavities.StyleController = m_LCParameters;
            // 
            // m_CEAlternateToolpathSortingByLayer
            // 
            resources.ApplyResources(m_CEAlternateToolpathSortingByLayer, "m_CEAlternateToolpathSortingByLayer");
            m_CEAlternateToolpathSortingByLayer.Name = "m_CEAlternateToolpathSortingByLayer";
            m_CEAlternateToolpathSortingByLayer.Properties.Caption = resources.GetString("m_CEAlternateToolpathSortingByLayer.Properties.Caption");
            m_CEAlternateToolpathSortingByLayer.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CEAlternateToolpathSortingByLayer.Properties.GlyphAlignment");
            m_CEAlternateToolpathSortingByLayer.StyleController = m_LCParameters;
            // 
            // svgImageCollectionMachDir
            // 
            this.svgImageCollectionMachDir.Add("Icon_Yello32", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollectionMachDir.Icon_Yello32"));
            this.svgImageCollectionMachDir.Add("Icon_Blue32", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollectionMachDir.Icon_Blue32"));
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCGMachiningOptions,
            m_LCGLayerParameters,
            m_LCGPathOptions,     
            m_LCGAxisTiltOptions,
            layoutControlGroup2,
            emptySpaceItem2,
            m_LCGBoundaryOptions,
            m_LCGCIPOptions,
            m_LCGAxisLimits});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(344, 737);
            layoutControlGroup1.TextVisible = false;
            // 
            // m_LCGMachiningOptions
            //
            resources.ApplyResources(m_LCGMachiningOptions, "m_LCGMachiningOptions");
            m_LCGMachiningOptions.ExpandButtonVisible = true;
            m_LCGMachiningOptions.ExpandOnDoubleClick = true;
            m_LCGMachiningOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCIToolpathDirections, m_LCISecondSideMachiningOrder, m_LCIFirstSideMachiningOrder, m_LCIFlipMachSides, m_LCIAlternateToolpathOrder});
            m_LCGMachiningOptions.Location = new System.Drawing.Point(0, 0);
            m_LCGMachiningOptions.Name = "m_LCGMachiningOptions";
            m_LCGMachiningOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGMachiningOptions.Size = new System.Drawing.Size(340, 147);
            //
            // m_LCIToolpathDirections
            // 
            m_LCIToolpathDirections.Control = m_CBEMachiningDirection;
            m_LCIToolpathDirections.Location = new System.Drawing.Point(0, 0);
            m_LCIToolpathDirections.Name = "m_LCIToolpathDirections";
            m_LCIToolpathDirections.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCIToolpathDirections, "m_LCIToolpathDirections");
            m_LCIToolpathDirections.TextSize = new System.Drawing.Size(157, 13);
            //
            // m_LCISecondSideMachiningOrder
            //
            m_LCISecondSideMachiningOrder.Control = m_CBESecondSideMachiningOrder;
            m_LCISecondSideMachiningOrder.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            m_LCISecondSideMachiningOrder.ImageOptions.ImageIndex = (int)resources.GetObject("m_LCISecondSideMachiningOrder.ImageOptions.ImageIndex");
            m_LCISecondSideMachiningOrder.Location = new System.Drawing.Point(0, 48);
            m_LCISecondSideMachiningOrder.Name = "m_LCISecondSideMachiningOrder";
            m_LCISecondSideMachiningOrder.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCISecondSideMachiningOrder, "m_LCISecondSideMachiningOrder");
            m_LCISecondSideMachiningOrder.TextSize = new System.Drawing.Size(157, 16);
            //
            // m_LCIFirstSideMachiningOrder
            //
            m_LCIFirstSideMachiningOrder.Control = m_CBEFirstSideMachiningOrder;
            m_LCIFirstSideMachiningOrder.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            m_LCIFirstSideMachiningOrder.ImageOptions.ImageIndex = (int)resources.GetObject("m_LCIFirstSideMachiningOrder.ImageOptions.ImageIndex");
            m_LCIFirstSideMachiningOrder.Location = new System.Drawing.Point(0, 24);
            m_LCIFirstSideMachiningOrder.Name = "m_LCIFirstSideMachiningOrder";
            m_LCIFirstSideMachiningOrder.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCIFirstSideMachiningOrder, "m_LCIFirstSideMachiningOrder");
            m_LCIFirstSideMachiningOrder.TextSize = new System.Drawing.Size(157, 16);
            //
            // m_LCIFlipMachSides
            //
            m_LCIFlipMachSides.Control = m_CEFlipMachiningSides;
            m_LCIFlipMachSides.Location = new System.Drawing.Point(0, 72);
            m_LCIFlipMachSides.Name = "m_LCIFlipMachSides";
            m_LCIFlipMachSides.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            m_LCIFlipMachSides.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCIFlipMachSides, "m_LCIFlipMachSides");
            m_LCIFlipMachSides.TextSize = new System.Drawing.Size(157, 13);
            //
            // m_LCIAlternateToolpathOrder
            //
            m_LCIAlternateToolpathOrder.Control = m_CEAlternateToolpathSortingByLayer;
            resources.ApplyResources(m_LCIAlternateToolpathOrder, "m_LCIAlternateToolpathOrder");
            m_LCIAlternateToolpathOrder.Location = new System.Drawing.Point(0, 96);
            m_LCIAlternateToolpathOrder.Name = "m_LCIAlternateToolpathOrder";
            m_LCIAlternateToolpathOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            m_LCIAlternateToolpathOrder.Size = new System.Drawing.Size(334, 24);
            m_LCIAlternateToolpathOrder.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCGLayerParameters
            // 
            m_LCGLayerParameters.Checked = false;
            m_LCGLayerParameters.CheckOptionVisible = true;
            resources.ApplyResources(m_LCGLayerParameters, "m_LCGLayerParameters");
            m_LCGLayerParameters.Enabled = false;
            m_LCGLayerParameters.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGLayerParameters.ExpandButtonVisible = true;
            m_LCGLayerParameters.Expanded = false;
            m_LCGLayerParameters.ExpandOnDoubleClick = true;
            m_LCGLayerParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCILayerHeight,
            m_LCILayerCount});
            m_LCGLayerParameters.Location = new System.Drawing.Point(0, 570);
            m_LCGLayerParameters.Name = "m_LCGLayerParameters";
            m_LCGLayerParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGLayerParameters.Size = new System.Drawing.Size(340, 30);
            // 
            // m_LCILayerHeight
            // 
            m_LCILayerHeight.Control = m_SELayerHeight;
            m_LCILayerHeight.Location = new System.Drawing.Point(0, 24);
            m_LCILayerHeight.Name = "m_LCILayerHeight";
            m_LCILayerHeight.Size = new System.Drawing.Size(317, 24);
            resources.ApplyResources(m_LCILayerHeight, "m_LCILayerHeight");
            m_LCILayerHeight.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCILayerCount
            // 
            m_LCILayerCount.Control = m_SELayerCount;
            m_LCILayerCount.Location = new System.Drawing.Point(0, 0);
            m_LCILayerCount.Name = "m_LCILayerCount";
            m_LCILayerCount.Size = new System.Drawing.Size(317, 24);
            resources.ApplyResources(m_LCILayerCount, "m_LCILayerCount");
            m_LCILayerCount.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCGPathOptions
            // 
            m_LCGPathOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGPathOptions.ExpandButtonVisible = true;
            m_LCGPathOptions.ExpandOnDoubleClick = true;
            m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {            
            m_LCIOffsetWidth,               
            m_LCIStartOffset,
            layoutControlItem8,
            m_LCIOffsetCount,            
            layoutControlItem12,
            m_LCISkipFirstPath,
            m_LCIUsePathFilter,
            m_LCIBoundaryOffset,
            m_LCIExtendOrShortenAmount,
            m_LCIFlipNormals,
            m_LCIInitialSurfaceOffset,
            m_LCITrimCavities,
            m_LCITolerance,
            m_LCICalculactionModelPrecision});
            m_LCGPathOptions.Location = new System.Drawing.Point(0, 147);
            m_LCGPathOptions.Name = "m_LCGPathOptions";
            m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPathOptions.Size = new System.Drawing.Size(340, 363);
            resources.ApplyResources(m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCIOffsetWidth
            // 
            m_LCIOffsetWidth.Control = m_DIOffsetWidth;
            m_LCIOffsetWidth.Location = new System.Drawing.Point(0, 120);
            m_LCIOffsetWidth.Name = "m_LCIOffsetWidth";
            m_LCIOffsetWidth.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCIOffsetWidth, "m_LCIOffsetWidth");
            m_LCIOffsetWidth.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIStartOffset
            // 
            m_LCIStartOffset.Control = m_DIStartOffset;
            m_LCIStartOffset.Enabled = false;
            m_LCIStartOffset.Location = new System.Drawing.Point(0, 192);
            m_LCIStartOffset.Name = "m_LCIStartOffset";
            m_LCIStartOffset.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCIStartOffset, "m_LCIStartOffset");
            m_LCIStartOffset.TextSize = new System.Drawing.Size(157, 13);
            m_LCIStartOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = m_CBEStraightening;
            layoutControlItem8.Location = new System.Drawing.Point(0, 216);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.TextSize = new System.Drawing.Size(157, 13);
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIOffsetCount
            // 
            m_LCIOffsetCount.Control = m_IIOffsetCount;
            m_LCIOffsetCount.Location = new System.Drawing.Point(0, 96);
            m_LCIOffsetCount.Name = "m_LCIOffsetCount";
            m_LCIOffsetCount.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCIOffsetCount, "m_LCIOffsetCount");
            m_LCIOffsetCount.TextSize = new System.Drawing.Size(157, 13);
            m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = m_CBEOffsetMode;
            layoutControlItem12.Location = new System.Drawing.Point(0, 72);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            layoutControlItem12.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCISkipFirstPath
            // 
            m_LCISkipFirstPath.Control = m_CESkipFirstPath;
            resources.ApplyResources(m_LCISkipFirstPath, "m_LCISkipFirstPath");
            m_LCISkipFirstPath.Location = new System.Drawing.Point(0, 240);
            m_LCISkipFirstPath.Name = "m_LCISkipFirstPath";
            m_LCISkipFirstPath.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            m_LCISkipFirstPath.Size = new System.Drawing.Size(334, 24);
            m_LCISkipFirstPath.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIUsePathFilter
            // 
            m_LCIUsePathFilter.Control = m_CEUsePathFilter;
            resources.ApplyResources(m_LCIUsePathFilter, "m_LCIUsePathFilter");
            m_LCIUsePathFilter.Location = new System.Drawing.Point(0, 288);
            m_LCIUsePathFilter.Name = "m_LCIUsePathFilter";
            m_LCIUsePathFilter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            m_LCIUsePathFilter.Size = new System.Drawing.Size(334, 24);
            m_LCIUsePathFilter.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIBoundaryOffset
            // 
            m_LCIBoundaryOffset.Control = m_DIBoundaryOffset;
            resources.ApplyResources(m_LCIBoundaryOffset, "m_LCIBoundaryOffset");
            m_LCIBoundaryOffset.Location = new System.Drawing.Point(0, 144);
            m_LCIBoundaryOffset.Name = "m_LCIBoundaryOffset";
            m_LCIBoundaryOffset.Size = new System.Drawing.Size(334, 24);
            m_LCIBoundaryOffset.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIExtendOrShortenAmount
            // 
            m_LCIExtendOrShortenAmount.Control = m_DIExtendOrShortenAmount;
            resources.ApplyResources(m_LCIExtendOrShortenAmount, "m_LCIExtendOrShortenAmount");
            m_LCIExtendOrShortenAmount.Location = new System.Drawing.Point(0, 168);
            m_LCIExtendOrShortenAmount.Name = "m_LCIExtendOrShortenAmount";
            m_LCIExtendOrShortenAmount.Size = new System.Drawing.Size(334, 24);
            m_LCIExtendOrShortenAmount.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIFlipNormals
            // 
            m_LCIFlipNormals.Control = m_CEFlipNormals;
            resources.ApplyResources(m_LCIFlipNormals, "m_LCIFlipNormals");
            m_LCIFlipNormals.Location = new System.Drawing.Point(0, 312);
            m_LCIFlipNormals.Name = "m_LCIFlipNormals";
            m_LCIFlipNormals.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            m_LCIFlipNormals.Size = new System.Drawing.Size(334, 24);
            m_LCIFlipNormals.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIInitialSurfaceOffset
            // 
            m_LCIInitialSurfaceOffset.Control = m_DIInitialSurfaceOffset;
            resources.ApplyResources(m_LCIInitialSurfaceOffset, "m_LCIInitialSurfaceOffset");
            m_LCIInitialSurfaceOffset.Location = new System.Drawing.Point(0, 48);
            m_LCIInitialSurfaceOffset.Name = "m_LCIInitialSurfaceOffset";
            m_LCIInitialSurfaceOffset.Size = new System.Drawing.Size(334, 24);
            m_LCIInitialSurfaceOffset.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCITrimCavities
            // 
            m_LCITrimCavities.Control = m_CETrimCavities;
            resources.ApplyResources(m_LCITrimCavities, "m_LCITrimCavities");
            m_LCITrimCavities.Location = new System.Drawing.Point(0, 264);
            m_LCITrimCavities.Name = "m_LCITrimCavities";
            m_LCITrimCavities.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            m_LCITrimCavities.Size = new System.Drawing.Size(334, 24);
            m_LCITrimCavities.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCITolerance
            // 
            m_LCITolerance.Control = m_DITolerance;
            m_LCITolerance.Location = new System.Drawing.Point(0, 0);
            m_LCITolerance.Name = "m_LCITolerance";
            m_LCITolerance.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCITolerance, "m_LCITolerance");
            m_LCITolerance.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCICalculactionModelPrecision
            // 
            m_LCICalculactionModelPrecision.Control = m_DICalculactionModelPrecision;
            m_LCICalculactionModelPrecision.Location = new System.Drawing.Point(0, 24);
            m_LCICalculactionModelPrecision.Name = "m_LCICalculactionModelPrecision";
            m_LCICalculactionModelPrecision.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(m_LCICalculactionModelPrecision, "m_LCICalculactionModelPrecision");
            m_LCICalculactionModelPrecision.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCGAxisTiltOptions
            // 
            m_LCGAxisTiltOptions.Checked = false;
            m_LCGAxisTiltOptions.CheckOptionVisible = true;
            resources.ApplyResources(m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            m_LCGAxisTiltOptions.Enabled = false;
            m_LCGAxisTiltOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGAxisTiltOptions.ExpandButtonVisible = true;
            m_LCGAxisTiltOptions.Expanded = false;
            m_LCGAxisTiltOptions.ExpandOnDoubleClick = true;
            m_LCGAxisTiltOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCISideAngle,
            m_LCIAdvancingAngle});
            m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 600);
            m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
            m_LCGAxisTiltOptions.OptionsItemText.TextToControlDistance = 3;
            m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGAxisTiltOptions.Size = new System.Drawing.Size(340, 30);
            // 
            // m_LCISideAngle
            // 
            m_LCISideAngle.Control = m_DISideAngle;
            resources.ApplyResources(m_LCISideAngle, "m_LCISideAngle");
            m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
            m_LCISideAngle.Name = "m_LCISideAngle";
            m_LCISideAngle.Size = new System.Drawing.Size(301, 24);
            m_LCISideAngle.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            m_LCIAdvancingAngle.Control = m_DIAdvancingAngle;
            resources.ApplyResources(m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
            m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            m_LCIAdvancingAngle.Size = new System.Drawing.Size(301, 24);
            m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Expanded = false;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCIMaxEdgeLengthFactor,
            m_LCIMinEdgeLength,
            m_LCIWeldTolerance,
            m_LCIMaxDeviation,
            m_LCIMaxAngleDeviation});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 660);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(340, 30);
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            // 
            // m_LCIMaxEdgeLengthFactor
            // 
            m_LCIMaxEdgeLengthFactor.Control = m_SEMaxEdgeLengthFactor;
            resources.ApplyResources(m_LCIMaxEdgeLengthFactor, "m_LCIMaxEdgeLengthFactor");
            m_LCIMaxEdgeLengthFactor.Location = new System.Drawing.Point(0, 0);
            m_LCIMaxEdgeLengthFactor.Name = "m_LCIMaxEdgeLengthFactor";
        }
    }
}
