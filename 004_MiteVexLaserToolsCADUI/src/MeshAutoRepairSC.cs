/*
 * Edits a mesh auto-repair command's settings from a side panel. When a command is attached,
 * OnCommandSet copies its definition into the editors and the selection-sequence control. After
 * that, each editor's change handler writes its value straight back into Command.Definition, so
 * the definition is the one shared state. UpdateUI enables either the close-mode rows or the
 * unique-pairs check box, depending on IsCloseMode, and runs again whenever the repair mode
 * changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using DevExpress.XtraEditors;
using gs;

namespace MiteVex.LaserTools.CAD.UI
{
    public class MeshAutoRepairSC : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;
        private ComboBoxEdit comboBoxRemoveMode;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinEdgeLengthTolerance;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit integerInputErosionIterations;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRepairTolerance;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private ComboBoxEdit comboBoxRepairMode;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRepairMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRemoveMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRepairTol;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMinEdgeLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIIterations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit m_CEOnlyUniquePairs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Yields null when the attached command is another type; every member below dereferences
        /// it, so they expect a MeshAutoRepairCommand to be attached.
        /// </summary>
        public MeshAutoRepairCommand Command => m_Command as MeshAutoRepairCommand;

        public MeshAutoRepairSC()
        {
            InitializeComponent();
        }

        // ---------------------------------------------------------------

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCSelectionSequence.Sequence = Command.SelectionSequence;

            // Setting an editor's value here can raise its change handler, which writes the same
            // value back into the definition.
            m_CEOnlyUniquePairs.Checked = Command.Definition.OnlyUniquePairs.Value;

            m_DIRepairTolerance.Value = (double)Command.Definition.RepairGapTolerance;
            m_DIMinEdgeLengthTolerance.Value = (double)Command.Definition.MinEdgeLengthTolerance;
            integerInputErosionIterations.Value = (int)Command.Definition.Iterations;

            SetComboBoxRemoveMode();
            // IsCloseMode false maps to index 1 and true to index 0, mirroring
            // comboBoxRepairMode_SelectedIndexChanged.
            if (!Command.Definition.IsCloseMode.Value)
                comboBoxRepairMode.SelectedIndex = 1;
            else
                comboBoxRepairMode.SelectedIndex = 0;

            // Called explicitly because the repair-mode handler, which also calls UpdateUI, does
            // not run when the index is already the one being set.
            UpdateUI();
        }

        /// <summary>
        /// Maps RemoveMode to a combo index: Erosion is 0, Disable is 1 and RemoveLine is 2. Any
        /// other value shows as 0, the same fallback the reverse mapping uses, so both must change
        /// together if items are reordered.
        /// </summary>
        private void SetComboBoxRemoveMode()
        {
            switch (Command.Definition.RemoveMode.Value)
            {
                case gs.MeshAutoRepair.RemoveModes.Erosion:
                    comboBoxRemoveMode.SelectedIndex = 0;
                    break;
                case gs.MeshAutoRepair.RemoveModes.Disable:
                    comboBoxRemoveMode.SelectedIndex = 1;
                    break;
                case gs.MeshAutoRepair.RemoveModes.RemoveLine:
                    comboBoxRemoveMode.SelectedIndex = 2;
                    break;
                default:
                    comboBoxRemoveMode.SelectedIndex = 0;
                    break;
            }
        }

        private void integerInputErosionIterations_ValueChanged(object sender, EventArgs e)
        {
            Command.Definition.Iterations.Value = integerInputErosionIterations.Value;
        }

        private void numberInputMinEdgeLengthTolerance_ValueChanged(object sender, EventArgs e)
        {
            Command.Definition.MinEdgeLengthTolerance.Value = m_DIMinEdgeLengthTolerance.Value;
        }

        private void numberInputControlRepairTolerance_ValueChanged(object sender, EventArgs e)
        {
            Command.Definition.RepairGapTolerance.Value = m_DIRepairTolerance.Value;
        }

        /// <summary>
        /// The index order must match the designer's item order and SetComboBoxRemoveMode; an index
        /// of -1 (no selection) falls through to Erosion.
        /// </summary>
        private void comboBoxRemoveMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRemoveMode.SelectedIndex == 0)
                Command.Definition.RemoveMode.Value = gs.MeshAutoRepair.RemoveModes.Erosion;
            else if (comboBoxRemoveMode.SelectedIndex == 1)
                Command.Definition.RemoveMode.Value = gs.MeshAutoRepair.RemoveModes.Disable;
            else if (comboBoxRemoveMode.SelectedIndex == 2)
                Command.Definition.RemoveMode.Value = gs.MeshAutoRepair.RemoveModes.RemoveLine;
            else
                Command.Definition.RemoveMode.Value = gs.MeshAutoRepair.RemoveModes.Erosion;
        }

        /// <summary>
        /// Any index other than 1, including -1, selects close mode; UpdateUI follows so the
        /// dependent rows toggle at once.
        /// </summary>
        private void comboBoxRepairMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRepairMode.SelectedIndex == 1)
                Command.Definition.IsCloseMode.Value = false;
            else
                Command.Definition.IsCloseMode.Value = true;

            UpdateUI();
        }

        private void m_CEOnlyUniquePairs_CheckedChanged(object sender, EventArgs e)
        {
            Command.Definition.OnlyUniquePairs.Value = m_CEOnlyUniquePairs.Checked;
        }

        /// <summary>
        /// Close mode enables the remove-mode, minimum-edge-length and iterations rows and disables
        /// the unique-pairs check box; the other mode does the reverse. Repair mode and repair
        /// tolerance stay enabled in both.
        /// </summary>
        private void UpdateUI()
        {
            m_LCIRemoveMode.Enabled = Command.Definition.IsCloseMode.Value;
            m_LCIMinEdgeLength.Enabled = Command.Definition.IsCloseMode.Value;
            m_LCIIterations.Enabled = Command.Definition.IsCloseMode.Value;

            m_CEOnlyUniquePairs.Enabled = !Command.Definition.IsCloseMode.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editor values set here (iterations 5, minimum edge 0.01, tolerance 0.1) are replaced
        /// by OnCommandSet. Each decimal limit keeps its scale in bits 16–23 of the last int:
        /// 196608 is scale 3, so 1 becomes 0.001, and 262144 is scale 4, giving 0.0001. These match
        /// the double MinValue set beside each.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeshAutoRepairSC));
            this.comboBoxRemoveMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CEOnlyUniquePairs = new DevExpress.XtraEditors.CheckEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.integerInputErosionIterations = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_DIMinEdgeLengthTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.comboBoxRepairMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIRepairTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIRepairMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRemoveMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRepairTol = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMinEdgeLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIIterations = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)this.comboBoxRemoveMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOnlyUniquePairs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputErosionIterations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinEdgeLengthTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBoxRepairMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRepairTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRepairMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRepairTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinEdgeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIIterations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxRemoveMode
            // 
            resources.ApplyResources(this.comboBoxRemoveMode, "comboBoxRemoveMode");
            this.comboBoxRemoveMode.Name = "comboBoxRemoveMode";
            this.comboBoxRemoveMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxRemoveMode.Properties.Buttons"))))});
            this.comboBoxRemoveMode.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxRemoveMode.Properties.Items"),
            resources.GetString("comboBoxRemoveMode.Properties.Items1"),
            resources.GetString("comboBoxRemoveMode.Properties.Items2")});
            this.comboBoxRemoveMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxRemoveMode.StyleController = this.layoutControl2;
            this.comboBoxRemoveMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxRemoveMode_SelectedIndexChanged);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.m_CEOnlyUniquePairs);
            this.layoutControl2.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl2.Controls.Add(this.integerInputErosionIterations);
            this.layoutControl2.Controls.Add(this.m_DIMinEdgeLengthTolerance);
            this.layoutControl2.Controls.Add(this.comboBoxRemoveMode);
            this.layoutControl2.Controls.Add(this.comboBoxRepairMode);
            this.layoutControl2.Controls.Add(this.m_DIRepairTolerance);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl2.Root = this.Root;
            // 
            // m_CEOnlyUniquePairs
            // 
            resources.ApplyResources(this.m_CEOnlyUniquePairs, "m_CEOnlyUniquePairs");
            this.m_CEOnlyUniquePairs.Name = "m_CEOnlyUniquePairs";
            this.m_CEOnlyUniquePairs.Properties.Caption = resources.GetString("m_CEOnlyUniquePairs.Properties.Caption");
            this.m_CEOnlyUniquePairs.StyleController = this.layoutControl2;
            this.m_CEOnlyUniquePairs.CheckedChanged += new System.EventHandler(this.m_CEOnlyUniquePairs_CheckedChanged);
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // integerInputErosionIterations
            // 
            resources.ApplyResources(this.integerInputErosionIterations, "integerInputErosionIterations");
            this.integerInputErosionIterations.MaxValue = 0;
            this.integerInputErosionIterations.MinValue = 0;
            this.integerInputErosionIterations.Name = "integerInputErosionIterations";
            this.integerInputErosionIterations.NeedSelectAll = false;
            this.integerInputErosionIterations.Properties.Appearance.Options.UseTextOptions = true;
            this.integerInputErosionIterations.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.integerInputErosionIterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.integerInputErosionIterations.StyleController = this.layoutControl2;
            this.integerInputErosionIterations.Value = 5;
            this.integerInputErosionIterations.ValueChanged += new System.EventHandler(this.integerInputErosionIterations_ValueChanged);
            // 
            // m_DIMinEdgeLengthTolerance
            // 
            this.m_DIMinEdgeLengthTolerance.AllowFormulaEdit = false;
            this.m_DIMinEdgeLengthTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMinEdgeLengthTolerance, "m_DIMinEdgeLengthTolerance");
            this.m_DIMinEdgeLengthTolerance.MaxValue = 999D;
            this.m_DIMinEdgeLengthTolerance.MinValue = 0.001D;
            this.m_DIMinEdgeLengthTolerance.Name = "m_DIMinEdgeLengthTolerance";
            this.m_DIMinEdgeLengthTolerance.NeedSelectAll = false;
            this.m_DIMinEdgeLengthTolerance.Parameters = null;
            this.m_DIMinEdgeLengthTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinEdgeLengthTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinEdgeLengthTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIMinEdgeLengthTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMinEdgeLengthTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinEdgeLengthTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMinEdgeLengthTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinEdgeLengthTolerance.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.m_DIMinEdgeLengthTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIMinEdgeLengthTolerance.SpeedInput = false;
            this.m_DIMinEdgeLengthTolerance.StyleController = this.layoutControl2;
            this.m_DIMinEdgeLengthTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIMinEdgeLengthTolerance.Value = 0.01D;
            this.m_DIMinEdgeLengthTolerance.ValueChanged += new System.EventHandler(this.numberInputMinEdgeLengthTolerance_ValueChanged);
            // 
            // comboBoxRepairMode
            // 
            resources.ApplyResources(this.comboBoxRepairMode, "comboBoxRepairMode");
            this.comboBoxRepairMode.Name = "comboBoxRepairMode";
            this.comboBoxRepairMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxRepairMode.Properties.Buttons"))))});
            this.comboBoxRepairMode.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxRepairMode.Properties.Items"),
            resources.GetString("comboBoxRepairMode.Properties.Items1")});
            this.comboBoxRepairMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxRepairMode.StyleController = this.layoutControl2;
            this.comboBoxRepairMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxRepairMode_SelectedIndexChanged);
            // 
            // m_DIRepairTolerance
            // 
            this.m_DIRepairTolerance.AllowFormulaEdit = false;
            this.m_DIRepairTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRepairTolerance, "m_DIRepairTolerance");
            this.m_DIRepairTolerance.MaxValue = 9999D;
            this.m_DIRepairTolerance.MinValue = 0.0001D;
            this.m_DIRepairTolerance.Name = "m_DIRepairTolerance";
            this.m_DIRepairTolerance.NeedSelectAll = false;
            this.m_DIRepairTolerance.Parameters = null;
            this.m_DIRepairTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRepairTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRepairTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIRepairTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIRepairTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRepairTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIRepairTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRepairTolerance.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.m_DIRepairTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.m_DIRepairTolerance.SpeedInput = false;
            this.m_DIRepairTolerance.StyleController = this.layoutControl2;
            this.m_DIRepairTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Millimeter;
            this.m_DIRepairTolerance.Value = 0.1D;
            this.m_DIRepairTolerance.ValueChanged += new System.EventHandler(this.numberInputControlRepairTolerance_ValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.emptySpaceItem1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(382, 563);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(382, 309);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.m_UCSelectionSequence;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(376, 282);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 480);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(382, 83);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIRepairMode,
            this.m_LCIRemoveMode,
            this.m_LCIRepairTol,
            this.m_LCIMinEdgeLength,
            this.m_LCIIterations,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 309);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(382, 171);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // m_LCIRepairMode
            // 
            this.m_LCIRepairMode.Control = this.comboBoxRepairMode;
            this.m_LCIRepairMode.Location = new System.Drawing.Point(0, 0);
            this.m_LCIRepairMode.Name = "m_LCIRepairMode";
            this.m_LCIRepairMode.Size = new System.Drawing.Size(376, 24);
            resources.ApplyResources(this.m_LCIRepairMode, "m_LCIRepairMode");
            this.m_LCIRepairMode.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIRemoveMode
            // 
            this.m_LCIRemoveMode.Control = this.comboBoxRemoveMode;
            this.m_LCIRemoveMode.Location = new System.Drawing.Point(0, 24);
            this.m_LCIRemoveMode.Name = "m_LCIRemoveMode";
            this.m_LCIRemoveMode.Size = new System.Drawing.Size(376, 24);
            resources.ApplyResources(this.m_LCIRemoveMode, "m_LCIRemoveMode");
            this.m_LCIRemoveMode.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIRepairTol
            // 
            this.m_LCIRepairTol.Control = this.m_DIRepairTolerance;
            this.m_LCIRepairTol.Location = new System.Drawing.Point(0, 48);
            this.m_LCIRepairTol.Name = "m_LCIRepairTol";
            this.m_LCIRepairTol.Size = new System.Drawing.Size(376, 24);
            resources.ApplyResources(this.m_LCIRepairTol, "m_LCIRepairTol");
            this.m_LCIRepairTol.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIMinEdgeLength
            // 
            this.m_LCIMinEdgeLength.Control = this.m_DIMinEdgeLengthTolerance;
            this.m_LCIMinEdgeLength.Location = new System.Drawing.Point(0, 72);
            this.m_LCIMinEdgeLength.Name = "m_LCIMinEdgeLength";
            this.m_LCIMinEdgeLength.Size = new System.Drawing.Size(376, 24);
            resources.ApplyResources(this.m_LCIMinEdgeLength, "m_LCIMinEdgeLength");
            this.m_LCIMinEdgeLength.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIIterations
            // 
            this.m_LCIIterations.Control = this.integerInputErosionIterations;
            this.m_LCIIterations.Location = new System.Drawing.Point(0, 96);
            this.m_LCIIterations.Name = "m_LCIIterations";
            this.m_LCIIterations.Size = new System.Drawing.Size(376, 24);
            resources.ApplyResources(this.m_LCIIterations, "m_LCIIterations");
            this.m_LCIIterations.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_CEOnlyUniquePairs;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(376, 24);
            this.layoutControlItem1.TextVisible = false;
            // 
            // MeshAutoRepairSC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "MeshAutoRepairSC";
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)this.comboBoxRemoveMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOnlyUniquePairs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputErosionIterations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinEdgeLengthTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBoxRepairMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRepairTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRepairMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRepairTol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinEdgeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIIterations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
