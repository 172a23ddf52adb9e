/*
 * Edits the eight true/false options of a ToolpathOrderSettings object through DevExpress check
 * boxes arranged in a layout control. Data moves in two explicit steps. Assigning Settings, or
 * calling UpdateUI, copies the object's flags into the check boxes, and UpdateSettings copies the
 * check states back, so a host must call UpdateSettings before reading the object. Each Display
 * property hides or shows one check box row and then asks the layout to recompute.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class UCToolpathOrderingSettings : DevExpress.XtraEditors.XtraUserControl
    {
        public UCToolpathOrderingSettings()
        {
            InitializeComponent();
            layoutControl1.LayoutUpdate += LayoutControl_LayoutUpdate;
            // Subscribes a load handler that removes itself after its first run.
            this.Load += UCToolpathOrderingSettings_Load;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the check boxes exist before the Settings
        /// setter runs UpdateUI, which writes to them. Passing null leaves m_Settings at null, so
        /// the setter skips UpdateUI and the control stays enabled instead of being disabled.
        /// </summary>
        public UCToolpathOrderingSettings(ToolpathOrderSettings settings)
            : this()
        {
            Settings = settings;
        }

        #region Sizes

        Size m_MinSize = new Size(180, 20);

        Size m_MaxSize = new Size(0, 252);

        #endregion

        #region Fields

        private ToolpathOrderSettings m_Settings = null;

        /// <summary>
        /// Each of these flags records whether its row is shown. They start true because the
        /// designer sets no Visibility on these eight layout items.
        /// </summary>
        private bool m_RandomStartPointUsed = true;

        private bool m_InvertDirectionUsed = true;

        private bool m_AlternateDirectionPerContourUsed = true;

        private bool m_AlternateDirectionPerLayerUsed = true;

        private bool m_BoundariesFirstUsed = true;

        private bool m_OutputInnerBoundaryUsed = true;

        private bool m_OutputOuterBoundaryUsed = true;

        private bool m_InnerBoundaryFirstUsed = true;

        #endregion

        #region Properties

        /// <summary>
        /// Setting false hides the row with LayoutVisibility.Never, so it takes no space, and true
        /// restores Always. The seven properties below follow the same pattern. The layout is
        /// recomputed on every set, even when the value is unchanged.
        /// </summary>
        public bool DisplayRandomStartPoint
        {
            get { return m_RandomStartPointUsed; }
            set
            {
                m_RandomStartPointUsed = value;
                m_LCIRandomStartPoint.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        public bool DisplayInvertDirection
        {
            get { return m_InvertDirectionUsed; }
            set
            {
                m_InvertDirectionUsed = value;
                m_LCIInvertDirection.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        public bool DisplayDirectionPerContour
        {
            get { return m_AlternateDirectionPerContourUsed; }
            set
            {
                m_AlternateDirectionPerContourUsed = value;
                m_LCIAlternateDirectionPerContour.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        public bool DisplayDirectionPerLayer
        {
            get { return m_AlternateDirectionPerLayerUsed; }
            set
            {
                m_AlternateDirectionPerLayerUsed = value;
                m_LCIAlternateDirectionPerLayer.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        public bool DisplayBoundariesFirst
        {
            get { return m_BoundariesFirstUsed; }
            set
            {
                m_BoundariesFirstUsed = value;
                m_LCIBoundariesFirst.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        public bool DisplayOutputInnerBoundary
        {
            get { return m_OutputInnerBoundaryUsed; }
            set
            {
                m_OutputInnerBoundaryUsed = value;
                m_LCIOutputInnerBoundary.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        /// <summary>
        /// Controls the row of m_CEOutputOuterBoundary, although the property name leaves out
        /// "Output".
        /// </summary>
        public bool DisplayOuterBoundary
        {
            get { return m_OutputOuterBoundaryUsed; }
            set
            {
                m_OutputOuterBoundaryUsed = value;
                m_LCIOutputOuterBoundary.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        public bool DisplayInnerBoundaryFirst
        {
            get { return m_InnerBoundaryFirstUsed; }
            set
            {
                m_InnerBoundaryFirstUsed = value;
                m_LCIInnerBoundaryFirst.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RecalcHeightAndNotify();
            }
        }

        /// <summary>
        /// Writes the check box states into the Settings object in place. No other method pushes UI
        /// changes back, so edits are lost unless this is called. With no Settings it returns
        /// without touching anything. Hidden rows are still written, using whatever state their
        /// check box holds.
        /// </summary>
        public void UpdateSettings()
        {
            if (Settings == null) return;

            Settings.RandomStartPoint = m_CERandomStartPoint.Checked;
            Settings.InvertDirection = m_CEInvertDirection.Checked;
            Settings.AlternateDirectionPerContour = m_CEAlternateDirectionPerContour.Checked;
            Settings.AlternateDirectionPerLayer = m_CEAlternateDirectionPerLayer.Checked;

            Settings.BoundariesFirst = m_CEBoundariesFirst.Checked;
            Settings.OutputInnerBoundary = m_CEOutputInnerBoundary.Checked;
            Settings.OutputOuterBoundary = m_CEOutputOuterBoundary.Checked;
            Settings.InnerBoundaryFirst = m_CEInnerBoundaryFirst.Checked;
        }

        /// <summary>
        /// Copies every flag from Settings into its check box. A null Settings disables the whole
        /// control and leaves the check boxes as they were, so the previous values stay on screen
        /// but cannot be edited.
        /// </summary>
        public void UpdateUI()
        {
            if (Settings == null)
            {
                this.Enabled = false;
                return;
            }

            // Re-enables the control when a settings object follows an earlier null.
            this.Enabled = true;

            m_CERandomStartPoint.Checked = Settings.RandomStartPoint;
            m_CEInvertDirection.Checked = Settings.InvertDirection;
            m_CEAlternateDirectionPerContour.Checked = Settings.AlternateDirectionPerContour;
            m_CEAlternateDirectionPerLayer.Checked = Settings.AlternateDirectionPerLayer;

            m_CEBoundariesFirst.Checked = Settings.BoundariesFirst;
            m_CEOutputInnerBoundary.Checked = Settings.OutputInnerBoundary;
            m_CEOutputOuterBoundary.Checked = Settings.OutputOuterBoundary;
            m_CEInnerBoundaryFirst.Checked = Settings.InnerBoundaryFirst;
        }

        /// <summary>
        /// The setter refreshes the UI only when the new value differs by !=. Reassigning the same
        /// object after it was changed elsewhere does not refresh, so call UpdateUI directly in
        /// that case.
        /// </summary>
        public ToolpathOrderSettings Settings
        {
            get { return m_Settings; }
            set
            {
                if (m_Settings != value)
                {
                    m_Settings = value;
                    UpdateUI();
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs once: the finally block removes the handler whether or not LayoutChanged throws,
        /// and any exception from that call is discarded. Recomputing here applies Display changes
        /// that were made before the control loaded.
        /// </summary>
        private void UCToolpathOrderingSettings_Load(object sender, EventArgs e)
        {
            try { layoutControl1.LayoutChanged(); } catch { }
            finally { this.Load -= UCToolpathOrderingSettings_Load; }
        }

        private void LayoutControl_LayoutUpdate(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shared by all Display setters. It asks layoutControl1 to rebuild its layout after a
        /// visibility change and discards any exception, so a setter does not fail on a layout
        /// error.
        /// </summary>
        private void RecalcHeightAndNotify()
        {
            try { layoutControl1.LayoutChanged(); } catch { }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the three BindingSources created with it,
        /// before the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a single column of 24-pixel rows at y = 0, 24, up to 216 inside a 383 by 241
        /// root. The four direction options come first, then the four boundary options, then the
        /// two angle spin editors, which start hidden; the last row is 25 high so the rows fill
        /// 241. In the decimal constructors the last array element is the flags word, and its sign
        /// bit makes MinValue -100, matching the editors' -100D. Both angle editors range from -100
        /// to 100 and display up to three decimals with a degree sign.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCToolpathOrderingSettings));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CEAlternateDirectionPerLayer = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEAlternateDirectionPerContour = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEInvertDirection = new DevExpress.XtraEditors.CheckEdit();
            this.m_CERandomStartPoint = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEBoundariesFirst = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEOutputInnerBoundary = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEOutputOuterBoundary = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEInnerBoundaryFirst = new DevExpress.XtraEditors.CheckEdit();
            this.m_DISideAngleBoundary = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAdvancingAngleBoundary = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIBoundariesFirst = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOutputInnerBoundary = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOutputOuterBoundary = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIInnerBoundaryFirst = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISideAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAdvancingAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRandomStartPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIInvertDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAlternateDirectionPerContour = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAlternateDirectionPerLayer = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEBoundaryPathFirst = new DevExpress.XtraEditors.CheckEdit();
            this.m_CECreateOuterBoundaryPath = new DevExpress.XtraEditors.CheckEdit();
            this.m_CECreateInnerBoundaryPath = new DevExpress.XtraEditors.CheckEdit();
            this.m_BSLeaderMode = new System.Windows.Forms.BindingSource(this.components);
            this.m_BSAngle = new System.Windows.Forms.BindingSource(this.components);
            this.m_BSAmount = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEAlternateDirectionPerLayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEAlternateDirectionPerContour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEInvertDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CERandomStartPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundariesFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOutputInnerBoundary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOutputOuterBoundary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEInnerBoundaryFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleBoundary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleBoundary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundariesFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOutputInnerBoundary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOutputOuterBoundary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInnerBoundaryFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleBoundary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleBoundary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRandomStartPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlternateDirectionPerContour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlternateDirectionPerLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundaryPathFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CECreateOuterBoundaryPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CECreateInnerBoundaryPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSLeaderMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_CEAlternateDirectionPerLayer);
            this.layoutControl1.Controls.Add(this.m_CEAlternateDirectionPerContour);
            this.layoutControl1.Controls.Add(this.m_CEInvertDirection);
            this.layoutControl1.Controls.Add(this.m_CERandomStartPoint);
            this.layoutControl1.Controls.Add(this.m_CEBoundariesFirst);
            this.layoutControl1.Controls.Add(this.m_CEOutputInnerBoundary);
            this.layoutControl1.Controls.Add(this.m_CEOutputOuterBoundary);
            this.layoutControl1.Controls.Add(this.m_CEInnerBoundaryFirst);
            this.layoutControl1.Controls.Add(this.m_DISideAngleBoundary);
            this.layoutControl1.Controls.Add(this.m_DIAdvancingAngleBoundary);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.layoutControl1.Root = this.Root;
            // 
            // m_CEAlternateDirectionPerLayer
            // 
            resources.ApplyResources(this.m_CEAlternateDirectionPerLayer, "m_CEAlternateDirectionPerLayer");
            this.m_CEAlternateDirectionPerLayer.Name = "m_CEAlternateDirectionPerLayer";
            this.m_CEAlternateDirectionPerLayer.Properties.Caption = resources.GetString("m_CEAlternateDirectionPerLayer.Properties.Caption");
            this.m_CEAlternateDirectionPerLayer.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEAlternateDirectionPerLayer.Properties.GlyphAlignment")));
            this.m_CEAlternateDirectionPerLayer.StyleController = this.layoutControl1;
            // 
            // m_CEAlternateDirectionPerContour
            // 
            resources.ApplyResources(this.m_CEAlternateDirectionPerContour, "m_CEAlternateDirectionPerContour");
            this.m_CEAlternateDirectionPerContour.Name = "m_CEAlternateDirectionPerContour";
            this.m_CEAlternateDirectionPerContour.Properties.Caption = resources.GetString("m_CEAlternateDirectionPerContour.Properties.Caption");
            this.m_CEAlternateDirectionPerContour.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEAlternateDirectionPerContour.Properties.GlyphAlignment")));
            this.m_CEAlternateDirectionPerContour.StyleController = this.layoutControl1;
            // 
            // m_CEInvertDirection
            // 
            resources.ApplyResources(this.m_CEInvertDirection, "m_CEInvertDirection");
            this.m_CEInvertDirection.Name = "m_CEInvertDirection";
            this.m_CEInvertDirection.Properties.Caption = resources.GetString("m_CEInvertDirection.Properties.Caption");
            this.m_CEInvertDirection.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEInvertDirection.Properties.GlyphAlignment")));
            this.m_CEInvertDirection.StyleController = this.layoutControl1;
            // 
            // m_CERandomStartPoint
            // 
            resources.ApplyResources(this.m_CERandomStartPoint, "m_CERandomStartPoint");
            this.m_CERandomStartPoint.Name = "m_CERandomStartPoint";
            this.m_CERandomStartPoint.Properties.Caption = resources.GetString("m_CERandomStartPoint.Properties.Caption");
            this.m_CERandomStartPoint.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CERandomStartPoint.Properties.GlyphAlignment")));
            this.m_CERandomStartPoint.StyleController = this.layoutControl1;
            // 
            // m_CEBoundariesFirst
            // 
            resources.ApplyResources(this.m_CEBoundariesFirst, "m_CEBoundariesFirst");
            this.m_CEBoundariesFirst.Name = "m_CEBoundariesFirst";
            this.m_CEBoundariesFirst.Properties.Caption = resources.GetString("m_CEBoundariesFirst.Properties.Caption");
            this.m_CEBoundariesFirst.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEBoundariesFirst.Properties.GlyphAlignment")));
            this.m_CEBoundariesFirst.StyleController = this.layoutControl1;
            // 
            // m_CEOutputInnerBoundary
            // 
            resources.ApplyResources(this.m_CEOutputInnerBoundary, "m_CEOutputInnerBoundary");
            this.m_CEOutputInnerBoundary.Name = "m_CEOutputInnerBoundary";
            this.m_CEOutputInnerBoundary.Properties.Caption = resources.GetString("m_CEOutputInnerBoundary.Properties.Caption");
            this.m_CEOutputInnerBoundary.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEOutputInnerBoundary.Properties.GlyphAlignment")));
            this.m_CEOutputInnerBoundary.StyleController = this.layoutControl1;
            // 
            // m_CEOutputOuterBoundary
            // 
            resources.ApplyResources(this.m_CEOutputOuterBoundary, "m_CEOutputOuterBoundary");
            this.m_CEOutputOuterBoundary.Name = "m_CEOutputOuterBoundary";
            this.m_CEOutputOuterBoundary.Properties.Caption = resources.GetString("m_CEOutputOuterBoundary.Properties.Caption");
            this.m_CEOutputOuterBoundary.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEOutputOuterBoundary.Properties.GlyphAlignment")));
            this.m_CEOutputOuterBoundary.StyleController = this.layoutControl1;
            // 
            // m_CEInnerBoundaryFirst
            // 
            resources.ApplyResources(this.m_CEInnerBoundaryFirst, "m_CEInnerBoundaryFirst");
            this.m_CEInnerBoundaryFirst.Name = "m_CEInnerBoundaryFirst";
            this.m_CEInnerBoundaryFirst.Properties.Caption = resources.GetString("m_CEInnerBoundaryFirst.Properties.Caption");
            this.m_CEInnerBoundaryFirst.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEInnerBoundaryFirst.Properties.GlyphAlignment")));
            this.m_CEInnerBoundaryFirst.StyleController = this.layoutControl1;
            // 
            // m_DISideAngleBoundary
            // 
            this.m_DISideAngleBoundary.AllowFormulaEdit = false;
            this.m_DISideAngleBoundary.AngleDecimals = 3;
            this.m_DISideAngleBoundary.CustomSuffix = "";
            resources.ApplyResources(this.m_DISideAngleBoundary, "m_DISideAngleBoundary");
            this.m_DISideAngleBoundary.LengthDecimals = 4;
            this.m_DISideAngleBoundary.MaxValue = 100D;
            this.m_DISideAngleBoundary.MinValue = -100D;
            this.m_DISideAngleBoundary.Name = "m_DISideAngleBoundary";
            this.m_DISideAngleBoundary.NeedSelectAll = false;
            this.m_DISideAngleBoundary.Parameters = null;
            this.m_DISideAngleBoundary.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISideAngleBoundary.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISideAngleBoundary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngleBoundary.Properties.Buttons"))))});
            this.m_DISideAngleBoundary.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DISideAngleBoundary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngleBoundary.Properties.EditFormat.FormatString = "0.### °";
            this.m_DISideAngleBoundary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngleBoundary.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DISideAngleBoundary.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.m_DISideAngleBoundary.SpeedInput = false;
            this.m_DISideAngleBoundary.StyleController = this.layoutControl1;
            this.m_DISideAngleBoundary.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DISideAngleBoundary.Value = 0D;
            // 
            // m_DIAdvancingAngleBoundary
            // 
            this.m_DIAdvancingAngleBoundary.AllowFormulaEdit = false;
            this.m_DIAdvancingAngleBoundary.AngleDecimals = 3;
            this.m_DIAdvancingAngleBoundary.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAdvancingAngleBoundary, "m_DIAdvancingAngleBoundary");
            this.m_DIAdvancingAngleBoundary.LengthDecimals = 4;
            this.m_DIAdvancingAngleBoundary.MaxValue = 100D;
            this.m_DIAdvancingAngleBoundary.MinValue = -100D;
            this.m_DIAdvancingAngleBoundary.Name = "m_DIAdvancingAngleBoundary";
            this.m_DIAdvancingAngleBoundary.NeedSelectAll = false;
            this.m_DIAdvancingAngleBoundary.Parameters = null;
            this.m_DIAdvancingAngleBoundary.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAdvancingAngleBoundary.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAdvancingAngleBoundary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngleBoundary.Properties.Buttons"))))});
            this.m_DIAdvancingAngleBoundary.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngleBoundary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngleBoundary.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngleBoundary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngleBoundary.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DIAdvancingAngleBoundary.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.m_DIAdvancingAngleBoundary.SpeedInput = false;
            this.m_DIAdvancingAngleBoundary.StyleController = this.layoutControl1;
            this.m_DIAdvancingAngleBoundary.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAdvancingAngleBoundary.Value = 0D;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIBoundariesFirst,
            this.m_LCIOutputInnerBoundary,
            this.m_LCIOutputOuterBoundary,
            this.m_LCIInnerBoundaryFirst,
            this.m_LCISideAngleBoundary,
            this.m_LCIAdvancingAngleBoundary,
            this.m_LCIRandomStartPoint,
            this.m_LCIInvertDirection,
            this.m_LCIAlternateDirectionPerContour,
            this.m_LCIAlternateDirectionPerLayer});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(383, 241);
            this.Root.TextVisible = false;
            // 
            // m_LCIBoundariesFirst
            // 
            this.m_LCIBoundariesFirst.Control = this.m_CEBoundariesFirst;
            this.m_LCIBoundariesFirst.Location = new System.Drawing.Point(0, 96);
            this.m_LCIBoundariesFirst.Name = "layoutControlItem1";
            this.m_LCIBoundariesFirst.Size = new System.Drawing.Size(383, 24);
            this.m_LCIBoundariesFirst.TextVisible = false;
            // 
            // m_LCIOutputInnerBoundary
            // 
            this.m_LCIOutputInnerBoundary.Control = this.m_CEOutputInnerBoundary;
            this.m_LCIOutputInnerBoundary.Location = new System.Drawing.Point(0, 120);
            this.m_LCIOutputInnerBoundary.Name = "layoutControlItem2";
            this.m_LCIOutputInnerBoundary.Size = new System.Drawing.Size(383, 24);
            this.m_LCIOutputInnerBoundary.TextVisible = false;
            // 
            // m_LCIOutputOuterBoundary
            // 
            this.m_LCIOutputOuterBoundary.Control = this.m_CEOutputOuterBoundary;
            this.m_LCIOutputOuterBoundary.Location = new System.Drawing.Point(0, 144);
            this.m_LCIOutputOuterBoundary.Name = "layoutControlItem3";
            this.m_LCIOutputOuterBoundary.Size = new System.Drawing.Size(383, 24);
            this.m_LCIOutputOuterBoundary.TextVisible = false;
            // 
            // m_LCIInnerBoundaryFirst
            // 
            this.m_LCIInnerBoundaryFirst.Control = this.m_CEInnerBoundaryFirst;
            this.m_LCIInnerBoundaryFirst.Location = new System.Drawing.Point(0, 168);
            this.m_LCIInnerBoundaryFirst.Name = "layoutControlItem4";
            this.m_LCIInnerBoundaryFirst.Size = new System.Drawing.Size(383, 24);
            this.m_LCIInnerBoundaryFirst.TextVisible = false;
            // 
            // m_LCISideAngleBoundary
            // 
            this.m_LCISideAngleBoundary.Control = this.m_DISideAngleBoundary;
            resources.ApplyResources(this.m_LCISideAngleBoundary, "m_LCISideAngleBoundary");
            this.m_LCISideAngleBoundary.Location = new System.Drawing.Point(0, 192);
            this.m_LCISideAngleBoundary.Name = "m_LCISideAngleBoundary";
            this.m_LCISideAngleBoundary.Size = new System.Drawing.Size(383, 24);
            this.m_LCISideAngleBoundary.TextSize = new System.Drawing.Size(83, 13);
            this.m_LCISideAngleBoundary.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIAdvancingAngleBoundary
            // 
            this.m_LCIAdvancingAngleBoundary.Control = this.m_DIAdvancingAngleBoundary;
            resources.ApplyResources(this.m_LCIAdvancingAngleBoundary, "m_LCIAdvancingAngleBoundary");
            this.m_LCIAdvancingAngleBoundary.Location = new System.Drawing.Point(0, 216);
            this.m_LCIAdvancingAngleBoundary.Name = "m_LCIAdvancingAngleBoundary";
            this.m_LCIAdvancingAngleBoundary.Size = new System.Drawing.Size(383, 25);
            this.m_LCIAdvancingAngleBoundary.TextSize = new System.Drawing.Size(83, 13);
            this.m_LCIAdvancingAngleBoundary.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIRandomStartPoint
            // 
            this.m_LCIRandomStartPoint.Control = this.m_CERandomStartPoint;
            this.m_LCIRandomStartPoint.Location = new System.Drawing.Point(0, 0);
            this.m_LCIRandomStartPoint.Name = "layoutControlItem5";
            this.m_LCIRandomStartPoint.Size = new System.Drawing.Size(383, 24);
            this.m_LCIRandomStartPoint.TextVisible = false;
            // 
            // m_LCIInvertDirection
            // 
            this.m_LCIInvertDirection.Control = this.m_CEInvertDirection;
            this.m_LCIInvertDirection.Location = new System.Drawing.Point(0, 24);
            this.m_LCIInvertDirection.Name = "m_LCIInvertDirection";
            this.m_LCIInvertDirection.Size = new System.Drawing.Size(383, 24);
            this.m_LCIInvertDirection.TextVisible = false;
            // 
            // m_LCIAlternateDirectionPerContour
            // 
            this.m_LCIAlternateDirectionPerContour.Control = this.m_CEAlternateDirectionPerContour;
            this.m_LCIAlternateDirectionPerContour.Location = new System.Drawing.Point(0, 48);
            this.m_LCIAlternateDirectionPerContour.Name = "m_LCIAlternateDirectionPerContour";
            this.m_LCIAlternateDirectionPerContour.Size = new System.Drawing.Size(383, 24);
            this.m_LCIAlternateDirectionPerContour.TextVisible = false;
            // 
            // m_LCIAlternateDirectionPerLayer
            // 
            this.m_LCIAlternateDirectionPerLayer.Control = this.m_CEAlternateDirectionPerLayer;
            this.m_LCIAlternateDirectionPerLayer.Location = new System.Drawing.Point(0, 72);
            this.m_LCIAlternateDirectionPerLayer.Name = "m_LCIAlternateDirectionPerLayer";
            this.m_LCIAlternateDirectionPerLayer.Size = new System.Drawing.Size(383, 24);
            this.m_LCIAlternateDirectionPerLayer.TextVisible = false;
            // 
            // checkEdit11
            // 
            resources.ApplyResources(this.checkEdit11, "checkEdit11");
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = resources.GetString("checkEdit11.Properties.Caption");
            this.checkEdit11.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEdit11.Properties.GlyphAlignment")));
            // 
            // m_CEBoundaryPathFirst
            // 
            resources.ApplyResources(this.m_CEBoundaryPathFirst, "m_CEBoundaryPathFirst");
            this.m_CEBoundaryPathFirst.Name = "m_CEBoundaryPathFirst";
            this.m_CEBoundaryPathFirst.Properties.Caption = resources.GetString("m_CEBoundaryPathFirst.Properties.Caption");
            this.m_CEBoundaryPathFirst.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEBoundaryPathFirst.Properties.GlyphAlignment")));
            // 
            // m_CECreateOuterBoundaryPath
            // 
            resources.ApplyResources(this.m_CECreateOuterBoundaryPath, "m_CECreateOuterBoundaryPath");
            this.m_CECreateOuterBoundaryPath.Name = "m_CECreateOuterBoundaryPath";
            this.m_CECreateOuterBoundaryPath.Properties.Caption = resources.GetString("m_CECreateOuterBoundaryPath.Properties.Caption");
            this.m_CECreateOuterBoundaryPath.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CECreateOuterBoundaryPath.Properties.GlyphAlignment")));
            // 
            // m_CECreateInnerBoundaryPath
            // 
            resources.ApplyResources(this.m_CECreateInnerBoundaryPath, "m_CECreateInnerBoundaryPath");
            this.m_CECreateInnerBoundaryPath.Name = "m_CECreateInnerBoundaryPath";
            this.m_CECreateInnerBoundaryPath.Properties.Caption = resources.GetString("m_CECreateInnerBoundaryPath.Properties.Caption");
            this.m_CECreateInnerBoundaryPath.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CECreateInnerBoundaryPath.Properties.GlyphAlignment")));
            // 
            // UCToolpathOrderingSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCToolpathOrderingSettings";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CEAlternateDirectionPerLayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEAlternateDirectionPerContour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEInvertDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CERandomStartPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundariesFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOutputInnerBoundary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOutputOuterBoundary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEInnerBoundaryFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleBoundary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleBoundary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundariesFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOutputInnerBoundary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOutputOuterBoundary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInnerBoundaryFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleBoundary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleBoundary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRandomStartPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlternateDirectionPerContour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlternateDirectionPerLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundaryPathFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CECreateOuterBoundaryPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CECreateInnerBoundaryPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSLeaderMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAmount)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource m_BSLeaderMode;
        private System.Windows.Forms.BindingSource m_BSAngle;
        private System.Windows.Forms.BindingSource m_BSAmount;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISideAngleBoundary;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngleBoundary;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngleBoundary;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngleBoundary;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit m_CEBoundaryPathFirst;
        private DevExpress.XtraEditors.CheckEdit m_CECreateOuterBoundaryPath;
        private DevExpress.XtraEditors.CheckEdit m_CECreateInnerBoundaryPath;
        /// <summary>
        /// Check boxes that UpdateSettings reads from and UpdateUI writes to, one per settings
        /// flag.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit m_CEBoundariesFirst;
        private DevExpress.XtraEditors.CheckEdit m_CEOutputInnerBoundary;
        private DevExpress.XtraEditors.CheckEdit m_CEOutputOuterBoundary;
        private DevExpress.XtraEditors.CheckEdit m_CEInnerBoundaryFirst;
        /// <summary>
        /// Layout items shown or hidden by the Display properties; each wraps the check box whose
        /// name has the same suffix.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundariesFirst;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOutputInnerBoundary;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOutputOuterBoundary;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInnerBoundaryFirst;
        private DevExpress.XtraEditors.CheckEdit m_CERandomStartPoint;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRandomStartPoint;
        private DevExpress.XtraEditors.CheckEdit m_CEInvertDirection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInvertDirection;
        private DevExpress.XtraEditors.CheckEdit m_CEAlternateDirectionPerContour;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAlternateDirectionPerContour;
        private DevExpress.XtraEditors.CheckEdit m_CEAlternateDirectionPerLayer;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAlternateDirectionPerLayer;

        #endregion
    }
}
