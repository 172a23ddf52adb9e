/*
 * A DevExpress side panel that copies each remesh setting the user edits into the definition of
 * the attached command. Every editor's change handler writes its value, or an enum mapped from a
 * combo index, into Command.Definition. The Load handler replays those writes so the definition
 * matches the editors' starting state even if the user changes nothing. The remesh-type combo also
 * enables or disables the other parameter editors through UpdateUI. Command is null unless
 * m_Command is a MeshRemeshCommand, so the handlers need one set before they fire.
 */
using g3;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Command side control for MeshRemesh.
    /// </summary>
    public class MeshRemeshSC : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEBoundaries;
        private IntegerInputSpinEdit integerInputInterations;
        private DoubleInputSpinEdit numberInputControlTargetEdgeLength;
        private UCSelectionSequence userControlSelectionSequence;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBETargetProjection;
        private DevExpress.XtraEditors.CheckEdit checkBoxPreventNormalFlips;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBERemeshType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public MeshRemeshSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The as-cast yields null for any other command type instead of throwing.
        /// </summary>
        public MeshRemeshCommand Command => m_Command as MeshRemeshCommand;

        private void checkBoxPreventNormalFlips_CheckedChanged(object sender, EventArgs e)
        {
            Command.Definition.PreventNormalFlips.Value = checkBoxPreventNormalFlips.Checked;
        }

        private void comboBoxBoundaries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sets PreserveBoundaries to true; any other index, including -1 when nothing
            // is selected, sets it to false.
            if (m_CBEBoundaries.SelectedIndex == 0)
                Command.Definition.PreserveBoundaries.Value = true;
            else
                Command.Definition.PreserveBoundaries.Value = false;
        }

        private void comboBoxTargetProjection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three combo entries map in order to NoProjection, AfterRefinement and Inline;
            // any other index, such as -1 for no selection, falls back to NoProjection.
            switch (m_CBETargetProjection.SelectedIndex)
            {
                case 0:
                    Command.Definition.TargetProjectionMode.Value = Remesher.TargetProjectionMode.NoProjection;
                    break;
                case 1:
                    Command.Definition.TargetProjectionMode.Value = Remesher.TargetProjectionMode.AfterRefinement;
                    break;
                case 2:
                    Command.Definition.TargetProjectionMode.Value = Remesher.TargetProjectionMode.Inline;
                    break;
                default:
                    Command.Definition.TargetProjectionMode.Value = Remesher.TargetProjectionMode.NoProjection;
                    break;
            }
        }

        private void integerInputInterations_ValueChanged(object sender, EventArgs e)
        {
            Command.Definition.Iterations.Value = integerInputInterations.Value;
        }

        private void m_CBERemeshType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is Adaptive and disables the remeshing parameters (they set the iterative
            // remesher). Any other index is Iterative.
            if (m_CBERemeshType.SelectedIndex == 0)
            {
                Command.Definition.RemeshType.Value = RemeshType.Adaptive;
                UpdateUI(false);
            }
            else
            {
                Command.Definition.RemeshType.Value = RemeshType.Iterative;
                UpdateUI(true);
            }
        }

        private void numberInputControlTargetEdgeLength_ValueChanged(object sender, EventArgs e)
        {
            Command.Definition.TargetEdgeLength.Value = numberInputControlTargetEdgeLength.Value;
        }

        /// <summary>
        /// Toggles availability of the Remeshing Parameters widgets.
        /// </summary>
        private void UpdateUI(bool val)
        {
            // The target edge length editor is not touched here, so it stays enabled for both
            // remesh types.
            m_CBEBoundaries.Enabled = val;
            m_CBETargetProjection.Enabled = val;
            integerInputInterations.Enabled = val;
            checkBoxPreventNormalFlips.Enabled = val;
        }

        private void UserControlSideMeshReduce_Load(object sender, EventArgs e)
        {
            // The handlers are called with null sender and args; they read only control state, so
            // the nulls are never used.
            comboBoxBoundaries_SelectedIndexChanged(null, null);
            comboBoxTargetProjection_SelectedIndexChanged(null, null);
            // Runs after the other two combos so that UpdateUI sets the enabled state for whatever
            // remesh type is selected at load.
            m_CBERemeshType_SelectedIndexChanged(null, null);

            // Written directly rather than through the handlers, with the same effect; the
            // designer starts these values at 1 and 1.0.
            Command.Definition.Iterations.Value = integerInputInterations.Value;
            Command.Definition.TargetEdgeLength.Value = numberInputControlTargetEdgeLength.Value;
            checkBoxPreventNormalFlips_CheckedChanged(this, null);
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Gives the selection control the command's selection sequence; the designer leaves it
            // null until a command is set.
            userControlSelectionSequence.Sequence = Command.SelectionSequence;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer bounds edge length to 0.01 through 9999, shown with a mm suffix, and
        /// iterations to 1 through 99. Each editor's change event is wired to its handler here, so
        /// writes to Command.Definition begin after this call.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeshRemeshSC));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            userControlSelectionSequence = new UCSelectionSequence();
            numberInputControlTargetEdgeLength = new DoubleInputSpinEdit();
            checkBoxPreventNormalFlips = new DevExpress.XtraEditors.CheckEdit();
            integerInputInterations = new IntegerInputSpinEdit();
            m_CBEBoundaries = new DevExpress.XtraEditors.ComboBoxEdit();
            m_CBETargetProjection = new DevExpress.XtraEditors.ComboBoxEdit();
            m_CBERemeshType = new DevExpress.XtraEditors.ComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numberInputControlTargetEdgeLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxPreventNormalFlips.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)integerInputInterations.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEBoundaries.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBETargetProjection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBERemeshType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(userControlSelectionSequence);
            layoutControl2.Controls.Add(numberInputControlTargetEdgeLength);
            layoutControl2.Controls.Add(checkBoxPreventNormalFlips);
            layoutControl2.Controls.Add(integerInputInterations);
            layoutControl2.Controls.Add(m_CBEBoundaries);
            layoutControl2.Controls.Add(m_CBETargetProjection);
            layoutControl2.Controls.Add(m_CBERemeshType);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            layoutControl2.Root = Root;
            // 
            // userControlSelectionSequence
            // 
            resources.ApplyResources(userControlSelectionSequence, "userControlSelectionSequence");
            userControlSelectionSequence.Name = "userControlSelectionSequence";
            userControlSelectionSequence.Sequence = null;
            userControlSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // numberInputControlTargetEdgeLength
            // 
            numberInputControlTargetEdgeLength.AllowFormulaEdit = false;
            numberInputControlTargetEdgeLength.CustomSuffix = "";
            resources.ApplyResources(numberInputControlTargetEdgeLength, "numberInputControlTargetEdgeLength");
            numberInputControlTargetEdgeLength.MaxValue = 9999D;
            numberInputControlTargetEdgeLength.MinValue = 0.01D;
            numberInputControlTargetEdgeLength.Name = "numberInputControlTargetEdgeLength";
            numberInputControlTargetEdgeLength.NeedSelectAll = false;
            numberInputControlTargetEdgeLength.Parameters = null;
            numberInputControlTargetEdgeLength.Properties.Appearance.Options.UseTextOptions = true;
            numberInputControlTargetEdgeLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            numberInputControlTargetEdgeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            numberInputControlTargetEdgeLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            numberInputControlTargetEdgeLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            numberInputControlTargetEdgeLength.Properties.EditFormat.FormatString = "0.#### mm";
            numberInputControlTargetEdgeLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            numberInputControlTargetEdgeLength.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            numberInputControlTargetEdgeLength.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            numberInputControlTargetEdgeLength.SpeedInput = false;
            numberInputControlTargetEdgeLength.StyleController = layoutControl2;
            numberInputControlTargetEdgeLength.UsedUnit = UnitTypes.Length;
            numberInputControlTargetEdgeLength.Value = 1D;
            numberInputControlTargetEdgeLength.ValueChanged += new EventHandler(numberInputControlTargetEdgeLength_ValueChanged);
            // 
            // checkBoxPreventNormalFlips
            // 
            resources.ApplyResources(checkBoxPreventNormalFlips, "checkBoxPreventNormalFlips");
            checkBoxPreventNormalFlips.Name = "checkBoxPreventNormalFlips";
            checkBoxPreventNormalFlips.Properties.Caption = resources.GetString("checkBoxPreventNormalFlips.Properties.Caption");
            checkBoxPreventNormalFlips.StyleController = layoutControl2;
            checkBoxPreventNormalFlips.CheckedChanged += new EventHandler(checkBoxPreventNormalFlips_CheckedChanged);
            // 
            // integerInputInterations
            // 
            resources.ApplyResources(integerInputInterations, "integerInputInterations");
            integerInputInterations.MaxValue = 99;
            integerInputInterations.MinValue = 1;
            integerInputInterations.Name = "integerInputInterations";
            integerInputInterations.NeedSelectAll = false;
            integerInputInterations.Properties.Appearance.Options.UseTextOptions = true;
            integerInputInterations.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            integerInputInterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            integerInputInterations.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            integerInputInterations.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            integerInputInterations.StyleController = layoutControl2;
            integerInputInterations.Value = 1;
            integerInputInterations.ValueChanged += new EventHandler(integerInputInterations_ValueChanged);
            // 
            // m_CBEBoundaries
            // 
            resources.ApplyResources(m_CBEBoundaries, "m_CBEBoundaries");
            m_CBEBoundaries.Name = "m_CBEBoundaries";
            m_CBEBoundaries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_CBEBoundaries.Properties.Buttons"))});
            m_CBEBoundaries.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEBoundaries.Properties.Items"),
            resources.GetString("m_CBEBoundaries.Properties.Items1")});
            m_CBEBoundaries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            m_CBEBoundaries.StyleController = layoutControl2;
            m_CBEBoundaries.SelectedIndexChanged += new EventHandler(comboBoxBoundaries_SelectedIndexChanged);
            // 
            // m_CBETargetProjection
            // 
            resources.ApplyResources(m_CBETargetProjection, "m_CBETargetProjection");
            m_CBETargetProjection.Name = "m_CBETargetProjection";
            m_CBETargetProjection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_CBETargetProjection.Properties.Buttons"))});
            m_CBETargetProjection.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBETargetProjection.Properties.Items"),
            resources.GetString("m_CBETargetProjection.Properties.Items1"),
            resources.GetString("m_CBETargetProjection.Properties.Items2")});
            m_CBETargetProjection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            m_CBETargetProjection.StyleController = layoutControl2;
            m_CBETargetProjection.SelectedIndexChanged += new EventHandler(comboBoxTargetProjection_SelectedIndexChanged);
            // 
            // m_CBERemeshType
            // 
            resources.ApplyResources(m_CBERemeshType, "m_CBERemeshType");
            m_CBERemeshType.Name = "m_CBERemeshType";
            m_CBERemeshType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_CBERemeshType.Properties.Buttons"))});
            m_CBERemeshType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBERemeshType.Properties.Items"),
            resources.GetString("m_CBERemeshType.Properties.Items1")});
            m_CBERemeshType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            m_CBERemeshType.StyleController = layoutControl2;
            m_CBERemeshType.SelectedIndexChanged += new EventHandler(m_CBERemeshType_SelectedIndexChanged);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup1,
            emptySpaceItem1,
            layoutControlGroup2});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(367, 723);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.ExpandButtonVisible = true;
            layoutControlGroup1.ExpandOnDoubleClick = true;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem5});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(367, 165);
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = userControlSelectionSequence;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(361, 138);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem11,
            layoutControlItem3,
            layoutControlItem9,
            layoutControlItem1,
            layoutControlItem8,
            layoutControlItem13});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 165);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(367, 171);
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = m_CBEBoundaries;
            layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(361, 24);
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = m_CBETargetProjection;
            layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(361, 24);
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = integerInputInterations;
            layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(361, 24);
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = numberInputControlTargetEdgeLength;
            layoutControlItem1.Location = new System.Drawing.Point(0, 96);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(361, 24);
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = checkBoxPreventNormalFlips;
            layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(361, 24);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = m_CBERemeshType;
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(361, 24);
            layoutControlItem13.TextSize = new System.Drawing.Size(96, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(367, 387);
            // 
            // MeshRemeshSC
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(layoutControl2);
            Name = "MeshRemeshSC";
            Load += new EventHandler(UserControlSideMeshReduce_Load);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numberInputControlTargetEdgeLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxPreventNormalFlips.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)integerInputInterations.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEBoundaries.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBETargetProjection.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBERemeshType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
