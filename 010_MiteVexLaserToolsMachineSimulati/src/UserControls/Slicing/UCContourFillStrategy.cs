/*
 * Edits a ContourFillStrategy's Settings through a DevExpress layout of spin and check editors,
 * one row per field. InitializeComponent builds the rows through AddDoubleRow and AddCheckRow.
 * Each of those wires the editor's change event to a handler with setter and getter lambdas for
 * its field. Assigning FillStrategy loads every editor under m_SwappingStrategy, so those handlers
 * return early. Afterwards each user edit goes to the base class's UpdateValue with the new value,
 * the setter and the getter. ShowPerLayerSettings only toggles the row for the direction change
 * per layer.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    /// <summary>
    /// Settings panel for a ContourFillStrategy. Each editor mirrors one field of the strategy's
    /// Settings and writes edits straight back into that Settings object.
    /// </summary>
    public class UCContourFillStrategy : AFillStrategyControl<ContourFillStrategy>
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl m_LayoutControl;
        private LayoutControlGroup Root;
        private DoubleInputSpinEdit m_DIToolRadius;
        private DoubleInputSpinEdit m_DIStepover;
        private DoubleInputSpinEdit m_DIBoundaryDistance;
        /// <summary>
        /// The integer Count editor is wired by hand in InitializeComponent, not through
        /// AddDoubleRow.
        /// </summary>
        private IntegerInputSpinEdit m_InputCount;
        private DoubleInputSpinEdit m_DITolerance;
        private DoubleInputSpinEdit m_DIStartPointPercentage;
        private DoubleInputSpinEdit m_DIStartPointStride;
        private CheckEdit m_CheckUseInnerContours;
        private CheckEdit m_CheckRandomStartPoint;
        private CheckEdit m_CheckInvertContourOrder;
        private CheckEdit m_CheckInvertDirection;
        private CheckEdit m_CheckAlternatePerContour;
        private CheckEdit m_CheckAlternatePerLayer;
        private LayoutControlItem m_LCIAlternatePerLayer;

        private ContourFillStrategy m_Strategy;
        /// <summary>
        /// True only while the FillStrategy setter is loading editor values.
        /// </summary>
        private bool m_SwappingStrategy;
        /// <summary>
        /// Backing field for ShowPerLayerSettings; the per-layer row's visibility is set together
        /// with it.
        /// </summary>
        private bool m_ShowPerLayerSettings;

        public UCContourFillStrategy()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Swaps the edited strategy and loads its settings into the editors. Null leaves the panel
        /// disabled, and the editors keep the values of the previous strategy.
        /// </summary>
        public override ContourFillStrategy FillStrategy
        {
            get
            {
                return this.m_Strategy;
            }
            set
            {
                // Assigning the same instance again does nothing, so the editors aren't reloaded
                // even if its Settings were changed elsewhere.
                if (this.m_Strategy == value)
                {
                    return;
                }
                try
                {
                    // Set before the null check so that the finally block clears it on both paths.
                    this.m_SwappingStrategy = true;
                    this.m_Strategy = value;
                    if (this.m_Strategy == null)
                    {
                        // Disabling keeps the user from editing, since every change handler reads
                        // m_Strategy.Settings.
                        this.Enabled = false;
                        return;
                    }
                    this.Enabled = true;
                    // Each assignment below raises the editor's change event; m_SwappingStrategy
                    // makes those handlers return without touching Settings.
                    ContourFillSettings settings = this.m_Strategy.Settings;
                    this.m_DIToolRadius.Value = settings.ToolRadius;
                    this.m_DIStepover.Value = settings.Stepover;
                    this.m_DIBoundaryDistance.Value = settings.BoundaryDistance;
                    this.m_InputCount.Value = settings.Count;
                    this.m_DITolerance.Value = settings.Tolerance;
                    this.m_DIStartPointPercentage.Value = settings.StartPointPercentage;
                    this.m_DIStartPointStride.Value = settings.StartPointStride;
                    this.m_CheckUseInnerContours.Checked = settings.UseInnerContours;
                    this.m_CheckRandomStartPoint.Checked = settings.RandomStartPoint;
                    this.m_CheckInvertContourOrder.Checked = settings.InvertContourOrder;
                    this.m_CheckInvertDirection.Checked = settings.InvertDirection;
                    this.m_CheckAlternatePerContour.Checked = settings.AlternateDirectionPerContour;
                    this.m_CheckAlternatePerLayer.Checked = settings.AlternateDirectionPerLayer;
                }
                finally
                {
                    this.m_SwappingStrategy = false;
                }
            }
        }

        /// <summary>
        /// The per-layer setting of this strategy is the direction change from layer to layer; the
        /// row is shown only where the host edits per-layer settings.
        /// </summary>
        public override bool ShowPerLayerSettings
        {
            get => m_ShowPerLayerSettings;
            set
            {
                m_ShowPerLayerSettings = value;
                m_LCIAlternatePerLayer.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Makes the layout control rearrange its items, so a hidden row frees its space.
                m_LayoutControl.LayoutChanged();
            }
        }

        /// <summary>
        /// Each editor's change handler passes the editor's current value, a setter that writes the
        /// Settings field and a getter that reads it back.
        /// </summary>
        private void OnDoubleChanged(DoubleInputSpinEdit editor, Action<ContourFillSettings, double> setVal, Func<ContourFillSettings, double> getVal)
        {
            if (this.m_SwappingStrategy) return;
            // The lambdas read m_Strategy.Settings only when invoked, so they act on the strategy
            // that is current at that time.
            this.UpdateValue(editor.Value, val => setVal(this.m_Strategy.Settings, val), () => getVal(this.m_Strategy.Settings));
        }

        private void OnBoolChanged(CheckEdit editor, Action<ContourFillSettings, bool> setVal, Func<ContourFillSettings, bool> getVal)
        {
            if (this.m_SwappingStrategy) return;
            this.UpdateValue(editor.Checked, val => setVal(this.m_Strategy.Settings, val), () => getVal(this.m_Strategy.Settings));
        }

        private void m_InputCount_EditValueChanged(object sender, EventArgs e)
        {
            if (this.m_SwappingStrategy) return;
            // Count has its own handler because it is the only integer field.
            this.UpdateValue(this.m_InputCount.Value, val => this.m_Strategy.Settings.Count = val, () => this.m_Strategy.Settings.Count);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private DoubleInputSpinEdit AddDoubleRow(string caption, string format, Action<ContourFillSettings, double> setVal, Func<ContourFillSettings, double> getVal)
        {
            // Every double row gets the Distance unit, including the start point percentage and
            // stride rows.
            var editor = new DoubleInputSpinEdit { UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Distance, StyleController = this.m_LayoutControl };
            // Example: "0.#### mm" shows at most four decimals, so 1.5 reads "1.5 mm". In "0.##
            // '%'" the quoted percent sign is a literal and doesn't multiply the value by 100.
            editor.Properties.DisplayFormat.FormatString = format;
            editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            editor.Properties.EditFormat.FormatString = format;
            editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // The lambda captures this row's editor, setter and getter, so each row writes only
            // its own field.
            editor.EditValueChanged += (s, e) => OnDoubleChanged(editor, setVal, getVal);
            this.Root.AddItem(caption, editor);
            return editor;
        }

        private CheckEdit AddCheckRow(string caption, Action<ContourFillSettings, bool> setVal, Func<ContourFillSettings, bool> getVal, out LayoutControlItem item)
        {
            var editor = new CheckEdit { StyleController = this.m_LayoutControl };
            // The single space keeps the check box from showing text of its own; the row's label
            // comes from the layout item caption.
            editor.Properties.Caption = " ";
            editor.CheckedChanged += (s, e) => OnBoolChanged(editor, setVal, getVal);
            // The out item lets the caller keep the layout item; only the per-layer row keeps it,
            // to toggle its visibility.
            item = this.Root.AddItem(caption, editor);
            return editor;
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LayoutControl = new LayoutControl();
            this.Root = new LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            this.SuspendLayout();
            this.m_LayoutControl.Dock = DockStyle.Fill;
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControl.Root = this.Root;
            this.Root.GroupBordersVisible = false;
            this.Root.TextVisible = false;
            this.m_DIToolRadius = AddDoubleRow("Tool radius", "0.#### mm", (s, v) => s.ToolRadius = v, s => s.ToolRadius);
            this.m_DIStepover = AddDoubleRow("Stepover", "0.#### mm", (s, v) => s.Stepover = v, s => s.Stepover);
            this.m_DIBoundaryDistance = AddDoubleRow("Boundary distance", "0.#### mm", (s, v) => s.BoundaryDistance = v, s => s.BoundaryDistance);
            this.m_InputCount = new IntegerInputSpinEdit { StyleController = this.m_LayoutControl };
            this.m_InputCount.EditValueChanged += new EventHandler(this.m_InputCount_EditValueChanged);
            this.Root.AddItem("Count", this.m_InputCount);
            this.m_DITolerance = AddDoubleRow("Tolerance", "0.#### mm", (s, v) => s.Tolerance = v, s => s.Tolerance);
            this.m_CheckUseInnerContours = AddCheckRow("Use inner contours", (s, v) => s.UseInnerContours = v, s => s.UseInnerContours, out _);
            this.m_CheckRandomStartPoint = AddCheckRow("Random start point", (s, v) => s.RandomStartPoint = v, s => s.RandomStartPoint, out _);
            this.m_DIStartPointPercentage = AddDoubleRow("Start point percentage", "0.## '%'", (s, v) => s.StartPointPercentage = v, s => s.StartPointPercentage);
            this.m_DIStartPointStride = AddDoubleRow("Start point stride", "0.####", (s, v) => s.StartPointStride = v, s => s.StartPointStride);
            this.m_CheckInvertContourOrder = AddCheckRow("Invert contour order", (s, v) => s.InvertContourOrder = v, s => s.InvertContourOrder, out _);
            this.m_CheckInvertDirection = AddCheckRow("Invert direction", (s, v) => s.InvertDirection = v, s => s.InvertDirection, out _);
            this.m_CheckAlternatePerContour = AddCheckRow("Alternate direction per contour", (s, v) => s.AlternateDirectionPerContour = v, s => s.AlternateDirectionPerContour, out _);
            this.m_CheckAlternatePerLayer = AddCheckRow("Alternate direction per layer", (s, v) => s.AlternateDirectionPerLayer = v, s => s.AlternateDirectionPerLayer, out this.m_LCIAlternatePerLayer);
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "UCContourFillStrategy";
            this.Size = new System.Drawing.Size(270, 340);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
