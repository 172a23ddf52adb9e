using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.Core.UI;
using System;
using System.ComponentModel;
using System.Drawing;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
	public partial class SCLaserConstantOffset : CommandSideControlBase
	{
		/// <summary>
		/// Decimal bounds keep the scale in the fourth int: 5 with 131072 (scale 2) is 0.05.
		/// </summary>
		private void InitializeComponentPart2()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SCLaserConstantOffset));
			this.m_CEGeometryAutoRepair.StyleController = this.m_LCGeometry;
			this.m_CEGeometryAutoRepair.CheckedChanged += new EventHandler(this.m_CEGeometryAutoRepair_CheckedChanged);
			this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.m_LCGeometryRoot.Items.AddRange(new BaseLayoutItem[]
			{
				this.m_LCGContours,
				this.m_LCGContourGeometry,
				this.emptySpaceItem8,
				this.m_LCGContourParameters,
				this.m_LCIAutomaticMeshRepair,
				this.layoutControlItem6
			});
			this.m_LCGeometryRoot.Name = "Root";
			this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
			this.m_LCGeometryRoot.Padding = new Padding(2, 2, 2, 2);
			this.m_LCGeometryRoot.Size = new Size(344, 737);
			this.m_LCGeometryRoot.TextVisible = false;
			componentResourceManager.ApplyResources(this.m_LCGContours, "m_LCGContours");
			this.m_LCGContours.ExpandButtonVisible = true;
			this.m_LCGContours.ExpandOnDoubleClick = true;
			this.m_LCGContours.Items.AddRange(new BaseLayoutItem[]
			{
				this.m_LCIContourList,
				this.m_LCIButtonAddContour,
				this.m_LCIButtonRemoveContour,
				this.m_LCIButtonReverseContour
			});
			this.m_LCGContours.Location = new Point(0, 0);
			this.m_LCGContours.Name = "m_LCGContours";
			this.m_LCGContours.Padding = new Padding(0, 0, 0, 0);
			this.m_LCGContours.Size = new Size(338, 197);
			this.m_LCIContourList.Control = this.m_TreeContours;
			this.m_LCIContourList.Location = new Point(0, 26);
			this.m_LCIContourList.Name = "m_LCIContourList";
			this.m_LCIContourList.Size = new Size(332, 118);
			this.m_LCIContourList.TextVisible = false;
			this.m_LCIButtonAddContour.Control = this.m_ButtonAddContour;
			this.m_LCIButtonAddContour.Location = new Point(0, 0);
			this.m_LCIButtonAddContour.Name = "m_LCIButtonAddContour";
			this.m_LCIButtonAddContour.Size = new Size(165, 26);
			this.m_LCIButtonAddContour.TextVisible = false;
			this.m_LCIButtonRemoveContour.Control = this.m_ButtonRemoveContour;
			this.m_LCIButtonRemoveContour.Location = new Point(165, 0);
			this.m_LCIButtonRemoveContour.Name = "m_LCIButtonRemoveContour";
			this.m_LCIButtonRemoveContour.Size = new Size(167, 26);
			this.m_LCIButtonRemoveContour.TextVisible = false;
			this.m_LCIButtonReverseContour.Control = this.m_BTNReverseContour;
			this.m_LCIButtonReverseContour.Location = new Point(0, 144);
			this.m_LCIButtonReverseContour.Name = "m_LCIButtonReverseContour";
			this.m_LCIButtonReverseContour.Size = new Size(332, 26);
			this.m_LCIButtonReverseContour.TextVisible = false;
			this.m_LCGContourGeometry.ExpandButtonVisible = true;
			this.m_LCGContourGeometry.ExpandOnDoubleClick = true;
			this.m_LCGContourGeometry.Items.AddRange(new BaseLayoutItem[]
			{
				this.m_LCIContourEdgesList,
				this.m_LCIContourFacesList,
				this.layoutControlItem3,
				this.layoutControlItem4
			});
			this.m_LCGContourGeometry.Location = new Point(0, 339);
			this.m_LCGContourGeometry.Name = "m_LCGContourGeometry";
			this.m_LCGContourGeometry.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
			this.m_LCGContourGeometry.Padding = new Padding(0, 0, 0, 0);
			this.m_LCGContourGeometry.Size = new Size(338, 275);
			componentResourceManager.ApplyResources(this.m_LCGContourGeometry, "m_LCGContourGeometry");
			this.m_LCIContourEdgesList.Control = this.m_TreeContourEdges;
			this.m_LCIContourEdgesList.Location = new Point(0, 26);
			this.m_LCIContourEdgesList.Name = "m_LCIContourEdgesList";
			this.m_LCIContourEdgesList.Size = new Size(166, 222);
			componentResourceManager.ApplyResources(this.m_LCIContourEdgesList, "m_LCIContourEdgesList");
			this.m_LCIContourEdgesList.TextLocation = Locations.Top;
			this.m_LCIContourEdgesList.TextSize = new Size(29, 13);
			this.m_LCIContourFacesList.Control = this.m_TreeContourFaces;
			this.m_LCIContourFacesList.Location = new Point(166, 26);
			this.m_LCIContourFacesList.Name = "m_LCIContourFacesList";
			this.m_LCIContourFacesList.Size = new Size(166, 222);
			componentResourceManager.ApplyResources(this.m_LCIContourFacesList, "m_LCIContourFacesList");
			this.m_LCIContourFacesList.TextLocation = Locations.Top;
			this.m_LCIContourFacesList.TextSize = new Size(29, 13);
			this.layoutControlItem3.Control = this.m_BIAddContourFace;
			this.layoutControlItem3.Location = new Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(165, 26);
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem4.Control = this.m_BIRemoveFace;
			this.layoutControlItem4.Location = new Point(165, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(167, 26);
			this.layoutControlItem4.TextVisible = false;
			this.emptySpaceItem8.Location = new Point(0, 667);
			this.emptySpaceItem8.Name = "emptySpaceItem8";
			this.emptySpaceItem8.Size = new Size(338, 64);
			this.m_LCGContourParameters.ExpandButtonVisible = true;
			this.m_LCGContourParameters.ExpandOnDoubleClick = true;
			this.m_LCGContourParameters.Items.AddRange(new BaseLayoutItem[]
			{
				this.m_LCIContourStartPos,
				this.m_LCIContourEndPos,
				this.m_LCIContourState,
				this.m_LCITotalContourLength,
				this.m_LCITotalArea
			});
			this.m_LCGContourParameters.Location = new Point(0, 197);
			this.m_LCGContourParameters.Name = "m_LCGContourParameters";
			this.m_LCGContourParameters.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
			this.m_LCGContourParameters.Padding = new Padding(3, 3, 0, 0);
			this.m_LCGContourParameters.Size = new Size(338, 142);
			componentResourceManager.ApplyResources(this.m_LCGContourParameters, "m_LCGContourParameters");
			this.m_LCIContourStartPos.Control = this.m_DIContourStartPos;
			this.m_LCIContourStartPos.Location = new Point(0, 48);
			this.m_LCIContourStartPos.Name = "m_LCIContourStartPos";
			this.m_LCIContourStartPos.Size = new Size(326, 24);
			componentResourceManager.ApplyResources(this.m_LCIContourStartPos, "m_LCIContourStartPos");
			this.m_LCIContourStartPos.TextSize = new Size(67, 13);
			this.m_LCIContourEndPos.Control = this.m_DIContourEndPos;
			this.m_LCIContourEndPos.Location = new Point(0, 72);
			this.m_LCIContourEndPos.Name = "m_LCIContourEndPos";
			this.m_LCIContourEndPos.Size = new Size(326, 24);
			componentResourceManager.ApplyResources(this.m_LCIContourEndPos, "m_LCIContourEndPos");
			this.m_LCIContourEndPos.TextSize = new Size(67, 13);
			this.m_LCIContourState.ContentHorzAlignment = HorzAlignment.Far;
			this.m_LCIContourState.Control = this.m_LblContourState;
			this.m_LCIContourState.Location = new Point(0, 96);
			this.m_LCIContourState.MaxSize = new Size(0, 19);
			this.m_LCIContourState.MinSize = new Size(71, 19);
			this.m_LCIContourState.Name = "m_LCIContourState";
			this.m_LCIContourState.Size = new Size(326, 19);
			this.m_LCIContourState.SizeConstraintsType = SizeConstraintsType.Custom;
			componentResourceManager.ApplyResources(this.m_LCIContourState, "m_LCIContourState");
			this.m_LCIContourState.TextSize = new Size(67, 13);
			this.m_LCITotalContourLength.Control = this.m_DIContourLength;
			this.m_LCITotalContourLength.Location = new Point(0, 0);
			this.m_LCITotalContourLength.Name = "m_LCITotalContourLength";
			this.m_LCITotalContourLength.Size = new Size(326, 24);
			componentResourceManager.ApplyResources(this.m_LCITotalContourLength, "m_LCITotalContourLength");
			this.m_LCITotalContourLength.TextSize = new Size(67, 13);
			this.m_LCITotalContourLength.Visibility = LayoutVisibility.Never;
			this.m_LCITotalArea.Control = this.m_DITotalArea;
			this.m_LCITotalArea.Location = new Point(0, 24);
			this.m_LCITotalArea.Name = "m_LCITotalArea";
			this.m_LCITotalArea.Size = new Size(326, 24);
			componentResourceManager.ApplyResources(this.m_LCITotalArea, "m_LCITotalArea");
			this.m_LCITotalArea.TextSize = new Size(67, 13);
			this.m_LCITotalArea.Visibility = LayoutVisibility.Never;
			this.m_LCIAutomaticMeshRepair.Control = this.m_CEGeometryAutoRepair;
			componentResourceManager.ApplyResources(this.m_LCIAutomaticMeshRepair, "m_LCIAutomaticMeshRepair");
			this.m_LCIAutomaticMeshRepair.Location = new Point(0, 643);
			this.m_LCIAutomaticMeshRepair.Name = "m_LCIAutomaticMeshRepair";
			this.m_LCIAutomaticMeshRepair.Size = new Size(338, 24);
			this.m_LCIAutomaticMeshRepair.TextSize = new Size(169, 13);
			this.layoutControlItem6.Control = this.m_UCNormalProviderSelection;
			this.layoutControlItem6.Location = new Point(0, 614);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new Size(338, 29);
			this.layoutControlItem6.TextVisible = false;
			this.m_TabParameters.Controls.Add(this.m_LCParameters);
			this.m_TabParameters.ImageOptions.SvgImageSize = new Size(16, 16);
			this.m_TabParameters.Name = "m_TabParameters";
			componentResourceManager.ApplyResources(this.m_TabParameters, "m_TabParameters");
			this.m_LCParameters.Controls.Add(this.m_DICalculactionModelPrecision);
			this.m_LCParameters.Controls.Add(this.m_UCArcFitSettings);
			this.m_LCParameters.Controls.Add(this.m_DIInitialSurfaceOffset);
			this.m_LCParameters.Controls.Add(this.m_DIExtendOrShortenAmount);
			this.m_LCParameters.Controls.Add(this.m_DIBoundaryOffset);
			this.m_LCParameters.Controls.Add(this.m_CBEOffsetMode);
			this.m_LCParameters.Controls.Add(this.m_CBEMachiningDirection);
			this.m_LCParameters.Controls.Add(this.m_CBESecondSideMachiningOrder);
			this.m_LCParameters.Controls.Add(this.m_CBEFirstSideMachiningOrder);
			this.m_LCParameters.Controls.Add(this.m_CEFlipMachiningSides);
			this.m_LCParameters.Controls.Add(this.m_SELayerHeight);
			this.m_LCParameters.Controls.Add(this.m_SELayerCount);
			this.m_LCParameters.Controls.Add(this.m_DITolerance);
			this.m_LCParameters.Controls.Add(this.m_DIOffsetWidth);
			this.m_LCParameters.Controls.Add(this.m_DIStartOffset);
			this.m_LCParameters.Controls.Add(this.m_CBEStraightening);
			this.m_LCParameters.Controls.Add(this.m_IIOffsetCount);
			this.m_LCParameters.Controls.Add(this.m_DISideAngle);
			this.m_LCParameters.Controls.Add(this.m_DIAdvancingAngle);
			this.m_LCParameters.Controls.Add(this.m_CESkipFirstPath);
			this.m_LCParameters.Controls.Add(this.m_CEUsePathFilter);
			this.m_LCParameters.Controls.Add(this.m_SEMaxEdgeLengthFactor);
			this.m_LCParameters.Controls.Add(this.m_SEMinEdgeLength);
			this.m_LCParameters.Controls.Add(this.m_SEWeldTolerance);
			this.m_LCParameters.Controls.Add(this.m_SEMaxDeviation);
			this.m_LCParameters.Controls.Add(this.m_SEMaxAngleDeviation);
			this.m_LCParameters.Controls.Add(this.m_UCAngleLimits);
			this.m_LCParameters.Controls.Add(this.m_CEFlipNormals);
			this.m_LCParameters.Controls.Add(this.m_DISideAngleBoundary);
			this.m_LCParameters.Controls.Add(this.m_DIAdvancingAngleBoundary);
			this.m_LCParameters.Controls.Add(this.m_CEBoundaryPathFirst);
			this.m_LCParameters.Controls.Add(this.m_CETrimCavities);
			this.m_LCParameters.Controls.Add(this.m_CEAlternateToolpathSortingByLayer);
			componentResourceManager.ApplyResources(this.m_LCParameters, "m_LCParameters");
			this.m_LCParameters.Images = this.svgImageCollectionMachDir;
			this.m_LCParameters.Name = "m_LCParameters";
			this.m_LCParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(2353, 171, 650, 400));
			this.m_LCParameters.OptionsView.AutoSizeInLayoutControl = AutoSizeModes.UseMinAndMaxSize;
			this.m_LCParameters.Root = this.layoutControlGroup1;
			this.m_DICalculactionModelPrecision.AllowFormulaEdit = false;
			this.m_DICalculactionModelPrecision.AngleDecimals = 3;
			this.m_DICalculactionModelPrecision.BindingSourceProperty = "Operation.OffsetOptions.CalculationTolerance";
			this.m_DICalculactionModelPrecision.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DICalculactionModelPrecision, "m_DICalculactionModelPrecision");
			this.m_DICalculactionModelPrecision.LengthDecimals = 4;
			this.m_DICalculactionModelPrecision.MaxValue = 0.05;
			this.m_DICalculactionModelPrecision.MenuManager = this.m_BarMgr;
			this.m_DICalculactionModelPrecision.MinValue = 1E-05;
			this.m_DICalculactionModelPrecision.Name = "m_DICalculactionModelPrecision";
			this.m_DICalculactionModelPrecision.NeedSelectAll = false;
			this.m_DICalculactionModelPrecision.Parameters = null;
			this.m_DICalculactionModelPrecision.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DICalculactionModelPrecision.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_DICalculactionModelPrecision.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_DICalculactionModelPrecision.Properties.Buttons"))
			});
			this.m_DICalculactionModelPrecision.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DICalculactionModelPrecision.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_DICalculactionModelPrecision.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DICalculactionModelPrecision.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_DICalculactionModelPrecision.Properties.MaxValue = new decimal(new int[]
			{
				5,
				0,
				0,
				131072
			});
			this.m_DICalculactionModelPrecision.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				327680
			});
			this.m_DICalculactionModelPrecision.SpeedInput = false;
			this.m_DICalculactionModelPrecision.StyleController = this.m_LCParameters;
			this.m_DICalculactionModelPrecision.UsedUnit = UnitTypes.MilliMeter;
			this.m_DICalculactionModelPrecision.Value = 0.05;
			this.m_UCArcFitSettings.ApproxCheckBoxVisible = false;
			componentResourceManager.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
			this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
			this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
			this.m_UCArcFitSettings.Settings = null;
			this.m_DIInitialSurfaceOffset.AllowFormulaEdit = false;
			this.m_DIInitialSurfaceOffset.AngleDecimals = 3;
			this.m_DIInitialSurfaceOffset.BindingSourceProperty = "Operation.OffsetOptions.InitialSurfaceOffset";
			this.m_DIInitialSurfaceOffset.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DIInitialSurfaceOffset, "m_DIInitialSurfaceOffset");
			this.m_DIInitialSurfaceOffset.LengthDecimals = 4;
			this.m_DIInitialSurfaceOffset.MaxValue = 0.0;
			this.m_DIInitialSurfaceOffset.MenuManager = this.m_BarMgr;
			this.m_DIInitialSurfaceOffset.MinValue = 0.0;
			this.m_DIInitialSurfaceOffset.Name = "m_DIInitialSurfaceOffset";
			this.m_DIInitialSurfaceOffset.NeedSelectAll = false;
			this.m_DIInitialSurfaceOffset.Parameters = null;
			this.m_DIInitialSurfaceOffset.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIInitialSurfaceOffset.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_DIInitialSurfaceOffset.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_DIInitialSurfaceOffset.Properties.Buttons"))
			});
			this.m_DIInitialSurfaceOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIInitialSurfaceOffset.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_DIInitialSurfaceOffset.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIInitialSurfaceOffset.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_DIInitialSurfaceOffset.SpeedInput = false;
			this.m_DIInitialSurfaceOffset.StyleController = this.m_LCParameters;
			this.m_DIInitialSurfaceOffset.UsedUnit = UnitTypes.MilliMeter;
			this.m_DIInitialSurfaceOffset.Value = 0.0;
			this.m_DIExtendOrShortenAmount.AllowFormulaEdit = false;
			this.m_DIExtendOrShortenAmount.AngleDecimals = 3;
			this.m_DIExtendOrShortenAmount.BindingSourceProperty = "Operation.OffsetOptions.PathExtension";
			this.m_DIExtendOrShortenAmount.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DIExtendOrShortenAmount, "m_DIExtendOrShortenAmount");
			this.m_DIExtendOrShortenAmount.LengthDecimals = 4;
			this.m_DIExtendOrShortenAmount.MaxValue = 0.0;
			this.m_DIExtendOrShortenAmount.MenuManager = this.m_BarMgr;
			this.m_DIExtendOrShortenAmount.MinValue = 0.0;
			this.m_DIExtendOrShortenAmount.Name = "m_DIExtendOrShortenAmount";
			this.m_DIExtendOrShortenAmount.NeedSelectAll = false;
			this.m_DIExtendOrShortenAmount.Parameters = null;
			this.m_DIExtendOrShortenAmount.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIExtendOrShortenAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_DIExtendOrShortenAmount.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_DIExtendOrShortenAmount.Properties.Buttons"))
			});
			this.m_DIExtendOrShortenAmount.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIExtendOrShortenAmount.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_DIExtendOrShortenAmount.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIExtendOrShortenAmount.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_DIExtendOrShortenAmount.SpeedInput = false;
			this.m_DIExtendOrShortenAmount.StyleController = this.m_LCParameters;
			this.m_DIExtendOrShortenAmount.UsedUnit = UnitTypes.MilliMeter;
			this.m_DIExtendOrShortenAmount.Value = 0.0;
			this.m_DIBoundaryOffset.AllowFormulaEdit = false;
			this.m_DIBoundaryOffset.AngleDecimals = 3;
			this.m_DIBoundaryOffset.BindingSourceProperty = "Operation.OffsetOptions.FillBoundaryOffset";
			this.m_DIBoundaryOffset.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DIBoundaryOffset, "m_DIBoundaryOffset");
			this.m_DIBoundaryOffset.LengthDecimals = 4;
			this.m_DIBoundaryOffset.MaxValue = 0.0;
			this.m_DIBoundaryOffset.MenuManager = this.m_BarMgr;
			this.m_DIBoundaryOffset.MinValue = 0.0;
			this.m_DIBoundaryOffset.Name = "m_DIBoundaryOffset";
			this.m_DIBoundaryOffset.NeedSelectAll = false;
			this.m_DIBoundaryOffset.Parameters = null;
			this.m_DIBoundaryOffset.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIBoundaryOffset.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_DIBoundaryOffset.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_DIBoundaryOffset.Properties.Buttons"))
			});
			this.m_DIBoundaryOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIBoundaryOffset.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_DIBoundaryOffset.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIBoundaryOffset.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_DIBoundaryOffset.SpeedInput = false;
			this.m_DIBoundaryOffset.StyleController = this.m_LCParameters;
			this.m_DIBoundaryOffset.UsedUnit = UnitTypes.MilliMeter;
			this.m_DIBoundaryOffset.Value = 0.0;
			componentResourceManager.ApplyResources(this.m_CBEOffsetMode, "m_CBEOffsetMode");
			this.m_CBEOffsetMode.MenuManager = this.m_BarMgr;
			this.m_CBEOffsetMode.Name = "m_CBEOffsetMode";
			this.m_CBEOffsetMode.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_CBEOffsetMode.Properties.Buttons"))
			});
			this.m_CBEOffsetMode.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("m_CBEOffsetMode.Properties.Items"),
				componentResourceManager.GetString("m_CBEOffsetMode.Properties.Items1")
			});
			this.m_CBEOffsetMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.m_CBEOffsetMode.StyleController = this.m_LCParameters;
			this.m_CBEOffsetMode.SelectedIndexChanged += new EventHandler(this.m_CBEOffsetMode_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.m_CBEMachiningDirection, "m_CBEMachiningDirection");
			this.m_CBEMachiningDirection.MenuManager = this.m_BarMgr;
			this.m_CBEMachiningDirection.Name = "m_CBEMachiningDirection";
			this.m_CBEMachiningDirection.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_CBEMachiningDirection.Properties.Buttons"))
			});
			this.m_CBEMachiningDirection.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("m_CBEMachiningDirection.Properties.Items"),
				componentResourceManager.GetString("m_CBEMachiningDirection.Properties.Items1")
			});
			this.m_CBEMachiningDirection.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.m_CBEMachiningDirection.StyleController = this.m_LCParameters;
			this.m_CBEMachiningDirection.SelectedIndexChanged += new EventHandler(this.m_CBEMachiningDirection_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.m_CBESecondSideMachiningOrder, "m_CBESecondSideMachiningOrder");
			this.m_CBESecondSideMachiningOrder.MenuManager = this.m_BarMgr;
			this.m_CBESecondSideMachiningOrder.Name = "m_CBESecondSideMachiningOrder";
			this.m_CBESecondSideMachiningOrder.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_CBESecondSideMachiningOrder.Properties.Buttons"))
			});
			this.m_CBESecondSideMachiningOrder.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("m_CBESecondSideMachiningOrder.Properties.Items"),
				componentResourceManager.GetString("m_CBESecondSideMachiningOrder.Properties.Items1"),
				componentResourceManager.GetString("m_CBESecondSideMachiningOrder.Properties.Items2")
			});
			this.m_CBESecondSideMachiningOrder.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.m_CBESecondSideMachiningOrder.StyleController = this.m_LCParameters;
			this.m_CBESecondSideMachiningOrder.SelectedIndexChanged += new EventHandler(this.m_CBESecondSideMachiningOrder_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.m_CBEFirstSideMachiningOrder, "m_CBEFirstSideMachiningOrder");
			this.m_CBEFirstSideMachiningOrder.MenuManager = this.m_BarMgr;
			this.m_CBEFirstSideMachiningOrder.Name = "m_CBEFirstSideMachiningOrder";
			this.m_CBEFirstSideMachiningOrder.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_CBEFirstSideMachiningOrder.Properties.Buttons"))
			});
			this.m_CBEFirstSideMachiningOrder.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("m_CBEFirstSideMachiningOrder.Properties.Items"),
				componentResourceManager.GetString("m_CBEFirstSideMachiningOrder.Properties.Items1"),
				componentResourceManager.GetString("m_CBEFirstSideMachiningOrder.Properties.Items2")
			});
			this.m_CBEFirstSideMachiningOrder.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.m_CBEFirstSideMachiningOrder.StyleController = this.m_LCParameters;
			this.m_CBEFirstSideMachiningOrder.SelectedIndexChanged += new EventHandler(this.m_CBEFirstSideMachiningOrder_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.m_CEFlipMachiningSides, "m_CEFlipMachiningSides");
			this.m_CEFlipMachiningSides.MenuManager = this.m_BarMgr;
			this.m_CEFlipMachiningSides.Name = "m_CEFlipMachiningSides";
			this.m_CEFlipMachiningSides.Properties.Caption = componentResourceManager.GetString("m_CEFlipMachiningSides.Properties.Caption");
			this.m_CEFlipMachiningSides.Properties.GlyphAlignment = (HorzAlignment)componentResourceManager.GetObject("m_CEFlipMachiningSides.Properties.GlyphAlignment");
			this.m_CEFlipMachiningSides.StyleController = this.m_LCParameters;
			this.m_CEFlipMachiningSides.CheckedChanged += new EventHandler(this.m_CEFlipMachiningSides_CheckedChanged);
			this.m_SELayerHeight.AllowFormulaEdit = false;
			this.m_SELayerHeight.AngleDecimals = 3;
			this.m_SELayerHeight.BindingSourceProperty = "Operation.OffsetOptions.LayerHeight";
			this.m_SELayerHeight.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_SELayerHeight, "m_SELayerHeight");
			this.m_SELayerHeight.LengthDecimals = 4;
			this.m_SELayerHeight.MaxValue = 1000.0;
			this.m_SELayerHeight.MenuManager = this.m_BarMgr;
			this.m_SELayerHeight.MinValue = -1000.0;
			this.m_SELayerHeight.Name = "m_SELayerHeight";
			this.m_SELayerHeight.NeedSelectAll = false;
			this.m_SELayerHeight.Parameters = null;
			this.m_SELayerHeight.Properties.Appearance.Options.UseTextOptions = true;
			this.m_SELayerHeight.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_SELayerHeight.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_SELayerHeight.Properties.Buttons"))
			});
			this.m_SELayerHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_SELayerHeight.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_SELayerHeight.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_SELayerHeight.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_SELayerHeight.Properties.MaskSettings.Set("mask", "");
			this.m_SELayerHeight.Properties.MaxValue = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.m_SELayerHeight.Properties.MinValue = new decimal(new int[]
			{
				1000,
				0,
				0,
				-2147483648
			});
			this.m_SELayerHeight.SpeedInput = false;
			this.m_SELayerHeight.StyleController = this.m_LCParameters;
			this.m_SELayerHeight.UsedUnit = UnitTypes.MilliMeter;
			this.m_SELayerHeight.Value = 0.8;
			this.m_SELayerCount.AllowFormulaEdit = false;
			this.m_SELayerCount.AngleDecimals = 3;
			this.m_SELayerCount.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_SELayerCount, "m_SELayerCount");
			this.m_SELayerCount.LengthDecimals = 4;
			this.m_SELayerCount.MaxValue = 5000.0;
			this.m_SELayerCount.MenuManager = this.m_BarMgr;
			this.m_SELayerCount.MinValue = 1.0;
			this.m_SELayerCount.Name = "m_SELayerCount";
			this.m_SELayerCount.NeedSelectAll = false;
			this.m_SELayerCount.Parameters = null;
			this.m_SELayerCount.Properties.Appearance.Options.UseTextOptions = true;
			this.m_SELayerCount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_SELayerCount.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_SELayerCount.Properties.Buttons"))
			});
			this.m_SELayerCount.Properties.DisplayFormat.FormatString = "0";
			this.m_SELayerCount.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_SELayerCount.Properties.EditFormat.FormatString = "0";
			this.m_SELayerCount.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_SELayerCount.Properties.IsFloatValue = false;
			this.m_SELayerCount.Properties.MaskSettings.Set("mask", "N00");
			this.m_SELayerCount.Properties.MaxLength = 4;
			this.m_SELayerCount.Properties.MaxValue = new decimal(new int[]
			{
				5000,
				0,
				0,
				0
			});
			this.m_SELayerCount.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.m_SELayerCount.Properties.NullText = componentResourceManager.GetString("m_SELayerCount.Properties.NullText");
			this.m_SELayerCount.SpeedInput = false;
			this.m_SELayerCount.StyleController = this.m_LCParameters;
			this.m_SELayerCount.UsedUnit = UnitTypes.None;
			this.m_SELayerCount.Value = 1.0;
			this.m_DITolerance.AllowFormulaEdit = false;
			this.m_DITolerance.AngleDecimals = 3;
			this.m_DITolerance.BindingSourceProperty = "Operation.OffsetOptions.PositionTolerance";
			this.m_DITolerance.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DITolerance, "m_DITolerance");
			this.m_DITolerance.LengthDecimals = 4;
			this.m_DITolerance.MaxValue = 1.0;
			this.m_DITolerance.MenuManager = this.m_BarMgr;
			this.m_DITolerance.MinValue = 0.001;
			this.m_DITolerance.Name = "m_DITolerance";
			this.m_DITolerance.NeedSelectAll = false;
			this.m_DITolerance.Parameters = null;
			this.m_DITolerance.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DITolerance.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_DITolerance.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_DITolerance.Properties.Buttons"))
			});
			this.m_DITolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DITolerance.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_DITolerance.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DITolerance.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_DITolerance.Properties.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.m_DITolerance.Properties.MaxValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.m_DITolerance.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				196608
			});
			this.m_DITolerance.SpeedInput = false;
			this.m_DITolerance.StyleController = this.m_LCParameters;
			this.m_DITolerance.UsedUnit = UnitTypes.MilliMeter;
			this.m_DITolerance.Value = 0.02;
			this.m_DIOffsetWidth.AllowFormulaEdit = false;
			this.m_DIOffsetWidth.AngleDecimals = 3;
			this.m_DIOffsetWidth.BindingSourceProperty = "Operation.OffsetOptions.Offset";
			this.m_DIOffsetWidth.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DIOffsetWidth, "m_DIOffsetWidth");
			this.m_DIOffsetWidth.LengthDecimals = 4;
			this.m_DIOffsetWidth.MaxValue = 0.0;
			this.m_DIOffsetWidth.MenuManager = this.m_BarMgr;
			this.m_DIOffsetWidth.MinValue = 0.0;
			this.m_DIOffsetWidth.Name = "m_DIOffsetWidth";
			this.m_DIOffsetWidth.NeedSelectAll = false;
			this.m_DIOffsetWidth.Parameters = null;
			this.m_DIOffsetWidth.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIOffsetWidth.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_DIOffsetWidth.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_DIOffsetWidth.Properties.Buttons"))
			});
			this.m_DIOffsetWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIOffsetWidth.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_DIOffsetWidth.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIOffsetWidth.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_DIOffsetWidth.SpeedInput = false;
			this.m_DIOffsetWidth.StyleController = this.m_LCParameters;
			this.m_DIOffsetWidth.UsedUnit = UnitTypes.MilliMeter;
			this.m_DIOffsetWidth.Value = 1.0;
			this.m_DIStartOffset.AllowFormulaEdit = false;
			this.m_DIStartOffset.AngleDecimals = 3;
			this.m_DIStartOffset.BindingSourceProperty = "Operation.OffsetOptions.StartOffset";
			this.m_DIStartOffset.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DIStartOffset, "m_DIStartOffset");
			this.m_DIStartOffset.LengthDecimals = 4;
			this.m_DIStartOffset.MaxValue = 0.0;
			this.m_DIStartOffset.MenuManager = this.m_BarMgr;
			this.m_DIStartOffset.MinValue = 0.0;
			this.m_DIStartOffset.Name = "m_DIStartOffset";
			this.m_DIStartOffset.NeedSelectAll = false;
			this.m_DIStartOffset.Parameters = null;
			this.m_DIStartOffset.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIStartOffset.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_DIStartOffset.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_DIStartOffset.Properties.Buttons"))
			});
			this.m_DIStartOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIStartOffset.Properties.DisplayFormat.FormatType = FormatType.Custom;
			this.m_DIStartOffset.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIStartOffset.Properties.EditFormat.FormatType = FormatType.Custom;
			this.m_DIStartOffset.SpeedInput = false;
			this.m_DIStartOffset.StyleController = this.m_LCParameters;
			this.m_DIStartOffset.UsedUnit = UnitTypes.MilliMeter;
			this.m_DIStartOffset.Value = 0.0;
			componentResourceManager.ApplyResources(this.m_CBEStraightening, "m_CBEStraightening");
			this.m_CBEStraightening.MenuManager = this.m_BarMgr;
			this.m_CBEStraightening.Name = "m_CBEStraightening";
			this.m_CBEStraightening.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_CBEStraightening.Properties.Buttons"))
			});
			this.m_CBEStraightening.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("m_CBEStraightening.Properties.Items"),
				componentResourceManager.GetString("m_CBEStraightening.Properties.Items1"),
				componentResourceManager.GetString("m_CBEStraightening.Properties.Items2"),
				componentResourceManager.GetString("m_CBEStraightening.Properties.Items3")
			});
			this.m_CBEStraightening.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.m_CBEStraightening.StyleController = this.m_LCParameters;
			componentResourceManager.ApplyResources(this.m_IIOffsetCount, "m_IIOffsetCount");
			this.m_IIOffsetCount.MaxValue = 99999;
			this.m_IIOffsetCount.MenuManager = this.m_BarMgr;
			this.m_IIOffsetCount.MinValue = 0;
			this.m_IIOffsetCount.Name = "m_IIOffsetCount";
			this.m_IIOffsetCount.NeedSelectAll = false;
			this.m_IIOffsetCount.Properties.Appearance.Options.UseTextOptions = true;
			this.m_IIOffsetCount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.m_IIOffsetCount.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("m_IIOffsetCount.Properties.Buttons"))
			});
			this.m_IIOffsetCount.Properties.IsFloatValue = false;
			this.m_IIOffsetCount.Properties.MaskSettings.Set("mask", "N00");
			this.m_IIOffsetCount.Properties.MaxValue = new decimal(new int[]
			{
				99999,
				0,
				0,
				0
			});
			this.m_IIOffsetCount.StyleController = this.m_LCParameters;
			this.m_IIOffsetCount.Value = 100;
			this.m_DISideAngle.AllowFormulaEdit = false;
			this.m_DISideAngle.AngleDecimals = 3;
			this.m_DISideAngle.BindingSourceProperty = "Operation.SideAngle";
			this.m_DISideAngle.CustomSuffix = "";
			componentResourceManager.ApplyResources(this.m_DISideAngle, "m_DISideAngle");
			this.m_DISideAngle.LengthDecimals = 4;
			this.m_DISideAngle.MaxValue = 360.0;
			this.m_DISideAngle.MinValue = -360.0;
			this.m_DISideAngle.Name = "m_DISideAngle";
			this.m_DISideAngle.NeedSelectAll = false;
			this.m_DISideAngle.Parameters = null;
			this.m_DISideAngle.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DISideAngle.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
		}
	}
}
