/*
 * Collects one or more mesh bodies and a work plane for a mesh split feature through a two-step
 * selection sequence, bodies first and plane second. OnStart either loads body IDs already stored
 * in the definition or starts the sequence for fresh picks. OnAccept copies the picks into the
 * definition and vetoes until at least one body and a plane are set. Accept and cancel both end in
 * Cleanup, which resets the shared viewport selection state.
 */
namespace MiteVex.LaserTools.CAD.UI
{
    using MiteVex.LaserTools.CAD.Commands;
    using MiteVex.LaserTools.CAD.Features;
    using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
    using MiteVex.LaserTools.CAD.UI.Selection;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Core.UI.CommandUI;
    using MiteVex.LaserTools.Resources;
    using System.Linq;

    /// <summary>
    /// Command for mesh split by plane.
    /// </summary>
    public class MeshSplitByPlaneCommand : AModelFeatureCommand<MeshSplitByPlaneFeature, MeshSplitByPlaneDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshSplitByPlaneCommand"/> class.
        /// </summary>
        public MeshSplitByPlaneCommand() : this(null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshSplitByPlaneCommand"/> class.
        /// </summary>
        /// <param name="feature">The feature.</param>
        public MeshSplitByPlaneCommand(object feature) : base(feature, "Delete bodies", typeof(MeshSplitByPlaneCommand).FullName, "Select bodies")
        {
            this.UIProvider = new UserControlBaseUICommand { Command = this, ContextFormType = typeof(frmCAD3DCommandDefault), UseContextForm = true, UseCommandSideControl = true, SideControlType = typeof(MeshSplitByPlaneSC) };

            this.m_BodySelectionStep = new BodySelectionStep(BodyTypes.Mesh, Resources.sSelectBodies, 0, null);
            this.m_PlaneSelectionStep = new ModelFeatureSelectionStep(typeof(WorkPlaneFeature), "Select plane", 1, null);

            // Step order sets pick order: the sequence asks for bodies before the plane.
            this.SelectionSequence = new Core.Selection.SelectionSequence(this.m_BodySelectionStep, this.m_PlaneSelectionStep);
        }

        #endregion

        #region Fields & Properties

        /// <summary>
        /// m_BodySelectionStep
        /// </summary>
        private BodySelectionStep m_BodySelectionStep;

        /// <summary>
        /// The m_PlaneSelectionStep
        /// </summary>
        private ModelFeatureSelectionStep m_PlaneSelectionStep;

        /// <inheritdoc/>
        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void Cleanup()
        {
            this.ClearPreviewEntities();


            // The viewport selection is cleared and switched back to entity mode so later commands
            // do not inherit this command's picks.
            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = Core.SelectionModes.Entity;
        }

        /// <inheritdoc/>
        protected override void OnAccept(ref bool veto)
        {
            // A still-running step holding a valid pick is finished here, but nothing is vetoed,
            // so the checks below decide whether Accept goes through.
            if (this.SelectionSequence.State == Core.InteractionStates.Working && this.SelectionSequence.CurrentStep.IsValidStep())
            {
                this.SelectionSequence.CurrentStep.Accept();
            }

            // BodyIDs is replaced by the IDs of every selected body, and TargetBody takes the
            // first one, or null when nothing is selected.
            this.Definition.BodyIDs.SetData(this.m_BodySelectionStep.SelectedBodies.Select(b => b.ID));
            this.Definition.TargetBody.Body = this.m_BodySelectionStep.SelectedBodies.FirstOrDefault();
            // An existing feature keeps its stored plane when the plane step has no pick.
            var plane = this.m_PlaneSelectionStep.SelectedFeatures.FirstOrDefault() as WorkPlaneFeature;
            if (plane != null)
                this.Definition.SplitPlane.Feature = plane;

            // With zero selected bodies the count is 0 < 1, so Accept is vetoed and the command
            // stays open; the definition has already been written by then.
            if (this.Definition.BodyIDs.Data.Count < 1)
            {
                veto = true;
                return;
            }

            // A new feature with no plane pick and no stored plane is vetoed here.
            if (this.Definition.SplitPlane.Feature == null)
            {
                veto = true;
                return;
            }

            // Cleanup runs only after both checks pass, so a vetoed Accept keeps the current
            // selection.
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
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            this.PrepareFeature("MeshSplit");

            // When the definition already holds body IDs, each ID is looked up in Model.Bodies and
            // added to the body step, and the sequence is not started.
            if (this.Definition.BodyIDs.Data.Count > 0)
            {
                foreach (var b in this.Definition.BodyIDs)
                    this.m_BodySelectionStep.AddBody(this.Model.Bodies[b]);
            }
            else
            {
                this.SelectionSequence.Start();
            }
        }

        #endregion
    }
}
