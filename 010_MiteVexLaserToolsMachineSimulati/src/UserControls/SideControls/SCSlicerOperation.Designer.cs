using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCSlicerOperation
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCSlicerOperation));
            this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
            this.m_ButtonClearSlicePlane = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.m_ButtonSelectSlicePlane = new DevExpress.XtraEditors.SimpleButton();
            this.m_ImageList = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_SliceFillStrategyEditor = new MiteVex.LaserTools.MachineSimulation.UserControls.Slicing.UCFillStrategyEditor();
            this.m_ListBoxSlices = new DevExpress.XtraEditors.ListBoxControl();
            this.m_UCNormalTilt = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalsTiltAnglesSettings();
            this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_InputLayerCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_FillStrategyEditor = new MiteVex.LaserTools.MachineSimulation.UserControls.Slicing.UCFillStrategyEditor();
            this.m_ComboProcessingOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_UCNormalProviderSelection = new MiteVex.LaserTools.CAM.UserControls.UCNormalProviderSelection();
            this.m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            this.m_InputLayerHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_TabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.m_LCGGeometryTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCINormalProviderSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISelectSlicePlane = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGParametersTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIProcessingOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILayerHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGConnectionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGArcFitSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIArcFitSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAngleLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIAngleLimits = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGNormalTilt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIAngleTilt = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGFillStrategiesTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIFillStrategyEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLayersTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGLayers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BBISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
            this.m_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ListBoxSlices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputLayerCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboProcessingOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputLayerHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeometryTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCINormalProviderSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectSlicePlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParametersTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProcessingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcFitSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAngleLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGNormalTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFillStrategiesTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFillStrategyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayersTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Layout
            // 
            this.m_Layout.Controls.Add(this.m_ButtonClearSlicePlane);
            this.m_Layout.Controls.Add(this.simpleButton2);
            this.m_Layout.Controls.Add(this.m_ButtonSelectSlicePlane);
            this.m_Layout.Controls.Add(this.m_UCConnectionSettings);
            this.m_Layout.Controls.Add(this.m_UCSelectionSequence);
            this.m_Layout.Controls.Add(this.m_SliceFillStrategyEditor);
            this.m_Layout.Controls.Add(this.m_ListBoxSlices);
            this.m_Layout.Controls.Add(this.m_UCNormalTilt);
            this.m_Layout.Controls.Add(this.m_UCAngleLimits);
            this.m_Layout.Controls.Add(this.m_UCArcFitSettings);
            this.m_Layout.Controls.Add(this.m_InputLayerCount);
            this.m_Layout.Controls.Add(this.m_FillStrategyEditor);
            this.m_Layout.Controls.Add(this.m_ComboProcessingOrder);
            this.m_Layout.Controls.Add(this.m_UCNormalProviderSelection);
            this.m_Layout.Controls.Add(this.m_TBOpName);
            this.m_Layout.Controls.Add(this.m_InputLayerHeight);
            this.m_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Layout.Location = new System.Drawing.Point(0, 0);
            this.m_Layout.Margin = new System.Windows.Forms.Padding(4);
            this.m_Layout.Name = "m_Layout";
            this.m_Layout.OptionsView.AlwaysScrollActiveControlIntoView = false;
            this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_Layout.Root = this.Root;
            this.m_Layout.Size = new System.Drawing.Size(592, 858);
            this.m_Layout.TabIndex = 1;
            this.m_Layout.Text = "layoutControl1";
            // 
            // m_ButtonClearSlicePlane
            // 
            this.m_ButtonClearSlicePlane.Location = new System.Drawing.Point(448, 120);
            this.m_ButtonClearSlicePlane.Margin = new System.Windows.Forms.Padding(4);
            this.m_ButtonClearSlicePlane.Name = "m_ButtonClearSlicePlane";
            this.m_ButtonClearSlicePlane.Size = new System.Drawing.Size(111, 32);
            this.m_ButtonClearSlicePlane.StyleController = this.m_Layout;
            this.m_ButtonClearSlicePlane.TabIndex = 164;
            this.m_ButtonClearSlicePlane.Text = "Clear";
            this.m_ButtonClearSlicePlane.Click += new System.EventHandler(this.m_ButtonClearSlicePlane_Click);
            this.simpleButton2.Location = new System.Drawing.Point(3, 3269);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(560, 32);
            this.simpleButton2.StyleController = this.m_Layout;
            this.simpleButton2.TabIndex = 163;
            this.simpleButton2.Text = "simpleButton2";
            // 
            // m_ButtonSelectSlicePlane
            // 
            this.m_ButtonSelectSlicePlane.ImageOptions.ImageIndex = 0;
            this.m_ButtonSelectSlicePlane.ImageOptions.ImageList = this.m_ImageList;
            this.m_ButtonSelectSlicePlane.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.m_ButtonSelectSlicePlane.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.m_ButtonSelectSlicePlane.Location = new System.Drawing.Point(7, 120);
            this.m_ButtonSelectSlicePlane.Margin = new System.Windows.Forms.Padding(4);
            this.m_ButtonSelectSlicePlane.Name = "m_ButtonSelectSlicePlane";
            this.m_ButtonSelectSlicePlane.Size = new System.Drawing.Size(435, 32);
            this.m_ButtonSelectSlicePlane.StyleController = this.m_Layout;
            this.m_ButtonSelectSlicePlane.TabIndex = 162;
            this.m_ButtonSelectSlicePlane.Text = "Slice plane";
            this.m_ButtonSelectSlicePlane.Click += new System.EventHandler(this.m_ButtonSelectSlicePlane_Click);
            // 
            // m_ImageList
            // 
            this.m_ImageList.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Empty_16.png"), new DevExpress.Utils.DPIAwareImage[] {
        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Empty_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_OK_16.png"), new DevExpress.Utils.DPIAwareImage[] {
        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_OK_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Delete_16.png"), new DevExpress.Utils.DPIAwareImage[] {
        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Delete_24.png"), 144)})});
            this.m_ImageList.Owner = this;
            this.m_ImageList.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("m_ImageList.Stream")));
            // 
            // m_UCConnectionSettings
            // 
            this.m_UCConnectionSettings.AxisParent = null;
            this.m_UCConnectionSettings.Command = null;
            this.m_UCConnectionSettings.FireSettingsChangedEvent = true;
            this.m_UCConnectionSettings.Location = new System.Drawing.Point(11, 174);
            this.m_UCConnectionSettings.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCConnectionSettings.Name = "m_UCConnectionSettings";
            this.m_UCConnectionSettings.RegionSettingsOnly = true;
            this.m_UCConnectionSettings.Settings = null;
            this.m_UCConnectionSettings.Size = new System.Drawing.Size(544, 428);
            this.m_UCConnectionSettings.TabIndex = 152;
            this.m_UCConnectionSettings.TableRotationJoints = null;
            this.m_UCConnectionSettings.SettingsChanged += new System.EventHandler(this.m_UCConnectionSettings_SettingsChanged);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(7, 72);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(552, 42);
            this.m_UCSelectionSequence.TabIndex = 161;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_SliceFillStrategyEditor
            // 
            this.m_SliceFillStrategyEditor.Location = new System.Drawing.Point(4, 323);
            this.m_SliceFillStrategyEditor.Margin = new System.Windows.Forms.Padding(0);
            this.m_SliceFillStrategyEditor.Name = "m_SliceFillStrategyEditor";
            this.m_SliceFillStrategyEditor.RootStrategyNode = null;
            this.m_SliceFillStrategyEditor.ShowPerLayerSettings = false;
            this.m_SliceFillStrategyEditor.Size = new System.Drawing.Size(558, 2939);
            this.m_SliceFillStrategyEditor.TabIndex = 160;
            this.m_SliceFillStrategyEditor.SettingsChanged += new System.EventHandler(this.m_SliceFillStrategyEditor_SettingsChanged);
            // 
            // m_ListBoxSlices
            // 
            this.m_ListBoxSlices.Location = new System.Drawing.Point(11, 76);
            this.m_ListBoxSlices.Margin = new System.Windows.Forms.Padding(4);
            this.m_ListBoxSlices.MinimumSize = new System.Drawing.Size(0, 240);
            this.m_ListBoxSlices.Name = "m_ListBoxSlices";
            this.m_ListBoxSlices.Size = new System.Drawing.Size(544, 240);
            this.m_ListBoxSlices.StyleController = this.m_Layout;
            this.m_ListBoxSlices.TabIndex = 159;
            this.m_ListBoxSlices.SelectedIndexChanged += new System.EventHandler(this.m_ListBoxSlices_SelectedIndexChanged);
            // 
            // m_UCNormalTilt
            // 
            this.m_UCNormalTilt.FireSettingsChangedEvent = true;
            this.m_UCNormalTilt.Location = new System.Drawing.Point(7, 700);
            this.m_UCNormalTilt.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCNormalTilt.Name = "m_UCNormalTilt";
            this.m_UCNormalTilt.Settings = null;
            this.m_UCNormalTilt.Size = new System.Drawing.Size(359, 94);
            this.m_UCNormalTilt.TabIndex = 158;
            this.m_UCNormalTilt.SettingsChanged += new System.EventHandler(this.m_UCNormalTilt_SettingsChanged);
            // 
            // m_UCAngleLimits
            // 
            this.m_UCAngleLimits.AngleLimits = null;
            this.m_UCAngleLimits.Location = new System.Drawing.Point(7, 656);
            this.m_UCAngleLimits.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCAngleLimits.Name = "m_UCAngleLimits";
            this.m_UCAngleLimits.Project = null;
            this.m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            this.m_UCAngleLimits.Size = new System.Drawing.Size(359, 203);
            this.m_UCAngleLimits.TabIndex = 157;
            // 
            // m_UCArcFitSettings
            // 
            this.m_UCArcFitSettings.ApproxCheckBoxVisible = true;
            this.m_UCArcFitSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCArcFitSettings.FireSettingsChangedEvent = true;
            this.m_UCArcFitSettings.Location = new System.Drawing.Point(7, 612);
            this.m_UCArcFitSettings.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCArcFitSettings.MinimumSize = new System.Drawing.Size(300, 216);
            this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            this.m_UCArcFitSettings.Settings = null;
            this.m_UCArcFitSettings.Size = new System.Drawing.Size(356, 216);
            this.m_UCArcFitSettings.TabIndex = 156;
            this.m_UCArcFitSettings.SettingsChanged += new System.EventHandler(this.m_UCArcFitSettings_SettingsChanged);
            // 
            // m_InputLayerCount
            // 
            this.m_InputLayerCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_InputLayerCount.Location = new System.Drawing.Point(143, 72);
            this.m_InputLayerCount.Margin = new System.Windows.Forms.Padding(4);
            this.m_InputLayerCount.MaxValue = 0;
            this.m_InputLayerCount.MinValue = 0;
            this.m_InputLayerCount.Name = "m_InputLayerCount";
            this.m_InputLayerCount.NeedSelectAll = false;
            this.m_InputLayerCount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputLayerCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputLayerCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_InputLayerCount.Size = new System.Drawing.Size(416, 28);
            this.m_InputLayerCount.StyleController = this.m_Layout;
            this.m_InputLayerCount.TabIndex = 155;
            this.m_InputLayerCount.Value = 0;
            this.m_InputLayerCount.EditValueChanged += new System.EventHandler(this.m_InputLayerCount_EditValueChanged);
            // 
            // m_FillStrategyEditor
            // 
            this.m_FillStrategyEditor.Location = new System.Drawing.Point(4, 37);
            this.m_FillStrategyEditor.Margin = new System.Windows.Forms.Padding(0);
            this.m_FillStrategyEditor.Name = "m_FillStrategyEditor";
            this.m_FillStrategyEditor.RootStrategyNode = null;
            this.m_FillStrategyEditor.ShowPerLayerSettings = true;
            this.m_FillStrategyEditor.Size = new System.Drawing.Size(558, 3225);
            this.m_FillStrategyEditor.TabIndex = 154;
            this.m_FillStrategyEditor.SettingsChanged += new System.EventHandler(this.m_FillStrategyEditor_SettingsChanged);
            // 
            // m_ComboProcessingOrder
            // 
            this.m_ComboProcessingOrder.EditValue = "Strategy first";
            this.m_ComboProcessingOrder.Location = new System.Drawing.Point(143, 106);
            this.m_ComboProcessingOrder.Margin = new System.Windows.Forms.Padding(4);
            this.m_ComboProcessingOrder.Name = "m_ComboProcessingOrder";
            this.m_ComboProcessingOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_ComboProcessingOrder.Properties.Items.AddRange(new object[] {
            "Strategy first",
            "Regions first"});
            this.m_ComboProcessingOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboProcessingOrder.Size = new System.Drawing.Size(416, 26);
            this.m_ComboProcessingOrder.StyleController = this.m_Layout;
            this.m_ComboProcessingOrder.TabIndex = 153;
            this.m_ComboProcessingOrder.SelectedIndexChanged += new System.EventHandler(this.m_ComboProcessingOrder_SelectedIndexChanged);
            // 
            // m_UCNormalProviderSelection
            // 
            this.m_UCNormalProviderSelection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCNormalProviderSelection.AxisParent = null;
            this.m_UCNormalProviderSelection.Command = null;
            this.m_UCNormalProviderSelection.Location = new System.Drawing.Point(7, 158);
            this.m_UCNormalProviderSelection.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCNormalProviderSelection.Name = "m_UCNormalProviderSelection";
            this.m_UCNormalProviderSelection.ProviderAxis = null;
            this.m_UCNormalProviderSelection.ProviderType = MiteVex.LaserTools.Core.Geometry.NormalProviderType.MoveNormals;
            this.m_UCNormalProviderSelection.Size = new System.Drawing.Size(552, 33);
            this.m_UCNormalProviderSelection.TabIndex = 151;
            this.m_UCNormalProviderSelection.ToolpathMode = true;
            this.m_UCNormalProviderSelection.SettingsChanged += new System.EventHandler(this.m_UCNormalProviderSelection_SettingsChanged);
            // 
            // m_TBOpName
            // 
            this.m_TBOpName.Location = new System.Drawing.Point(143, 40);
            this.m_TBOpName.Margin = new System.Windows.Forms.Padding(2);
            this.m_TBOpName.Name = "m_TBOpName";
            this.m_TBOpName.Size = new System.Drawing.Size(416, 26);
            this.m_TBOpName.StyleController = this.m_Layout;
            this.m_TBOpName.TabIndex = 149;
            // 
            // m_InputLayerHeight
            // 
            this.m_InputLayerHeight.AllowFormulaEdit = false;
            this.m_InputLayerHeight.AngleDecimals = 3;
            this.m_InputLayerHeight.BindingSourceProperty = null;
            this.m_InputLayerHeight.CustomSuffix = "";
            this.m_InputLayerHeight.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_InputLayerHeight.Increment = 1D;
            this.m_InputLayerHeight.LengthDecimals = 4;
            this.m_InputLayerHeight.Location = new System.Drawing.Point(143, 40);
            this.m_InputLayerHeight.Margin = new System.Windows.Forms.Padding(0);
            this.m_InputLayerHeight.MaxValue = 0D;
            this.m_InputLayerHeight.MinValue = 0D;
            this.m_InputLayerHeight.Name = "m_InputLayerHeight";
            this.m_InputLayerHeight.NeedSelectAll = false;
            this.m_InputLayerHeight.Parameters = null;
            this.m_InputLayerHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputLayerHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputLayerHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_InputLayerHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputLayerHeight.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_InputLayerHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_InputLayerHeight.Size = new System.Drawing.Size(416, 26);
            this.m_InputLayerHeight.SpeedInput = false;
            this.m_InputLayerHeight.StyleController = this.m_Layout;
            this.m_InputLayerHeight.TabIndex = 0;
            this.m_InputLayerHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Metric;
            this.m_InputLayerHeight.Value = 1D;
            this.m_InputLayerHeight.EditValueChanged += new System.EventHandler(this.m_InputLayerHeight_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_TabGroup,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(566, 3304);
            this.Root.TextVisible = false;
            // 
            // m_TabGroup
            // 
            this.m_TabGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton()});
            this.m_TabGroup.Location = new System.Drawing.Point(0, 0);
            this.m_TabGroup.Name = "m_TabGroup";
            this.m_TabGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_TabGroup.SelectedTabPage = this.m_LCGGeometryTab;
            this.m_TabGroup.Size = new System.Drawing.Size(566, 3266);
            this.m_TabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGGeometryTab,
            this.m_LCGParametersTab,
            this.m_LCGFillStrategiesTab,
            this.m_LCGLayersTab});
            this.m_TabGroup.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.m_TabGroup_CustomHeaderButtonClick);
            // 
            // m_LCGGeometryTab
            // 
            this.m_LCGGeometryTab.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIOpName,
            this.m_LCINormalProviderSelection,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.m_LCISelectSlicePlane,
            this.layoutControlItem6});
            this.m_LCGGeometryTab.Location = new System.Drawing.Point(0, 0);
            this.m_LCGGeometryTab.Name = "m_LCGGeometryTab";
            this.m_LCGGeometryTab.Size = new System.Drawing.Size(558, 3225);
            this.m_LCGGeometryTab.Text = "Geometry";
            // 
            // m_LCIOpName
            // 
            this.m_LCIOpName.Control = this.m_TBOpName;
            this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOpName.Name = "m_LCIOpName";
            this.m_LCIOpName.Size = new System.Drawing.Size(558, 32);
            this.m_LCIOpName.Text = "Name";
            this.m_LCIOpName.TextSize = new System.Drawing.Size(118, 19);
            // 
            // m_LCINormalProviderSelection
            // 
            this.m_LCINormalProviderSelection.Control = this.m_UCNormalProviderSelection;
            this.m_LCINormalProviderSelection.Location = new System.Drawing.Point(0, 118);
            this.m_LCINormalProviderSelection.Name = "m_LCINormalProviderSelection";
            this.m_LCINormalProviderSelection.Size = new System.Drawing.Size(558, 39);
            this.m_LCINormalProviderSelection.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 157);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(558, 3068);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_UCSelectionSequence;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(558, 48);
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCISelectSlicePlane
            // 
            this.m_LCISelectSlicePlane.Control = this.m_ButtonSelectSlicePlane;
            this.m_LCISelectSlicePlane.Location = new System.Drawing.Point(0, 80);
            this.m_LCISelectSlicePlane.Name = "m_LCISelectSlicePlane";
            this.m_LCISelectSlicePlane.Size = new System.Drawing.Size(441, 38);
            this.m_LCISelectSlicePlane.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_ButtonClearSlicePlane;
            this.layoutControlItem6.Location = new System.Drawing.Point(441, 80);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(117, 38);
            this.layoutControlItem6.TextVisible = false;
            // 
            // m_LCGParametersTab
            // 
            this.m_LCGParametersTab.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIProcessingOrder,
            this.m_LCILayerHeight,
            this.m_LCILayerCount,
            this.m_LCGConnectionSettings,
            this.m_LCGArcFitSettings,
            this.m_LCGAngleLimits,
            this.m_LCGNormalTilt,
            this.emptySpaceItem3});
            this.m_LCGParametersTab.Location = new System.Drawing.Point(0, 0);
            this.m_LCGParametersTab.Name = "m_LCGParametersTab";
            this.m_LCGParametersTab.Size = new System.Drawing.Size(558, 3225);
            this.m_LCGParametersTab.Text = "Parameters";
            // 
            // m_LCIProcessingOrder
            // 
            this.m_LCIProcessingOrder.Control = this.m_ComboProcessingOrder;
            this.m_LCIProcessingOrder.Location = new System.Drawing.Point(0, 66);
            this.m_LCIProcessingOrder.Name = "m_LCIProcessingOrder";
            this.m_LCIProcessingOrder.Size = new System.Drawing.Size(558, 32);
            this.m_LCIProcessingOrder.Text = "Processing order";
            this.m_LCIProcessingOrder.TextSize = new System.Drawing.Size(118, 19);
            // 
            // m_LCILayerHeight
            // 
            this.m_LCILayerHeight.Control = this.m_InputLayerHeight;
            this.m_LCILayerHeight.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCILayerHeight.CustomizationFormText = "Layer height";
            this.m_LCILayerHeight.Location = new System.Drawing.Point(0, 0);
            this.m_LCILayerHeight.Name = "m_LCILayerHeight";
            this.m_LCILayerHeight.Size = new System.Drawing.Size(558, 32);
            this.m_LCILayerHeight.Text = "Layer height";
            this.m_LCILayerHeight.TextSize = new System.Drawing.Size(118, 19);
            // 
            // m_LCILayerCount
            // 
            this.m_LCILayerCount.Control = this.m_InputLayerCount;
            this.m_LCILayerCount.Location = new System.Drawing.Point(0, 32);
            this.m_LCILayerCount.Name = "m_LCILayerCount";
            this.m_LCILayerCount.Size = new System.Drawing.Size(558, 34);
            this.m_LCILayerCount.Text = "Layer count";
            this.m_LCILayerCount.TextSize = new System.Drawing.Size(118, 19);
            // 
            // m_LCGConnectionSettings
            // 
            this.m_LCGConnectionSettings.ExpandButtonVisible = true;
            this.m_LCGConnectionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionSettings});
            this.m_LCGConnectionSettings.Location = new System.Drawing.Point(0, 98);
            this.m_LCGConnectionSettings.Name = "m_LCGConnectionSettings";
            this.m_LCGConnectionSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGConnectionSettings.Size = new System.Drawing.Size(558, 474);
            this.m_LCGConnectionSettings.Text = "Connection settings";
            // 
            // m_LCIConnectionSettings
            // 
            this.m_LCIConnectionSettings.Control = this.m_UCConnectionSettings;
            this.m_LCIConnectionSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIConnectionSettings.Name = "m_LCIConnectionSettings";
            this.m_LCIConnectionSettings.Size = new System.Drawing.Size(550, 434);
            this.m_LCIConnectionSettings.TextVisible = false;
            // 
            // m_LCGArcFitSettings
            // 
            this.m_LCGArcFitSettings.ExpandButtonVisible = true;
            this.m_LCGArcFitSettings.Expanded = false;
            this.m_LCGArcFitSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIArcFitSettings});
            this.m_LCGArcFitSettings.Location = new System.Drawing.Point(0, 572);
            this.m_LCGArcFitSettings.Name = "m_LCGArcFitSettings";
            this.m_LCGArcFitSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGArcFitSettings.Size = new System.Drawing.Size(558, 44);
            this.m_LCGArcFitSettings.Text = "Arc fit settings";
            this.m_LCGArcFitSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // m_LCIArcFitSettings
            // 
            this.m_LCIArcFitSettings.Control = this.m_UCArcFitSettings;
            this.m_LCIArcFitSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIArcFitSettings.Name = "m_LCIArcFitSettings";
            this.m_LCIArcFitSettings.Size = new System.Drawing.Size(362, 148);
            this.m_LCIArcFitSettings.TextVisible = false;
            // 
            // m_LCGAngleLimits
            // 
            this.m_LCGAngleLimits.ExpandButtonVisible = true;
            this.m_LCGAngleLimits.Expanded = false;
            this.m_LCGAngleLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAngleLimits});
            this.m_LCGAngleLimits.Location = new System.Drawing.Point(0, 616);
            this.m_LCGAngleLimits.Name = "m_LCGAngleLimits";
            this.m_LCGAngleLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAngleLimits.Size = new System.Drawing.Size(558, 44);
            this.m_LCGAngleLimits.Text = "Angle limits";
            this.m_LCGAngleLimits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // m_LCIAngleLimits
            // 
            this.m_LCIAngleLimits.Control = this.m_UCAngleLimits;
            this.m_LCIAngleLimits.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAngleLimits.Name = "m_LCIAngleLimits";
            this.m_LCIAngleLimits.Size = new System.Drawing.Size(365, 209);
            this.m_LCIAngleLimits.TextVisible = false;
            // 
            // m_LCGNormalTilt
            // 
            this.m_LCGNormalTilt.ExpandButtonVisible = true;
            this.m_LCGNormalTilt.Expanded = false;
            this.m_LCGNormalTilt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAngleTilt});
            this.m_LCGNormalTilt.Location = new System.Drawing.Point(0, 660);
            this.m_LCGNormalTilt.Name = "m_LCGNormalTilt";
            this.m_LCGNormalTilt.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGNormalTilt.Size = new System.Drawing.Size(558, 44);
            this.m_LCGNormalTilt.Text = "Normal tilt";
            this.m_LCGNormalTilt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // m_LCIAngleTilt
            // 
            this.m_LCIAngleTilt.Control = this.m_UCNormalTilt;
            this.m_LCIAngleTilt.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAngleTilt.Name = "m_LCIAngleTilt";
            this.m_LCIAngleTilt.Size = new System.Drawing.Size(365, 100);
            this.m_LCIAngleTilt.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 704);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(558, 2521);
            // 
            // m_LCGFillStrategiesTab
            // 
            this.m_LCGFillStrategiesTab.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIFillStrategyEditor});
            this.m_LCGFillStrategiesTab.Location = new System.Drawing.Point(0, 0);
            this.m_LCGFillStrategiesTab.Name = "m_LCGFillStrategiesTab";
            this.m_LCGFillStrategiesTab.Size = new System.Drawing.Size(558, 3225);
            this.m_LCGFillStrategiesTab.Text = "Global strategies";
            // 
            // m_LCIFillStrategyEditor
            // 
            this.m_LCIFillStrategyEditor.Control = this.m_FillStrategyEditor;
            this.m_LCIFillStrategyEditor.Location = new System.Drawing.Point(0, 0);
            this.m_LCIFillStrategyEditor.Name = "m_LCIFillStrategyEditor";
            this.m_LCIFillStrategyEditor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCIFillStrategyEditor.Size = new System.Drawing.Size(558, 3225);
            this.m_LCIFillStrategyEditor.TextVisible = false;
            // 
            // m_LCGLayersTab
            // 
            this.m_LCGLayersTab.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGLayers,
            this.layoutControlItem2});
            this.m_LCGLayersTab.Location = new System.Drawing.Point(0, 0);
            this.m_LCGLayersTab.Name = "m_LCGLayersTab";
            this.m_LCGLayersTab.Size = new System.Drawing.Size(558, 3225);
            this.m_LCGLayersTab.Text = "Layer strategies";
            // 
            // m_LCGLayers
            // 
            this.m_LCGLayers.ExpandButtonVisible = true;
            this.m_LCGLayers.ExpandOnDoubleClick = true;
            this.m_LCGLayers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.m_LCGLayers.Location = new System.Drawing.Point(0, 0);
            this.m_LCGLayers.Name = "m_LCGLayers";
            this.m_LCGLayers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLayers.Size = new System.Drawing.Size(558, 286);
            this.m_LCGLayers.Text = "Layers";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_ListBoxSlices;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(550, 246);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SliceFillStrategyEditor;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(558, 2939);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButton2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 3266);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(566, 38);
            this.layoutControlItem5.TextVisible = false;
            // 
            // m_BarMgr
            // 
            this.m_BarMgr.DockingEnabled = false;
            this.m_BarMgr.Form = this;
            this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBISaveDefaults,
            this.m_BBIResetDefaults});
            this.m_BarMgr.MaxItemId = 19;
            // 
            // m_BBISaveDefaults
            // 
            this.m_BBISaveDefaults.Caption = "Save defaults";
            this.m_BBISaveDefaults.Id = 17;
            this.m_BBISaveDefaults.Name = "m_BBISaveDefaults";
            this.m_BBISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSISaveDefaults_ItemClick);
            // 
            // m_BBIResetDefaults
            // 
            this.m_BBIResetDefaults.Caption = "Reset defaults";
            this.m_BBIResetDefaults.Id = 18;
            this.m_BBIResetDefaults.Name = "m_BBIResetDefaults";
            this.m_BBIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSIResetDefaults_ItemClick);
            // 
            // popupMenuDefaults
            // 
            this.popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISaveDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIResetDefaults)});
            this.popupMenuDefaults.Manager = this.m_BarMgr;
            this.popupMenuDefaults.Name = "popupMenuDefaults";
            // 
            // SCSlicerOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_Layout);
            this.Margin = new System.Windows.Forms.Padding(9);
            this.Name = "SCSlicerOperation";
            this.Size = new System.Drawing.Size(592, 902);
            this.Controls.SetChildIndex(this.m_Layout, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
            this.m_Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ListBoxSlices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputLayerCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboProcessingOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputLayerHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeometryTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCINormalProviderSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectSlicePlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParametersTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProcessingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcFitSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAngleLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGNormalTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFillStrategiesTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFillStrategyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayersTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private LayoutControl m_Layout;
        private LayoutControlGroup Root;
        private TabbedControlGroup m_TabGroup;
        private LayoutControlGroup m_LCGGeometryTab;
        private LayoutControlGroup m_LCGParametersTab;
        private LayoutControlGroup m_LCGFillStrategiesTab;
        private LayoutControlGroup m_LCGLayersTab;
        private CAM.UserControls.UCNormalProviderSelection m_UCNormalProviderSelection;
        private TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCINormalProviderSelection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionSettings;
        private Core.UI.Controls.DoubleInputSpinEdit m_InputLayerHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerHeight;
        private ComboBoxEdit m_ComboProcessingOrder;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIProcessingOrder;
        private Slicing.UCFillStrategyEditor m_FillStrategyEditor;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFillStrategyEditor;
        private Core.UI.Controls.IntegerInputSpinEdit m_InputLayerCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerCount;
        private LayoutControlGroup m_LCGConnectionSettings;
        private CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIArcFitSettings;
        private CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAngleLimits;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleLimits;
        private CAM.UserControls.UserControlNormalsTiltAnglesSettings m_UCNormalTilt;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGNormalTilt;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleTilt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private ListBoxControl m_ListBoxSlices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLayers;
        private Slicing.UCFillStrategyEditor m_SliceFillStrategyEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private BarManager m_BarMgr;
        private BarButtonItem m_BBISaveDefaults;
        private BarButtonItem m_BBIResetDefaults;
        private PopupMenu popupMenuDefaults;
        private SimpleButton m_ButtonClearSlicePlane;
        private SimpleButton simpleButton2;
        private SimpleButton m_ButtonSelectSlicePlane;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectSlicePlane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        protected DevExpress.Utils.DPIAwareImageCollection m_ImageList;
    }
    #endregion
}
