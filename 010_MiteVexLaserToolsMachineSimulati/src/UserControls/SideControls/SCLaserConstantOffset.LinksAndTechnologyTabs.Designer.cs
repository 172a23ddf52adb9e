namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    using devDept.Geometry;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Text;
    using System.Windows.Controls;
    using System.Windows;
    using devDept.Graphics;
    
    
    public partial class SCLaserConstantOffset : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        
        #region Component Designer generated code

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaserConstantOffset));
            this.m_LCIMaxEdgeLengthFactor.Size = new System.Drawing.Size(317, 24);
            this.m_LCIMaxEdgeLengthFactor.TextSize = new System.Drawing.Size(157, 13);
            this.m_LCIMinEdgeLength.Control = this.m_SEMinEdgeLength;
            resources.ApplyResources(this.m_LCIMinEdgeLength, "m_LCIMinEdgeLength");
            this.m_LCIMinEdgeLength.Location = new System.Drawing.Point(0, 24);
            this.m_LCIMinEdgeLength.Name = "m_LCIMinEdgeLength";
            this.m_LCIMinEdgeLength.Size = new System.Drawing.Size(317, 24);
            this.m_LCIMinEdgeLength.TextSize = new System.Drawing.Size(157, 13);
            this.m_LCIWeldTolerance.Control = this.m_SEWeldTolerance;
            resources.ApplyResources(this.m_LCIWeldTolerance, "m_LCIWeldTolerance");
            this.m_LCIWeldTolerance.Location = new System.Drawing.Point(0, 48);
            this.m_LCIWeldTolerance.Name = "m_LCIWeldTolerance";
            this.m_LCIWeldTolerance.Size = new System.Drawing.Size(317, 24);
            this.m_LCIWeldTolerance.TextSize = new System.Drawing.Size(157, 13);
            this.m_LCIMaxDeviation.Control = this.m_SEMaxDeviation;
            resources.ApplyResources(this.m_LCIMaxDeviation, "m_LCIMaxDeviation");
            this.m_LCIMaxDeviation.Location = new System.Drawing.Point(0, 72);
            this.m_LCIMaxDeviation.Name = "m_LCIMaxDeviation";
            this.m_LCIMaxDeviation.Size = new System.Drawing.Size(317, 24);
            this.m_LCIMaxDeviation.TextSize = new System.Drawing.Size(157, 13);
            this.m_LCIMaxAngleDeviation.Control = this.m_SEMaxAngleDeviation;
            resources.ApplyResources(this.m_LCIMaxAngleDeviation, "m_LCIMaxAngleDeviation");
            this.m_LCIMaxAngleDeviation.Location = new System.Drawing.Point(0, 96);
            this.m_LCIMaxAngleDeviation.Name = "m_LCIMaxAngleDeviation";
            this.m_LCIMaxAngleDeviation.Size = new System.Drawing.Size(317, 24);
            this.m_LCIMaxAngleDeviation.TextSize = new System.Drawing.Size(157, 13);
            this.m_LCIMaxAngleDeviation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 690);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(340, 43);
            // 
            // m_LCGBoundaryOptions
            // 
            this.m_LCGBoundaryOptions.Checked = false;
            this.m_LCGBoundaryOptions.CheckOptionVisible = true;
            resources.ApplyResources(this.m_LCGBoundaryOptions, "m_LCGBoundaryOptions");
            this.m_LCGBoundaryOptions.Enabled = false;
            this.m_LCGBoundaryOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGBoundaryOptions.ExpandButtonVisible = true;
            this.m_LCGBoundaryOptions.Expanded = false;
            this.m_LCGBoundaryOptions.ExpandOnDoubleClick = true;
            this.m_LCGBoundaryOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.m_LCISideAngleBoundary,
                this.m_LCIAdvancingAngleBoundary,
                this.m_LCIBoundaryFirst});
            this.m_LCGBoundaryOptions.Location = new System.Drawing.Point(0, 540);
            this.m_LCGBoundaryOptions.Name = "m_LCGBoundaryOptions";
            this.m_LCGBoundaryOptions.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGBoundaryOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGBoundaryOptions.Size = new System.Drawing.Size(340, 30);
            // 
            // m_LCISideAngleBoundary
            // 
            this.m_LCISideAngleBoundary.Control = this.m_DISideAngleBoundary;
            resources.ApplyResources(this.m_LCISideAngleBoundary, "m_LCISideAngleBoundary");
            this.m_LCISideAngleBoundary.Location = new System.Drawing.Point(0, 24);
            this.m_LCISideAngleBoundary.Name = "m_LCISideAngleBoundary";
            this.m_LCISideAngleBoundary.Size = new System.Drawing.Size(317, 24);
            this.m_LCISideAngleBoundary.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIAdvancingAngleBoundary
            // 
            this.m_LCIAdvancingAngleBoundary.Control = this.m_DIAdvancingAngleBoundary;
            resources.ApplyResources(this.m_LCIAdvancingAngleBoundary, "m_LCIAdvancingAngleBoundary");
            this.m_LCIAdvancingAngleBoundary.Location = new System.Drawing.Point(0, 48);
            this.m_LCIAdvancingAngleBoundary.Name = "m_LCIAdvancingAngleBoundary";
            this.m_LCIAdvancingAngleBoundary.Size = new System.Drawing.Size(317, 24);
            this.m_LCIAdvancingAngleBoundary.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCIBoundaryFirst
            // 
            this.m_LCIBoundaryFirst.Control = this.m_CEBoundaryPathFirst;
            resources.ApplyResources(this.m_LCIBoundaryFirst, "m_LCIBoundaryFirst");
            this.m_LCIBoundaryFirst.Location = new System.Drawing.Point(0, 0);
            this.m_LCIBoundaryFirst.Name = "m_LCIBoundaryFirst";
            this.m_LCIBoundaryFirst.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.m_LCIBoundaryFirst.Size = new System.Drawing.Size(317, 24);
            this.m_LCIBoundaryFirst.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_LCGCIPOptions
            // 
            this.m_LCGCIPOptions.Checked = false;
            this.m_LCGCIPOptions.CheckOptionVisible = true;
            resources.ApplyResources(this.m_LCGCIPOptions, "m_LCGCIPOptions");
            this.m_LCGCIPOptions.Enabled = false;
            this.m_LCGCIPOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGCIPOptions.ExpandButtonVisible = true;
            this.m_LCGCIPOptions.Expanded = false;
            this.m_LCGCIPOptions.ExpandOnDoubleClick = true;
            this.m_LCGCIPOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem19});
            this.m_LCGCIPOptions.Location = new System.Drawing.Point(0, 510);
            this.m_LCGCIPOptions.Name = "m_LCGCIPOptions";
            this.m_LCGCIPOptions.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGCIPOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGCIPOptions.Size = new System.Drawing.Size(340, 30);
            this.m_LCGCIPOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGCIPOptions_CheckedChanged);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.m_UCArcFitSettings;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(317, 125);
            this.layoutControlItem19.TextVisible = false;
            // 
            // m_LCGAxisLimits
            // 
            this.m_LCGAxisLimits.Checked = false;
            this.m_LCGAxisLimits.CheckOptionVisible = true;
            resources.ApplyResources(this.m_LCGAxisLimits, "m_LCGAxisLimits");
            this.m_LCGAxisLimits.Enabled = false;
            this.m_LCGAxisLimits.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGAxisLimits.ExpandButtonVisible = true;
            this.m_LCGAxisLimits.Expanded = false;
            this.m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem14});
            this.m_LCGAxisLimits.Location = new System.Drawing.Point(0, 630);
            this.m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            this.m_LCGAxisLimits.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisLimits.Size = new System.Drawing.Size(340, 30);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.m_UCAngleLimits;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(317, 187);
            this.layoutControlItem14.TextVisible = false;
            // 
            // m_TabLinks
            // 
            this.m_TabLinks.Controls.Add(this.m_LCLinks);
            this.m_TabLinks.Name = "m_TabLinks";
            resources.ApplyResources(this.m_TabLinks, "m_TabLinks");
            // 
            // m_LCLinks
            // 
            this.m_LCLinks.Controls.Add(this.m_UCConnectionSettings);
            resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
            this.m_LCLinks.Name = "m_LCLinks";
            this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LCLinks.Root = this.Root;
            // 
            // m_UCConnectionSettings
            // 
            resources.ApplyResources(this.m_UCConnectionSettings, "m_UCConnectionSettings");
            this.m_UCConnectionSettings.AxisParent = null;
            this.m_UCConnectionSettings.Command = null;
            this.m_UCConnectionSettings.FireSettingsChangedEvent = false;
            this.m_UCConnectionSettings.Name = "m_UCConnectionSettings";
            this.m_UCConnectionSettings.Settings = null;
            this.m_UCConnectionSettings.TableRotationJoints = null;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.emptySpaceItem3,
                this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(344, 764);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 750);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(340, 10);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_UCConnectionSettings;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(340, 750);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_TabTechnology
            // 
            this.m_TabTechnology.Controls.Add(this.m_LayoutControlTool);
            this.m_TabTechnology.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.m_TabTechnology.Name = "m_TabTechnology";
            resources.ApplyResources(this.m_TabTechnology, "m_TabTechnology");
            // 
            // m_LayoutControlTool
            // 
            this.m_LayoutControlTool.Controls.Add(this.m_ComboConnectionType);
            this.m_LayoutControlTool.Controls.Add(this.m_DIConnectionFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadOutFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadInFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DIContourFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboTechnologyType);
            resources.ApplyResources(this.m_LayoutControlTool, "m_LayoutControlTool");
            this.m_LayoutControlTool.Name = "m_LayoutControlTool";
            this.m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 449, 650, 400);
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControlTool.Root = this.m_LCToolRoot;
            // 
            // m_ComboConnectionType
            // 
            resources.ApplyResources(this.m_ComboConnectionType, "m_ComboConnectionType");
            this.m_ComboConnectionType.MenuManager = this.m_BarMgr;
            this.m_ComboConnectionType.Name = "m_ComboConnectionType";
            this.m_ComboConnectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboConnectionType.Properties.Buttons"))))});
            this.m_ComboConnectionType.Properties.Items.AddRange(new object[] {
                resources.GetString("m_ComboConnectionType.Properties.Items")});
            this.m_ComboConnectionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_ComboConnectionType.StyleController = this.m_LayoutControlTool;
            // 
            // m_DIConnectionFeed
            // 
            this.m_DIConnectionFeed.AllowFormulaEdit = false;
            this.m_DIConnectionFeed.AngleDecimals = 3;
            this.m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIConnectionFeed, "m_DIConnectionFeed");
            this.m_DIConnectionFeed.LengthDecimals = 4;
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
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = false;
            this.m_DIConnectionFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DIConnectionFeed.Value = 3000D;
            // 
            // m_DILeadOutFeed
            // 
            this.m_DILeadOutFeed.AllowFormulaEdit = false;
            this.m_DILeadOutFeed.AngleDecimals = 3;
            this.m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
            this.m_DILeadOutFeed.LengthDecimals = 4;
            this.m_DILeadOutFeed.MaxValue = 9999999999D;
            this.m_DILeadOutFeed.MinValue = 0.001D;
            this.m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            this.m_DILeadOutFeed.NeedSelectAll = false;
            this.m_DILeadOutFeed.Parameters = null;
            this.m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons"))))});
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.####";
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
            this.m_DILeadOutFeed.SpeedInput = false;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DILeadOutFeed.Value = 150D;
            this.m_DILeadOutFeed.EditValueChanged += new System.EventHandler(this.m_DILeadOutFeed_EditValueChanged);
            // 
            // m_DILeadInFeed
            // 
            this.m_DILeadInFeed.AllowFormulaEdit = false;
            this.m_DILeadInFeed.AngleDecimals = 3;
            this.m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
            this.m_DILeadInFeed.LengthDecimals = 4;
            this.m_DILeadInFeed.MaxValue = 9999999999D;
            this.m_DILeadInFeed.MinValue = 0.001D;
            this.m_DILeadInFeed.Name = "m_DILeadInFeed";
            this.m_DILeadInFeed.NeedSelectAll = false;
            this.m_DILeadInFeed.Parameters = null;
            this.m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons"))))});
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.EditFormat.FormatString = "0.####";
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
            this.m_DILeadInFeed.SpeedInput = false;
            this.m_DILeadInFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DILeadInFeed.Value = 150D;
            this.m_DILeadInFeed.EditValueChanged += new System.EventHandler(this.m_DILeadInFeed_EditValueChanged);
            // 
            // m_DIContourFeed
            // 
            this.m_DIContourFeed.AllowFormulaEdit = false;
            this.m_DIContourFeed.AngleDecimals = 3;
            this.m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
            this.m_DIContourFeed.LengthDecimals = 4;
            this.m_DIContourFeed.MaxValue = 9999999999D;
            this.m_DIContourFeed.MinValue = 0.001D;
            this.m_DIContourFeed.Name = "m_DIContourFeed";
            this.m_DIContourFeed.NeedSelectAll = false;
            this.m_DIContourFeed.Parameters = null;
            this.m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons"))))});
            this.m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.EditFormat.FormatString = "0.####";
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
            this.m_DIContourFeed.SpeedInput = false;
            this.m_DIContourFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DIContourFeed.Value = 250D;
            this.m_DIContourFeed.EditValueChanged += new System.EventHandler(this.m_DIContourFeed_EditValueChanged);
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
            this.m_ComboTechnologyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_ComboTechnologyType.StyleController = this.m_LayoutControlTool;
            // 
            // m_LCToolRoot
            // 
            this.m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCToolRoot.GroupBordersVisible = false;
            this.m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.m_LCGTechnology,
                this.emptySpaceItem1});
            this.m_LCToolRoot.Name = "m_LCToolRoot";
            this.m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCToolRoot.Size = new System.Drawing.Size(344, 737);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // m_LCGTechnology
            // 
            this.m_LCGTechnology.ExpandButtonVisible = true;
            this.m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.m_LCITechType,
                this.m_LCIContourFeed,
                this.m_LCILeadInFeed,
                this.m_LCILeadOutFeed,
                this.m_LCIConnectionFeed,
                this.m_LCIConnectionType});
            this.m_LCGTechnology.Location = new System.Drawing.Point(0, 0);
            this.m_LCGTechnology.Name = "m_LCGTechnology";
            this.m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTechnology.Size = new System.Drawing.Size(340, 171);
            resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            this.m_LCITechType.Control = this.m_ComboTechnologyType;
            this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
            this.m_LCITechType.Name = "m_LCITechType";
            this.m_LCITechType.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
            this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIContourFeed
            // 
            this.m_LCIContourFeed.Control = this.m_DIContourFeed;
            this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourFeed.Name = "m_LCIContourFeed";
            this.m_LCIContourFeed.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
            this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
            this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            this.m_LCILeadInFeed.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
            this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
            this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            this.m_LCILeadOutFeed.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
            this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 96);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIConnectionType
            // 
            this.m_LCIConnectionType.Control = this.m_ComboConnectionType;
            this.m_LCIConnectionType.Location = new System.Drawing.Point(0, 120);
            this.m_LCIConnectionType.Name = "m_LCIConnectionType";
            this.m_LCIConnectionType.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.m_LCIConnectionType, "m_LCIConnectionType");
            this.m_LCIConnectionType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 171);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(340, 562);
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
            // popupMenuDefaults
            // 
            this.popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISaveDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSIResetDefaults)});
            this.popupMenuDefaults.Manager = this.m_BarMgr;
            this.popupMenuDefaults.Name = "popupMenuDefaults";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "SCLaserConstantOffset";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
            this.m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DITotalArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourEndPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourStartPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEGeometryAutoRepair.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonAddContour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonRemoveContour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonReverseContour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEdgesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFacesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEndPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalContourLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutomaticMeshRepair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCParameters)).EndInit();
            this.m_LCParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DICalculactionModelPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIInitialSurfaceOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIExtendOrShortenAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBoundaryOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEMachiningDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBESecondSideMachiningOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEFirstSideMachiningOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipMachiningSides.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEStraightening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESkipFirstPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEUsePathFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEMaxEdgeLengthFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEMinEdgeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEWeldTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEMaxDeviation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEMaxAngleDeviation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipNormals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleBoundary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleBoundary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundaryPathFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CETrimCavities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEAlternateToolpathSortingByLayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMachDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachiningOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathDirections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISecondSideMachiningOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFirstSideMachiningOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipMachSides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlternateToolpathOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISkipFirstPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIUsePathFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtendOrShortenAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipNormals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInitialSurfaceOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITrimCavities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICalculactionModelPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxEdgeLengthFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinEdgeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeldTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGBoundaryOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleBoundary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleBoundary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGCIPOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).EndInit();
            this.m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.m_TabTechnology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).EndInit();
            this.m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
