/*
 * A DevExpress user control that shows a column of millimetre editors for offset-related values.
 * The editors sit inside a layout control, and several of its rows are hidden. It implements
 * IXtraResizableControl so the host layout can size it from DPI-scaled limits with a fixed height.
 * UpdateSettings acts only when a settings object is held.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Controls;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class UCOffsetSettings : XtraUserControl, IXtraResizableControl
    {
        /// <summary>
        /// Both limits use the same height of 96, so the host can stretch only the width.
        /// </summary>
        Size m_MinSize = new Size(0,96);
        Size m_MaxSize = new Size(99999,96);

        /// <summary>
        /// Stays null until assigned; UpdateSettings checks it before use.
        /// </summary>
        Settings.ConstantOffsetSettings m_Settings;
        public UCOffsetSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scaling happens on every read, so the stored sizes stay in unscaled units.
        /// </summary>
        public Size MinSize { get { return ScaleDPI.ScaleSize(m_MinSize); } }
        public Size MaxSize { get { return ScaleDPI.ScaleSize(m_MaxSize); } }
        /// <summary>
        /// False tells the host layout not to draw a caption for this control.
        /// </summary>
        public bool IsCaptionVisible => false;
        public event System.EventHandler Changed;

        public void UpdateSettings()
        {
            if (m_Settings != null)
            {

            }
        }

        private void UpdateUI()
        {

        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, never from a finalizer
            // pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOffsetSettings));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_DITolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIOffsetWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIStartOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBEStraightening = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_IIOffsetCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_CBEOffsetMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIBoundaryOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIExtendOrShortenAmount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIInitialSurfaceOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOffsetWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStartOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOffsetCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIBoundaryOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIExtendOrShortenAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIInitialSurfaceOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_CEFlipNormals = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEUsePathFilter = new DevExpress.XtraEditors.CheckEdit();
            this.m_CETrimCavities = new DevExpress.XtraEditors.CheckEdit();
            this.m_CESkipFirstPath = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEStraightening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBoundaryOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIExtendOrShortenAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIInitialSurfaceOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtendOrShortenAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInitialSurfaceOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipNormals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEUsePathFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CETrimCavities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESkipFirstPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_DITolerance);
            this.layoutControl1.Controls.Add(this.m_DIOffsetWidth);
            this.layoutControl1.Controls.Add(this.m_DIStartOffset);
            this.layoutControl1.Controls.Add(this.m_CBEStraightening);
            this.layoutControl1.Controls.Add(this.m_IIOffsetCount);
            this.layoutControl1.Controls.Add(this.m_CBEOffsetMode);
            this.layoutControl1.Controls.Add(this.m_DIBoundaryOffset);
            this.layoutControl1.Controls.Add(this.m_DIExtendOrShortenAmount);
            this.layoutControl1.Controls.Add(this.m_DIInitialSurfaceOffset);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.layoutControl1.Root = this.Root;
            // 
            // m_DITolerance
            // 
            this.m_DITolerance.AllowFormulaEdit = false;
            this.m_DITolerance.AngleDecimals = 3;
            this.m_DITolerance.BindingSourceProperty = null;
            this.m_DITolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DITolerance, "m_DITolerance");
            this.m_DITolerance.Increment = 0.100D;
            this.m_DITolerance.LengthDecimals = 4;
            this.m_DITolerance.MaxValue = 1D;
            this.m_DITolerance.MinValue = 0.001D;
            this.m_DITolerance.Name = "m_DITolerance";
            this.m_DITolerance.NeedSelectAll = false;
            this.m_DITolerance.Parameters = null;
            this.m_DITolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITolerance.Properties.Buttons"))))});
            this.m_DITolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.m_DITolerance.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_DITolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DITolerance.SpeedInput = false;
            this.m_DITolerance.StyleController = this.layoutControl1;
            this.m_DITolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DITolerance.Value = 0.0200D;
            // 
            // m_DIOffsetWidth
            // 
            this.m_DIOffsetWidth.AllowFormulaEdit = false;
            this.m_DIOffsetWidth.AngleDecimals = 3;
            this.m_DIOffsetWidth.BindingSourceProperty = null;
            this.m_DIOffsetWidth.CustomSuffix = "";
            resources.ApplyResources(this.m_DIOffsetWidth, "m_DIOffsetWidth");
            this.m_DIOffsetWidth.Increment = 1D;
            this.m_DIOffsetWidth.LengthDecimals = 4;
            this.m_DIOffsetWidth.MaxValue = 0D;
            this.m_DIOffsetWidth.MinValue = 0D;
            this.m_DIOffsetWidth.Name = "m_DIOffsetWidth";
            this.m_DIOffsetWidth.NeedSelectAll = false;
            this.m_DIOffsetWidth.Parameters = null;
            this.m_DIOffsetWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIOffsetWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIOffsetWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOffsetWidth.Properties.Buttons"))))});
            this.m_DIOffsetWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIOffsetWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOffsetWidth.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIOffsetWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOffsetWidth.SpeedInput = false;
            this.m_DIOffsetWidth.StyleController = this.layoutControl1;
            this.m_DIOffsetWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIOffsetWidth.Value = 1D;
            // 
            // m_DIStartOffset
            // 
            this.m_DIStartOffset.AllowFormulaEdit = false;
            this.m_DIStartOffset.AngleDecimals = 3;
            this.m_DIStartOffset.BindingSourceProperty = null;
            this.m_DIStartOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_DIStartOffset, "m_DIStartOffset");
            this.m_DIStartOffset.Increment = 1D;
            this.m_DIStartOffset.LengthDecimals = 4;
            this.m_DIStartOffset.MaxValue = 0D;
            this.m_DIStartOffset.MinValue = 0D;
            this.m_DIStartOffset.Name = "m_DIStartOffset";
            this.m_DIStartOffset.NeedSelectAll = false;
            this.m_DIStartOffset.Parameters = null;
            this.m_DIStartOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIStartOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIStartOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIStartOffset.Properties.Buttons"))))});
            this.m_DIStartOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIStartOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIStartOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartOffset.SpeedInput = false;
            this.m_DIStartOffset.StyleController = this.layoutControl1;
            this.m_DIStartOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIStartOffset.Value = 0D;
            // 
            // m_CBEStraightening
            // 
            resources.ApplyResources(this.m_CBEStraightening, "m_CBEStraightening");
            this.m_CBEStraightening.Name = "m_CBEStraightening";
            this.m_CBEStraightening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEStraightening.Properties.Buttons"))))});
            this.m_CBEStraightening.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEStraightening.Properties.Items"),
            resources.GetString("m_CBEStraightening.Properties.Items1"),
            resources.GetString("m_CBEStraightening.Properties.Items2"),
            resources.GetString("m_CBEStraightening.Properties.Items3")});
            this.m_CBEStraightening.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBEStraightening.StyleController = this.layoutControl1;
            // 
            // m_IIOffsetCount
            // 
            resources.ApplyResources(this.m_IIOffsetCount, "m_IIOffsetCount");
            this.m_IIOffsetCount.MaxValue = 99999;
            this.m_IIOffsetCount.MinValue = 1;
            this.m_IIOffsetCount.Name = "m_IIOffsetCount";
            this.m_IIOffsetCount.NeedSelectAll = false;
            this.m_IIOffsetCount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_IIOffsetCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_IIOffsetCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_IIOffsetCount.Properties.Buttons"))))});
            this.m_IIOffsetCount.Properties.IsFloatValue = false;
            this.m_IIOffsetCount.Properties.MaskSettings.Set("mask", "N00");
            this.m_IIOffsetCount.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.m_IIOffsetCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_IIOffsetCount.StyleController = this.layoutControl1;
            this.m_IIOffsetCount.Value = 100;
            // 
            // m_CBEOffsetMode
            // 
            resources.ApplyResources(this.m_CBEOffsetMode, "m_CBEOffsetMode");
            this.m_CBEOffsetMode.Name = "m_CBEOffsetMode";
            this.m_CBEOffsetMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEOffsetMode.Properties.Buttons"))))});
            this.m_CBEOffsetMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEOffsetMode.Properties.Items"),
            resources.GetString("m_CBEOffsetMode.Properties.Items1")});
            this.m_CBEOffsetMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBEOffsetMode.StyleController = this.layoutControl1;
            // 
            // m_DIBoundaryOffset
            // 
            this.m_DIBoundaryOffset.AllowFormulaEdit = false;
            this.m_DIBoundaryOffset.AngleDecimals = 3;
            this.m_DIBoundaryOffset.BindingSourceProperty = null;
            this.m_DIBoundaryOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_DIBoundaryOffset, "m_DIBoundaryOffset");
            this.m_DIBoundaryOffset.Increment = 1D;
            this.m_DIBoundaryOffset.LengthDecimals = 4;
            this.m_DIBoundaryOffset.MaxValue = 0D;
            this.m_DIBoundaryOffset.MinValue = 0D;
            this.m_DIBoundaryOffset.Name = "m_DIBoundaryOffset";
            this.m_DIBoundaryOffset.NeedSelectAll = false;
            this.m_DIBoundaryOffset.Parameters = null;
            this.m_DIBoundaryOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIBoundaryOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIBoundaryOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIBoundaryOffset.Properties.Buttons"))))});
            this.m_DIBoundaryOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIBoundaryOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBoundaryOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIBoundaryOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBoundaryOffset.SpeedInput = false;
            this.m_DIBoundaryOffset.StyleController = this.layoutControl1;
            this.m_DIBoundaryOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIBoundaryOffset.Value = 0D;
            // 
            // m_DIExtendOrShortenAmount
            // 
            this.m_DIExtendOrShortenAmount.AllowFormulaEdit = false;
            this.m_DIExtendOrShortenAmount.AngleDecimals = 3;
            this.m_DIExtendOrShortenAmount.BindingSourceProperty = null;
            this.m_DIExtendOrShortenAmount.CustomSuffix = "";
            resources.ApplyResources(this.m_DIExtendOrShortenAmount, "m_DIExtendOrShortenAmount");
            this.m_DIExtendOrShortenAmount.Increment = 1D;
            this.m_DIExtendOrShortenAmount.LengthDecimals = 4;
            this.m_DIExtendOrShortenAmount.MaxValue = 0D;
            this.m_DIExtendOrShortenAmount.MinValue = 0D;
            this.m_DIExtendOrShortenAmount.Name = "m_DIExtendOrShortenAmount";
            this.m_DIExtendOrShortenAmount.NeedSelectAll = false;
            this.m_DIExtendOrShortenAmount.Parameters = null;
            this.m_DIExtendOrShortenAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIExtendOrShortenAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIExtendOrShortenAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIExtendOrShortenAmount.Properties.Buttons"))))});
            this.m_DIExtendOrShortenAmount.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIExtendOrShortenAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIExtendOrShortenAmount.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIExtendOrShortenAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIExtendOrShortenAmount.SpeedInput = false;
            this.m_DIExtendOrShortenAmount.StyleController = this.layoutControl1;
            this.m_DIExtendOrShortenAmount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIExtendOrShortenAmount.Value = 0D;
            // 
            // m_DIInitialSurfaceOffset
            // 
            this.m_DIInitialSurfaceOffset.AllowFormulaEdit = false;
            this.m_DIInitialSurfaceOffset.AngleDecimals = 3;
            this.m_DIInitialSurfaceOffset.BindingSourceProperty = null;
            this.m_DIInitialSurfaceOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_DIInitialSurfaceOffset, "m_DIInitialSurfaceOffset");
            this.m_DIInitialSurfaceOffset.Increment = 1D;
            this.m_DIInitialSurfaceOffset.LengthDecimals = 4;
            this.m_DIInitialSurfaceOffset.MaxValue = 0D;
            this.m_DIInitialSurfaceOffset.MinValue = 0D;
            this.m_DIInitialSurfaceOffset.Name = "m_DIInitialSurfaceOffset";
            this.m_DIInitialSurfaceOffset.NeedSelectAll = false;
            this.m_DIInitialSurfaceOffset.Parameters = null;
            this.m_DIInitialSurfaceOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIInitialSurfaceOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIInitialSurfaceOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIInitialSurfaceOffset.Properties.Buttons"))))});
            this.m_DIInitialSurfaceOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIInitialSurfaceOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIInitialSurfaceOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIInitialSurfaceOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIInitialSurfaceOffset.SpeedInput = false;
            this.m_DIInitialSurfaceOffset.StyleController = this.layoutControl1;
            this.m_DIInitialSurfaceOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIInitialSurfaceOffset.Value = 0D;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITolerance,
            this.m_LCIOffsetWidth,
            this.m_LCIStartOffset,
            this.layoutControlItem8,
            this.m_LCIOffsetCount,
            this.layoutControlItem12,
            this.m_LCIBoundaryOffset,
            this.m_LCIExtendOrShortenAmount,
            this.m_LCIInitialSurfaceOffset});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(190, 199);
            this.Root.TextVisible = false;
            // 
            // m_LCITolerance
            // 
            this.m_LCITolerance.Control = this.m_DITolerance;
            resources.ApplyResources(this.m_LCITolerance, "m_LCITolerance");
            this.m_LCITolerance.Location = new System.Drawing.Point(0, 0);
            this.m_LCITolerance.Name = "m_LCITolerance";
            this.m_LCITolerance.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCITolerance.Size = new System.Drawing.Size(190, 22);
            this.m_LCITolerance.TextSize = new System.Drawing.Size(97, 13);
            // 
            // m_LCIOffsetWidth
            // 
            this.m_LCIOffsetWidth.Control = this.m_DIOffsetWidth;
            resources.ApplyResources(this.m_LCIOffsetWidth, "m_LCIOffsetWidth");
            this.m_LCIOffsetWidth.Location = new System.Drawing.Point(0, 88);
            this.m_LCIOffsetWidth.Name = "m_LCIOffsetWidth";
            this.m_LCIOffsetWidth.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCIOffsetWidth.Size = new System.Drawing.Size(190, 22);
            this.m_LCIOffsetWidth.TextSize = new System.Drawing.Size(97, 13);
            // 
            // m_LCIStartOffset
            // 
            this.m_LCIStartOffset.Control = this.m_DIStartOffset;
            resources.ApplyResources(this.m_LCIStartOffset, "m_LCIStartOffset");
            this.m_LCIStartOffset.Location = new System.Drawing.Point(0, 154);
            this.m_LCIStartOffset.Name = "m_LCIStartOffset";
            this.m_LCIStartOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCIStartOffset.Size = new System.Drawing.Size(190, 22);
            this.m_LCIStartOffset.TextSize = new System.Drawing.Size(97, 13);
            this.m_LCIStartOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.m_CBEStraightening;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(190, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIOffsetCount
            // 
            this.m_LCIOffsetCount.Control = this.m_IIOffsetCount;
            resources.ApplyResources(this.m_LCIOffsetCount, "m_LCIOffsetCount");
            this.m_LCIOffsetCount.Location = new System.Drawing.Point(0, 66);
            this.m_LCIOffsetCount.Name = "m_LCIOffsetCount";
            this.m_LCIOffsetCount.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCIOffsetCount.Size = new System.Drawing.Size(190, 22);
            this.m_LCIOffsetCount.TextSize = new System.Drawing.Size(97, 13);
            this.m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.m_CBEOffsetMode;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(190, 22);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(97, 13);
            // 
            // m_LCIBoundaryOffset
            // 
            this.m_LCIBoundaryOffset.Control = this.m_DIBoundaryOffset;
            resources.ApplyResources(this.m_LCIBoundaryOffset, "m_LCIBoundaryOffset");
            this.m_LCIBoundaryOffset.Location = new System.Drawing.Point(0, 110);
            this.m_LCIBoundaryOffset.Name = "m_LCIBoundaryOffset";
            this.m_LCIBoundaryOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCIBoundaryOffset.Size = new System.Drawing.Size(190, 22);
            this.m_LCIBoundaryOffset.TextSize = new System.Drawing.Size(97, 13);
            // 
            // m_LCIExtendOrShortenAmount
            // 
            this.m_LCIExtendOrShortenAmount.Control = this.m_DIExtendOrShortenAmount;
            resources.ApplyResources(this.m_LCIExtendOrShortenAmount, "m_LCIExtendOrShortenAmount");
            this.m_LCIExtendOrShortenAmount.Location = new System.Drawing.Point(0, 132);
            this.m_LCIExtendOrShortenAmount.Name = "m_LCIExtendOrShortenAmount";
            this.m_LCIExtendOrShortenAmount.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCIExtendOrShortenAmount.Size = new System.Drawing.Size(190, 22);
            this.m_LCIExtendOrShortenAmount.TextSize = new System.Drawing.Size(97, 13);
            // 
            // m_LCIInitialSurfaceOffset
            // 
            this.m_LCIInitialSurfaceOffset.Control = this.m_DIInitialSurfaceOffset;
            resources.ApplyResources(this.m_LCIInitialSurfaceOffset, "m_LCIInitialSurfaceOffset");
            this.m_LCIInitialSurfaceOffset.Location = new System.Drawing.Point(0, 22);
            this.m_LCIInitialSurfaceOffset.Name = "m_LCIInitialSurfaceOffset";
            this.m_LCIInitialSurfaceOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCIInitialSurfaceOffset.Size = new System.Drawing.Size(190, 22);
            this.m_LCIInitialSurfaceOffset.TextSize = new System.Drawing.Size(97, 13);
            // 
            // m_CEFlipNormals
            // 
            resources.ApplyResources(this.m_CEFlipNormals, "m_CEFlipNormals");
            this.m_CEFlipNormals.Name = "m_CEFlipNormals";
            this.m_CEFlipNormals.Properties.Caption = resources.GetString("m_CEFlipNormals.Properties.Caption");
            this.m_CEFlipNormals.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEFlipNormals.Properties.GlyphAlignment")));
            // 
            // m_CEUsePathFilter
            // 
            resources.ApplyResources(this.m_CEUsePathFilter, "m_CEUsePathFilter");
            this.m_CEUsePathFilter.Name = "m_CEUsePathFilter";
            this.m_CEUsePathFilter.Properties.Caption = resources.GetString("m_CEUsePathFilter.Properties.Caption");
            this.m_CEUsePathFilter.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEUsePathFilter.Properties.GlyphAlignment")));
            // 
            // m_CETrimCavities
            // 
            resources.ApplyResources(this.m_CETrimCavities, "m_CETrimCavities");
            this.m_CETrimCavities.Name = "m_CETrimCavities";
            this.m_CETrimCavities.Properties.Caption = resources.GetString("m_CETrimCavities.Properties.Caption");
            this.m_CETrimCavities.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CETrimCavities.Properties.GlyphAlignment")));
            // 
            // m_CESkipFirstPath
            // 
            resources.ApplyResources(this.m_CESkipFirstPath, "m_CESkipFirstPath");
            this.m_CESkipFirstPath.Name = "m_CESkipFirstPath";
            this.m_CESkipFirstPath.Properties.Caption = resources.GetString("m_CESkipFirstPath.Properties.Caption");
            this.m_CESkipFirstPath.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CESkipFirstPath.Properties.GlyphAlignment")));
            // 
            // UCOffsetSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCOffsetSettings";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEStraightening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBoundaryOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIExtendOrShortenAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIInitialSurfaceOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtendOrShortenAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInitialSurfaceOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipNormals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEUsePathFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CETrimCavities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESkipFirstPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Limited to 0.001 to 1 mm, default 0.02, step 0.1. The decimal arrays in
        /// InitializeComponent hold the same limits; for example {1,0,0,196608} puts scale 3 in the
        /// flags word, giving 1 / 10^3 = 0.001.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DITolerance;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIOffsetWidth;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIStartOffset;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEStraightening;
        /// <summary>
        /// Accepts 1 to 99999 and defaults to 100, but its row is never shown.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_IIOffsetCount;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEOffsetMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOffsetWidth;
        /// <summary>
        /// Set to LayoutVisibility.Never, like layoutControlItem8 and m_LCIOffsetCount, so the row
        /// takes no space in the layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStartOffset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOffsetCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIBoundaryOffset;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIExtendOrShortenAmount;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIInitialSurfaceOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundaryOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIExtendOrShortenAmount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInitialSurfaceOffset;
        private DevExpress.XtraEditors.CheckEdit m_CEFlipNormals;
        private DevExpress.XtraEditors.CheckEdit m_CEUsePathFilter;
        private DevExpress.XtraEditors.CheckEdit m_CETrimCavities;
        private DevExpress.XtraEditors.CheckEdit m_CESkipFirstPath;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
    }
}
