namespace MiteVex.LaserTools.CAD.UI
{
    using System;
    using System.Drawing;

    using MiteVex.LaserTools.CAD.Commands;
    using MiteVex.LaserTools.CAD.Features;
    using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
    using MiteVex.LaserTools.CAD.UI.Selection;
    using MiteVex.LaserTools.Core.Collections;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Core.UI.CommandUI;

    /// <summary>
    /// Command for converting a point cloud into a mesh.
    /// </summary>
    public class MeshConvertPointCloudCommand : AModelFeatureCommand<MeshConvertPointCloudFeature, MeshConvertPointCloudDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshConvertPointCloudCommand"/> class.
        /// </summary>
        public MeshConvertPointCloudCommand() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshConvertPointCloudCommand"/> class.
        /// </summary>
        /// <param name="feature">The feature.</param>
        public MeshConvertPointCloudCommand(object feature) : base(feature, "Delete bodies", typeof(MeshConvertPointCloudCommand).FullName, "Select bodies")
        {
            // The side panel is shown through the context form; its type must be
            // MeshConvertPointCloudSC so the radius and consume-input options bind to this
            // command's definition.
            this.UIProvider = new UserControlBaseUICommand { Command = this, ContextFormType = typeof(frmCAD3DCommandDefault), UseContextForm = true, UseCommandSideControl = true, SideControlType = typeof(MeshConvertPointCloudSC) };

            // Only point-cloud bodies can be picked, and the step is given a count of 1, so one
            // cloud is converted per run.
            this.m_PointCloudBodySelectionStep = new BodySelectionStep(BodyTypes.PointCloud, "Select body", 1, null);
            this.m_PointCloudBodySelectionStep.OnAccept += this.M_PointCloudBodySelectionStep_OnAccept;
            this.SelectionSequence = new Core.Selection.SelectionSequence(this.m_PointCloudBodySelectionStep);
        }

        #endregion

        #region Fields & Properties

        /// <summary>
        /// m_PointCloudBodySelectionStep
        /// </summary>
        private BodySelectionStep m_PointCloudBodySelectionStep;

        /// <summary>
        /// m_HighlightSetPointCloud
        /// </summary>
        private HighlightSet m_HighlightSetPointCloud;

        /// <inheritdoc/>
        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void Cleanup()
        {
            this.ClearPreview();

            this.m_HighlightSetPointCloud?.Clear(true);
            this.m_HighlightSetPointCloud = null;

            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = Core.SelectionModes.Entity;
        }

        /// <inheritdoc/>
        protected override void OnAccept(ref bool veto)
        {
            // While the selection sequence is still running, Accept only finishes the current step
            // (one holding its body) and vetoes, so the feature is not built before a body is chosen.
            if (this.SelectionSequence.State == Core.InteractionStates.Working)
            {
                if (this.SelectionSequence.CurrentStep.IsValidStep())
                    this.SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }

            // Index 0 assumes the step holds at least one body; an accept with an empty selection
            // would throw here.
            this.Definition.TargetBody.Body = this.m_PointCloudBodySelectionStep.SelectedBodies[0];

            // Cleanup must run before the base accept so the orange highlight and the viewport
            // selection are gone before the feature is built.
            this.Cleanup();

            base.OnAccept(ref veto);
        }

        /// <inheritdoc/>
        protected override void OnCancel(ref bool veto)
        {
            this.Cleanup();
        }

        /// <inheritdoc/>
        protected override void OnStart()
        {
            // Without a visible viewport there is nowhere to select or preview, so the command
            // cancels itself at once.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            this.PrepareFeature("Mesh from Pointcloud");

            // Created on every start, before the preselection branch below, because that branch
            // highlights into it.
            this.m_HighlightSetPointCloud = new HighlightSet(this.Viewport) { Color = Color.Orange, };

            // Apply preselected objects.
            if (this.Definition.TargetBody?.Body != null)
            {
                // A body already set on the definition, when editing an existing feature, is fed
                // into the step instead of asking the user again; the sequence is then never
                // started.
                this.m_PointCloudBodySelectionStep.AddBody(this.Definition.TargetBody.Body);

                this.m_HighlightSetPointCloud.Clear(true);
                this.m_HighlightSetPointCloud.Add(this.m_PointCloudBodySelectionStep.Selection, false, true);
                return;
            }

            // Start selection sequence ...
            this.SelectionSequence.Start();
        }

        /// <summary>
        /// Handles the OnAccept event of the M_PointCloudBodySelectionStep control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void M_PointCloudBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
