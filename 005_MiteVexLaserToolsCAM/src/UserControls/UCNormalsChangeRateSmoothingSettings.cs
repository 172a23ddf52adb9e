/*
 * Edits a normals change-rate smoothing settings object through a DevExpress layout holding an
 * active check box and spin editors for distance, maximum angle delta and maximum change rate.
 * Settings holds that object: UpdateUI copies its values into the editors and UpdateSettings
 * writes editor values back, so the caller must assign Settings first and decide when each runs.
 */
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCNormalsChangeRateSmoothingSettings : DevExpress.XtraEditors.XtraUserControl
    {
        System.ComponentModel.IContainer components;

        #region private fields

        private DevExpress.XtraLayout.LayoutControl NormalsSmoothingLayout;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDistance;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxAngleDelta;
        private DevExpress.XtraEditors.CheckEdit m_CBActive;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxAngleDelta;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEnableArcMoves;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxChangeRate;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxChangeRate;
        #endregion

        #region public properties

        /// <summary>
        /// Left null by the parameterless constructor, and both update methods dereference it
        /// without a check.
        /// </summary>
        public MiteVex.LaserTools.Core.Settings.INormalsChangeRateSmoothingSettings Settings { get; set; }
        #endregion

        #region construction

        /// <summary>
        /// Initializes a new instance of the UCNormalsChangeRateSmoothingSettings class.
        /// </summary>
        public UCNormalsChangeRateSmoothingSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Editors keep their designer defaults of 1 until UpdateUI is called.
        /// </summary>
        public UCNormalsChangeRateSmoothingSettings(MiteVex.LaserTools.CAM.Settings.NormalsChangeRateSmoothingSettings settings)
            : this()
        {
            this.Settings = settings;
        }
        #endregion

        #region public Methods

        public void UpdateSettings()
        {
            // The distance and angle delta editors are limited by their properties to the range
            // 0.01 through 100000.
            this.Settings.Distance = m_DIDistance.Value;
            this.Settings.MaxAngleDelta = m_DIMaxAngleDelta.Value;
            this.Settings.Active = m_CBActive.Checked;
        }

        /// <summary>
        /// Overwrites whatever the user has typed but not yet saved.
        /// </summary>
        public void UpdateUI()
        {
            m_DIDistance.Value = this.Settings.Distance;
            m_DIMaxAngleDelta.Value = this.Settings.MaxAngleDelta;
            m_DIMaxChangeRate.Value = this.Settings.MaxChangeRate;
            m_CBActive.Checked = this.Settings.Active;
        }
        #endregion

        #region Windows Form Designer generated code

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The component list is disposed only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Items stack top to bottom, each 200 wide: the check box at y 0, distance at 22, angle
        /// delta at 46 and change rate at 70.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNormalsChangeRateSmoothingSettings));
            this.NormalsSmoothingLayout = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIMaxChangeRate = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxAngleDelta = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBActive = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIMaxAngleDelta = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIEnableArcMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxChangeRate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.NormalsSmoothingLayout)).BeginInit();
            this.NormalsSmoothingLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxChangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleDelta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleDelta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEnableArcMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxChangeRate)).BeginInit();
            this.SuspendLayout();
            // 
            // NormalsSmoothingLayout
            // 
            this.NormalsSmoothingLayout.Controls.Add(this.m_DIMaxChangeRate);
            this.NormalsSmoothingLayout.Controls.Add(this.m_DIMaxAngleDelta);
            this.NormalsSmoothingLayout.Controls.Add(this.m_DIDistance);
            this.NormalsSmoothingLayout.Controls.Add(this.m_CBActive);
            resources.ApplyResources(this.NormalsSmoothingLayout, "NormalsSmoothingLayout");
            this.NormalsSmoothingLayout.Name = "NormalsSmoothingLayout";
            this.NormalsSmoothingLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1166, 57, 650, 400);
            this.NormalsSmoothingLayout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSize;
            this.NormalsSmoothingLayout.Root = this.Root;
            // 
            // m_DIMaxChangeRate
            // 
            this.m_DIMaxChangeRate.AllowFormulaEdit = false;
            this.m_DIMaxChangeRate.AngleDecimals = 3;
            this.m_DIMaxChangeRate.BindingSourceProperty = null;
            this.m_DIMaxChangeRate.CustomSuffix = "/mm";
            resources.ApplyResources(this.m_DIMaxChangeRate, "m_DIMaxChangeRate");
            this.m_DIMaxChangeRate.Increment = 1D;
            this.m_DIMaxChangeRate.LengthDecimals = 4;
            this.m_DIMaxChangeRate.MaxValue = 0D;
            this.m_DIMaxChangeRate.MinValue = 0D;
            this.m_DIMaxChangeRate.Name = "m_DIMaxChangeRate";
            this.m_DIMaxChangeRate.NeedSelectAll = false;
            this.m_DIMaxChangeRate.Parameters = null;
            this.m_DIMaxChangeRate.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxChangeRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxChangeRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxChangeRate.Properties.Buttons"))))});
            this.m_DIMaxChangeRate.Properties.DisplayFormat.FormatString = "0.### °/mm";
            this.m_DIMaxChangeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxChangeRate.Properties.EditFormat.FormatString = "0.### °/mm";
            this.m_DIMaxChangeRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxChangeRate.Properties.MaskSettings.Set("mask", "0.###");
            this.m_DIMaxChangeRate.SpeedInput = false;
            this.m_DIMaxChangeRate.StyleController = this.NormalsSmoothingLayout;
            this.m_DIMaxChangeRate.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIMaxChangeRate.Value = 1F;
            // 
            // m_DIMaxAngleDelta
            // 
            this.m_DIMaxAngleDelta.AllowFormulaEdit = false;
            this.m_DIMaxAngleDelta.AngleDecimals = 3;
            this.m_DIMaxAngleDelta.BindingSourceProperty = null;
            this.m_DIMaxAngleDelta.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxAngleDelta, "m_DIMaxAngleDelta");
            this.m_DIMaxAngleDelta.Increment = 1D;
            this.m_DIMaxAngleDelta.LengthDecimals = 4;
            this.m_DIMaxAngleDelta.MaxValue = 100000D;
            this.m_DIMaxAngleDelta.MinValue = 0.01D;
            this.m_DIMaxAngleDelta.Name = "m_DIMaxAngleDelta";
            this.m_DIMaxAngleDelta.NeedSelectAll = false;
            this.m_DIMaxAngleDelta.Parameters = null;
            this.m_DIMaxAngleDelta.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxAngleDelta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxAngleDelta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxAngleDelta.Properties.Buttons"))))});
            this.m_DIMaxAngleDelta.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIMaxAngleDelta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxAngleDelta.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIMaxAngleDelta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxAngleDelta.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.m_DIMaxAngleDelta.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.m_DIMaxAngleDelta.SpeedInput = false;
            this.m_DIMaxAngleDelta.StyleController = this.NormalsSmoothingLayout;
            this.m_DIMaxAngleDelta.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIMaxAngleDelta.Value = 1F;
            // 
            // m_DIDistance
            // 
            this.m_DIDistance.AllowFormulaEdit = false;
            this.m_DIDistance.AngleDecimals = 3;
            this.m_DIDistance.BindingSourceProperty = null;
            this.m_DIDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIDistance, "m_DIDistance");
            this.m_DIDistance.Increment = 1D;
            this.m_DIDistance.LengthDecimals = 4;
            this.m_DIDistance.MaxValue = 100000D;
            this.m_DIDistance.MinValue = 0.01D;
            this.m_DIDistance.Name = "m_DIDistance";
            this.m_DIDistance.NeedSelectAll = false;
            this.m_DIDistance.Parameters = null;
            this.m_DIDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIDistance.Properties.Buttons"))))});
            this.m_DIDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIDistance.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.m_DIDistance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.m_DIDistance.SpeedInput = false;
            this.m_DIDistance.StyleController = this.NormalsSmoothingLayout;
            this.m_DIDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Distance;
            this.m_DIDistance.Value = 1F;
            // 
            // m_CBActive
            // 
            resources.ApplyResources(this.m_CBActive, "m_CBActive");
            this.m_CBActive.Name = "m_CBActive";
            this.m_CBActive.Properties.Caption = resources.GetString("m_CBActive.Properties.Caption");
            this.m_CBActive.StyleController = this.NormalsSmoothingLayout;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIMaxAngleDelta,
            this.m_LCIEnableArcMoves,
            this.m_LCIDistance,
            this.m_LCIMaxChangeRate});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(200, 100);
            this.Root.TextVisible = false;
            // 
            // m_LCIMaxAngleDelta
            // 
            this.m_LCIMaxAngleDelta.Control = this.m_DIMaxAngleDelta;
            this.m_LCIMaxAngleDelta.Location = new System.Drawing.Point(0, 46);
            this.m_LCIMaxAngleDelta.Name = "m_LCIMaxAngleDelta";
            this.m_LCIMaxAngleDelta.Size = new System.Drawing.Size(200, 24);
            resources.ApplyResources(this.m_LCIMaxAngleDelta, "m_LCIMaxAngleDelta");
            this.m_LCIMaxAngleDelta.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIEnableArcMoves
            // 
            this.m_LCIEnableArcMoves.Control = this.m_CBActive;
            resources.ApplyResources(this.m_LCIEnableArcMoves, "m_LCIEnableArcMoves");
            this.m_LCIEnableArcMoves.Location = new System.Drawing.Point(0, 0);
            this.m_LCIEnableArcMoves.Name = "m_LCIEnableArcMoves";
            this.m_LCIEnableArcMoves.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCIEnableArcMoves.Size = new System.Drawing.Size(200, 22);
            this.m_LCIEnableArcMoves.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIDistance
            // 
            this.m_LCIDistance.Control = this.m_DIDistance;
            this.m_LCIDistance.Location = new System.Drawing.Point(0, 22);
            this.m_LCIDistance.Name = "m_LCIDistance";
            this.m_LCIDistance.Size = new System.Drawing.Size(200, 24);
            resources.ApplyResources(this.m_LCIDistance, "m_LCIDistance");
            this.m_LCIDistance.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIMaxChangeRate
            // 
            this.m_LCIMaxChangeRate.Control = this.m_DIMaxChangeRate;
            this.m_LCIMaxChangeRate.Location = new System.Drawing.Point(0, 70);
            this.m_LCIMaxChangeRate.Name = "m_LCIMaxChangeRate";
            this.m_LCIMaxChangeRate.Size = new System.Drawing.Size(200, 30);
            resources.ApplyResources(this.m_LCIMaxChangeRate, "m_LCIMaxChangeRate");
            this.m_LCIMaxChangeRate.TextSize = new System.Drawing.Size(85, 13);
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.NormalsSmoothingLayout);
            this.Name = "UCNormalsChangeRateSmoothingSettings";
            ((System.ComponentModel.ISupportInitialize)(this.NormalsSmoothingLayout)).EndInit();
            this.NormalsSmoothingLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxChangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleDelta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleDelta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEnableArcMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxChangeRate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }


}
