/*
 * Defines a command that gathers Brep bodies for an explode feature, and the side panel that shows
 * its selection. The bodies come either from the user, through a one-step selection sequence, or
 * from body IDs already stored in the definition. OnStart cancels when no viewport is visible,
 * prepares the feature, then either feeds the stored bodies into the selection step or starts the
 * sequence. OnAccept finishes a running step, writes the selected body IDs and the first selected
 * body into the definition, cleans up, then calls the base accept. The side panel binds its
 * selection view to the command's sequence when the command is set on it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepExplodeCommand : AModelFeatureCommand<BrepExplodeFeature, BrepExplodeDefinition>
    {
        #region Private Fields

        /// <summary>
        /// The single selection step, limited to Brep bodies. OnStart injects stored bodies into it
        /// and OnAccept reads its SelectedBodies.
        /// </summary>
        private BodySelectionStep m_BrepSelectionStep;

        #endregion

        #region Public Constructors

        public BrepExplodeCommand() : this(null)
        { }

        public BrepExplodeCommand(object feature)
            : base(feature, Resources.Resources.sExplodeBrep, typeof(BrepExplodeCommand).FullName)
        {
            // Pairs the command with a context form and with BrepExplodeSC as its side panel.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepExplodeSC)
            };

            // Initialize selection step
            m_BrepSelectionStep = new BodySelectionStep(
                BodyTypes.Brep,
                Resources.Resources.sSelectBreps,
                0,
                Resources.Resources.sSelectBreps);

            // Initialize selection sequence
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { m_BrepSelectionStep });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        #endregion


        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion


        #region Private Methods

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
        }

        /// <summary>
        /// Shared by accept and cancel: removes the preview, drops the selection and turns picking
        /// off by setting the mode to None.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        #endregion


        #region Protected Methods

        protected override void OnAccept(ref bool veto)
        {
            // Accepting while the step is still running finalizes the pending pick first, so
            // SelectedBodies below includes it.
            if (SelectionSequence.State == InteractionStates.Running)
            {
                (SelectionSequence.CurrentStep as ASelectionStep).Accept();
            }

            // Generate the object id of the selected body
            // and generate the string list of selected body ids
            Definition.BodyIDs.SetData(m_BrepSelectionStep.SelectedBodies.Select(b => b.ID));

            // For the target body:
            // Use the first selected body
            Definition.TargetBody.Body = m_BrepSelectionStep.SelectedBodies.FirstOrDefault();

            // Cleanup any helper object and selection
            Cleanup();
            // Runs after the definition is filled and cleanup is done, so the base accept sees the
            // final body IDs and target body.
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel only cleans up; veto is left unchanged and the base is not called.
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport nothing can be picked, so the command cancels at once.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // Prepare the feature to be processed
            PrepareFeature(Resources.Resources.sExplodeBrep);

            // If the bodies to be processed are already set:
            // Skip the model space selection and simply add the existing bodies
            if (Definition.BodyIDs.Data.Count > 0)
            {
                // Re-run path: each stored ID is looked up in Model.Bodies and added straight to
                // the step, and the sequence is never started. With two stored IDs, both bodies
                // end up in SelectedBodies and the first becomes the target body on accept.
                foreach (string objectID in Definition.BodyIDs)
                {
                    m_BrepSelectionStep.AddBody(Model.Bodies[objectID]);
                }
            }
            // Otherwise, start the selection sequence
            // to allow the user to select the bodys to be processed
            else
            {
                SelectionSequence.Start();
            }
        }

        #endregion
    }

    /// <summary>
    /// Side panel: a layout control holding a UCSelectionSequence view above an empty space item.
    /// </summary>
    public class BrepExplodeSC : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public BrepExplodeSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed access to the command; it is null when m_Command is not a BrepExplodeCommand.
        /// </summary>
        public new BrepExplodeCommand Command => m_Command as BrepExplodeCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // The designer leaves Sequence null, so the view shows nothing until this binding
            // runs.
            m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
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
        /// Layout: the selection view takes the top 303 px and an empty item takes the remaining
        /// 304 px, both 315 px wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Margin = new System.Windows.Forms.Padding(2);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSizeForControlsWithMaximumSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
            this.m_LayoutControl.TabIndex = 2;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(315, 303);
            this.m_UCSelectionSequence.TabIndex = 4;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 303);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 303);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(315, 304);
            // 
            // BrepExplodeSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "BrepExplodeSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
