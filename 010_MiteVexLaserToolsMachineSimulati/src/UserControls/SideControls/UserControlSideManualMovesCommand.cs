/*
 * Edits a manual-moves command from a side panel. It lists the command's target frames in a flat
 * tree list, adds the current TCP as a target, removes the focused target, reorders targets by
 * drag and drop, and edits rapid, feed rate and translation-axis mode. Once a command is assigned,
 * its settings are copied into the editors and the panel subscribes to TargetsChanged. From then
 * on, list edits are passed to the command, and the list is rebuilt from Command.Targets whenever
 * that event fires. Each row is a MoveTargetNode record held in a BindingList that serves as the
 * list's data source.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public class UserControlSideManualMovesCommand : CommandSideControlBase
    {
        /// <summary>
        /// Always rebuilt as an in-order copy of Command.Targets, so a row's position equals its
        /// target's index; the remove and drop handlers depend on this.
        /// </summary>
        private BindingList<MoveTargetNode> m_TargetNodes;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private FlatTreeList m_TreeListTargets;
        private LayoutControlItem m_LCITargetTreeView;
        private SimpleButton m_SBRemoveTarget;
        private SimpleButton m_SBAddTarget;
        private LayoutControlItem m_LCIButtonAdd;
        private LayoutControlItem m_LCIButtonRemove;
        private UserControlMachineControl m_UCMachineCtrl;
        private LayoutControlItem layoutControlItem4;
        private TreeListColumn m_TLCText;
        private LayoutControlGroup m_LCGMachineControl;
        private LayoutControlGroup m_LCGTargets;
        private CheckEdit m_CheckRapid;
        private DoubleInputSpinEdit m_DIFeedRate;
        private LayoutControlGroup m_LCGParams;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private ToggleSwitch m_ToggleTranslateMode;
        private LayoutControlItem m_LCITranslateMode;
        private EmptySpaceItem emptySpaceItem1;

        public UserControlSideManualMovesCommand()
        {
            InitializeComponent();
            m_TargetNodes = new BindingList<MoveTargetNode>();
            m_TreeListTargets.DataSource = m_TargetNodes;
        }

        /// <summary>
        /// The as-cast yields null for any other command type, and the handlers below dereference
        /// it unchecked.
        /// </summary>
        internal ManualMovesCommand Command => m_Command as ManualMovesCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            this.m_UCMachineCtrl.Project = this.Command.Project;
            // Writing the editors here may raise their change handlers, which copy the same values
            // back into the command.
            this.m_CheckRapid.Checked = this.Command.Rapid;
            this.m_DIFeedRate.Value = this.Command.FeedRate;

            this.Command.TargetsChanged += Command_TargetsChanged;

            this.RebuildTree();
        }

        private void RebuildTree()
        {
            if (m_TreeListTargets.FocusedNode != null)
            {
                int ind = this.m_TreeListTargets.Nodes.IndexOf(this.m_TreeListTargets.FocusedNode);
            }

            // Locking keeps the tree list from reloading its nodes while the bound collection is
            // cleared and refilled.
            this.m_TreeListTargets.LockReloadNodes();
            m_TargetNodes.Clear();
            foreach (var t in Command.Targets)
            {
                m_TargetNodes.Add(new MoveTargetNode(t));
            }
            this.m_TreeListTargets.UnlockReloadNodes();
        }

        private void Command_TargetsChanged(object sender, EventArgs e)
        {
            this.RebuildTree();
        }

        private void m_SBAddTarget_Click(object sender, EventArgs e)
        {
            this.Command.AddCurrentTCP();
        }

        private void m_SBRemoveTarget_Click(object sender, EventArgs e)
        {
            if (this.m_TreeListTargets.FocusedNode != null)
            {
                // Row index doubles as target index, so focusing the third row removes Targets[2].
                this.Command.RemoveTarget(this.m_TreeListTargets.Nodes.IndexOf(this.m_TreeListTargets.FocusedNode));
            }
        }

        private void m_CheckRapid_CheckedChanged(object sender, EventArgs e)
        {
            this.Command.Rapid = this.m_CheckRapid.Checked;
        }

        /// <summary>
        /// Both this and the ValueChanged handler write FeedRate, so a single edit can set it twice
        /// to the same value.
        /// </summary>
        private void m_DIFeedRate_EditValueChanged(object sender, EventArgs e)
        {
            this.Command.FeedRate = this.m_DIFeedRate.Value;
        }

        private void m_DIFeedRate_ValueChanged(object sender, EventArgs e)
        {
            this.Command.FeedRate = this.m_DIFeedRate.Value;
        }

        private void m_ToggleTranslateMode_Toggled(object sender, EventArgs e)
        {
            this.Command.LocalTranslationAxis = this.m_ToggleTranslateMode.IsOn;
        }

        private void m_TreeListTargets_DragObjectOver(object sender, DragObjectOverEventArgs e)
        {

        }

        private void m_TreeListTargets_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void m_TreeListTargets_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs after a drag has reordered the nodes. It reads every record in the new node order
        /// and replaces the whole target list through SetTargets, skipping nodes whose record is
        /// not a MoveTargetNode.
        /// </summary>
        private void m_TreeListTargets_AfterDropNode(object sender, AfterDropNodeEventArgs e)
        {
            List<Frame> frames = new List<Frame>();
            foreach (TreeListNode nd in this.m_TreeListTargets.Nodes)
            {
                MoveTargetNode tmp = this.m_TreeListTargets.GetDataRecordByNode(nd) as MoveTargetNode;
                if (tmp != null)
                {
                    frames.Add(tmp.Frame);
                }
            }
            this.Command.SetTargets(frames);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three groups from top to bottom: machine control, then targets (translation
        /// toggle, list, Add and Remove buttons), then parameters (rapid check, feed rate shown as
        /// mm/min). It also wires the event handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideManualMovesCommand));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_ToggleTranslateMode = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_CheckRapid = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIFeedRate = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCMachineCtrl = new MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl();
            this.m_SBRemoveTarget = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBAddTarget = new DevExpress.XtraEditors.SimpleButton();
            this.m_TreeListTargets = new MiteVex.LaserTools.Core.UI.Controls.FlatTreeList();
            this.m_TLCText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGMachineControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGTargets = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIButtonRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIButtonAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITargetTreeView = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITranslateMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGParams = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleTranslateMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckRapid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIFeedRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListTargets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachineControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTargets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslateMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_ToggleTranslateMode);
            this.layoutControl1.Controls.Add(this.m_CheckRapid);
            this.layoutControl1.Controls.Add(this.m_DIFeedRate);
            this.layoutControl1.Controls.Add(this.m_UCMachineCtrl);
            this.layoutControl1.Controls.Add(this.m_SBRemoveTarget);
            this.layoutControl1.Controls.Add(this.m_SBAddTarget);
            this.layoutControl1.Controls.Add(this.m_TreeListTargets);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.layoutControl1.Root = this.Root;
            // 
            // m_ToggleTranslateMode
            // 
            resources.ApplyResources(this.m_ToggleTranslateMode, "m_ToggleTranslateMode");
            this.m_ToggleTranslateMode.Name = "m_ToggleTranslateMode";
            this.m_ToggleTranslateMode.Properties.OffText = resources.GetString("m_ToggleTranslateMode.Properties.OffText");
            this.m_ToggleTranslateMode.Properties.OnText = resources.GetString("m_ToggleTranslateMode.Properties.OnText");
            this.m_ToggleTranslateMode.StyleController = this.layoutControl1;
            this.m_ToggleTranslateMode.Toggled += new System.EventHandler(this.m_ToggleTranslateMode_Toggled);
            // 
            // m_CheckRapid
            // 
            resources.ApplyResources(this.m_CheckRapid, "m_CheckRapid");
            this.m_CheckRapid.Name = "m_CheckRapid";
            this.m_CheckRapid.Properties.Caption = resources.GetString("m_CheckRapid.Properties.Caption");
            this.m_CheckRapid.StyleController = this.layoutControl1;
            this.m_CheckRapid.CheckedChanged += new System.EventHandler(this.m_CheckRapid_CheckedChanged);
            // 
            // m_DIFeedRate
            // 
            this.m_DIFeedRate.AllowFormulaEdit = false;
            this.m_DIFeedRate.CustomSuffix = "";
            resources.ApplyResources(this.m_DIFeedRate, "m_DIFeedRate");
            this.m_DIFeedRate.MaxValue = 0D;
            this.m_DIFeedRate.MinValue = 0D;
            this.m_DIFeedRate.Name = "m_DIFeedRate";
            this.m_DIFeedRate.NeedSelectAll = false;
            this.m_DIFeedRate.Parameters = null;
            this.m_DIFeedRate.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIFeedRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIFeedRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIFeedRate.Properties.Buttons"))))});
            this.m_DIFeedRate.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIFeedRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIFeedRate.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIFeedRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIFeedRate.SpeedInput = true;
            this.m_DIFeedRate.StyleController = this.layoutControl1;
            this.m_DIFeedRate.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIFeedRate.Value = 0D;
            this.m_DIFeedRate.ValueChanged += new System.EventHandler(this.m_DIFeedRate_ValueChanged);
            this.m_DIFeedRate.EditValueChanged += new System.EventHandler(this.m_DIFeedRate_EditValueChanged);
            // 
            // m_UCMachineCtrl
            // 
            this.m_UCMachineCtrl.AutoUpdate = true;
            resources.ApplyResources(this.m_UCMachineCtrl, "m_UCMachineCtrl");
            this.m_UCMachineCtrl.Name = "m_UCMachineCtrl";
            this.m_UCMachineCtrl.Project = null;
            // 
            // m_SBRemoveTarget
            // 
            resources.ApplyResources(this.m_SBRemoveTarget, "m_SBRemoveTarget");
            this.m_SBRemoveTarget.Name = "m_SBRemoveTarget";
            this.m_SBRemoveTarget.StyleController = this.layoutControl1;
            this.m_SBRemoveTarget.Click += new System.EventHandler(this.m_SBRemoveTarget_Click);
            // 
            // m_SBAddTarget
            // 
            resources.ApplyResources(this.m_SBAddTarget, "m_SBAddTarget");
            this.m_SBAddTarget.Name = "m_SBAddTarget";
            this.m_SBAddTarget.StyleController = this.layoutControl1;
            this.m_SBAddTarget.Click += new System.EventHandler(this.m_SBAddTarget_Click);
            // 
            // m_TreeListTargets
            // 
            this.m_TreeListTargets.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCText});
            resources.ApplyResources(this.m_TreeListTargets, "m_TreeListTargets");
            this.m_TreeListTargets.Name = "m_TreeListTargets";
            this.m_TreeListTargets.OptionsBehavior.AutoPopulateColumns = false;
            this.m_TreeListTargets.OptionsBehavior.Editable = false;
            this.m_TreeListTargets.OptionsBehavior.ReadOnly = true;
            this.m_TreeListTargets.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.m_TreeListTargets.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Standard;
            this.m_TreeListTargets.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.m_TreeListTargets.OptionsView.ShowColumns = false;
            this.m_TreeListTargets.AfterDropNode += new DevExpress.XtraTreeList.AfterDropNodeEventHandler(this.m_TreeListTargets_AfterDropNode);
            this.m_TreeListTargets.DragObjectDrop += new DevExpress.XtraTreeList.DragObjectDropEventHandler(this.m_TreeListTargets_DragObjectDrop);
            this.m_TreeListTargets.DragObjectOver += new DevExpress.XtraTreeList.DragObjectOverEventHandler(this.m_TreeListTargets_DragObjectOver);
            this.m_TreeListTargets.DragDrop += new System.Windows.Forms.DragEventHandler(this.m_TreeListTargets_DragDrop);
            // 
            // m_TLCText
            // 
            resources.ApplyResources(this.m_TLCText, "m_TLCText");
            this.m_TLCText.FieldName = "Text";
            this.m_TLCText.Name = "m_TLCText";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGMachineControl,
            this.m_LCGTargets,
            this.emptySpaceItem1,
            this.m_LCGParams});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(367, 723);
            this.Root.TextVisible = false;
            // 
            // m_LCGMachineControl
            // 
            this.m_LCGMachineControl.ExpandButtonVisible = true;
            this.m_LCGMachineControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.m_LCGMachineControl.Location = new System.Drawing.Point(0, 0);
            this.m_LCGMachineControl.Name = "m_LCGMachineControl";
            this.m_LCGMachineControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGMachineControl.Size = new System.Drawing.Size(367, 55);
            resources.ApplyResources(this.m_LCGMachineControl, "m_LCGMachineControl");
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_UCMachineCtrl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(361, 28);
            this.layoutControlItem4.TextVisible = false;
            // 
            // m_LCGTargets
            // 
            this.m_LCGTargets.ExpandButtonVisible = true;
            this.m_LCGTargets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIButtonRemove,
            this.m_LCIButtonAdd,
            this.m_LCITargetTreeView,
            this.m_LCITranslateMode});
            this.m_LCGTargets.Location = new System.Drawing.Point(0, 55);
            this.m_LCGTargets.Name = "m_LCGTargets";
            this.m_LCGTargets.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTargets.Size = new System.Drawing.Size(367, 582);
            resources.ApplyResources(this.m_LCGTargets, "m_LCGTargets");
            // 
            // m_LCIButtonRemove
            // 
            this.m_LCIButtonRemove.Control = this.m_SBRemoveTarget;
            this.m_LCIButtonRemove.Location = new System.Drawing.Point(180, 529);
            this.m_LCIButtonRemove.Name = "m_LCIButtonRemove";
            this.m_LCIButtonRemove.Size = new System.Drawing.Size(181, 26);
            this.m_LCIButtonRemove.TextVisible = false;
            // 
            // m_LCIButtonAdd
            // 
            this.m_LCIButtonAdd.Control = this.m_SBAddTarget;
            this.m_LCIButtonAdd.Location = new System.Drawing.Point(0, 529);
            this.m_LCIButtonAdd.Name = "m_LCIButtonAdd";
            this.m_LCIButtonAdd.Size = new System.Drawing.Size(180, 26);
            this.m_LCIButtonAdd.TextVisible = false;
            // 
            // m_LCITargetTreeView
            // 
            this.m_LCITargetTreeView.Control = this.m_TreeListTargets;
            this.m_LCITargetTreeView.Location = new System.Drawing.Point(0, 22);
            this.m_LCITargetTreeView.Name = "m_LCITargetTreeView";
            this.m_LCITargetTreeView.Size = new System.Drawing.Size(361, 507);
            this.m_LCITargetTreeView.TextVisible = false;
            // 
            // m_LCITranslateMode
            // 
            this.m_LCITranslateMode.Control = this.m_ToggleTranslateMode;
            this.m_LCITranslateMode.Location = new System.Drawing.Point(0, 0);
            this.m_LCITranslateMode.Name = "m_LCITranslateMode";
            this.m_LCITranslateMode.Size = new System.Drawing.Size(361, 22);
            resources.ApplyResources(this.m_LCITranslateMode, "m_LCITranslateMode");
            this.m_LCITranslateMode.TextSize = new System.Drawing.Size(82, 13);
            // 
            // m_LCGParams
            // 
            this.m_LCGParams.ExpandButtonVisible = true;
            this.m_LCGParams.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.m_LCGParams.Location = new System.Drawing.Point(0, 637);
            this.m_LCGParams.Name = "m_LCGParams";
            this.m_LCGParams.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGParams.Size = new System.Drawing.Size(367, 75);
            resources.ApplyResources(this.m_LCGParams, "m_LCGParams");
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_DIFeedRate;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(361, 24);
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_CheckRapid;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(361, 24);
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextSize = new System.Drawing.Size(82, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 712);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(367, 11);
            // 
            // UserControlSideManualMovesCommand
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UserControlSideManualMovesCommand";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleTranslateMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckRapid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIFeedRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListTargets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachineControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTargets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslateMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// One list row per target frame. The m_TLCText column shows Text through its FieldName, and
    /// PropertyChanged lets the bound list refresh when Text changes.
    /// </summary>
    internal class MoveTargetNode : TreeListNode, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Frame Frame { get; }

        public MoveTargetNode(Frame t)
        {
            this.Frame = t;
            // Shows the root position, then the Z axis, each to two decimals; for example, root
            // (10, 0, 5.5) with Z (0, 0, 1) shows "10.00 0.00 5.50 / 0.00 0.00 1.00" in a culture
            // that uses a dot as the decimal separator.
            this.Text = string.Format("{0:F2} {1:F2} {2:F2} / {3:F2} {4:F2} {5:F2}",
                t.Root.X, t.Root.Y, t.Root.Z, t.Z.X, t.Z.Y, t.Z.Z
                );
        }

        private string m_Text;
        public string Text
        {
            get => m_Text;
            set
            {
                m_Text = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
            }
        }
    }
}
