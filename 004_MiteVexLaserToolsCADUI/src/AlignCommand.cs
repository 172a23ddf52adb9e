/*
 * Runs an interactive align command in which the user picks a source work plane, a target work
 * plane and, unless the definition's EntireModel flag is set, the bodies to align. On accept,
 * those picks are written into the AlignDefinition as plane and body reference components. OnStart
 * refills the selection steps from an existing definition and picks the selection sequence that
 * matches EntireModel. It then listens for definition changes, which swap the active sequence and
 * raise SelectionSequenceSwapped so the side control can rebind.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
    public class AlignCommand : AModelFeatureCommand<AlignFeature, AlignDefinition>
    {
        #region Private Fields

        /// <summary>
        /// Shared by both selection sequences, so a source plane picked before EntireModel is
        /// toggled stays selected after the swap.
        /// </summary>
        private Selection.ModelFeatureSelectionStep m_SourcePlaneStep;

        private Selection.ModelFeatureSelectionStep m_TargetPlaneStep;

        private Selection.BodySelectionStep m_BodySelectionStep;

        /// <summary>
        /// Source plane, target plane, then bodies; this sequence is used while EntireModel is
        /// false.
        /// </summary>
        private SelectionSequence m_SelectionWithBodies;

        /// <summary>
        /// Holds the same plane step instances as m_SelectionWithBodies, without the body step; it
        /// is used while EntireModel is true.
        /// </summary>
        private SelectionSequence m_SelectionOnlyPlanes;

        #endregion Private Fields

        #region Public Constructors

        public AlignCommand() : this(null)
        { }

        public AlignCommand(Object feature) : base(feature, "Delete bodies", typeof(AlignCommand).FullName, "Select bodies")
        {
            // Shows AlignSC as the side control for this command.
            UIProvider = new UserControlBaseUICommand() { Command = this, UseCommandSideControl = true, SideControlType = typeof(AlignSC) };
            m_SourcePlaneStep = new Selection.ModelFeatureSelectionStep(typeof(WorkPlaneFeature), "Select source plane");
            m_TargetPlaneStep = new Selection.ModelFeatureSelectionStep(typeof(WorkPlaneFeature), "Select target plane");
            // Accepts every body type except point clouds.
            m_BodySelectionStep = new Selection.BodySelectionStep(BodyTypes.Any & ~BodyTypes.PointCloud, "Select bodies");

            m_SelectionWithBodies = new SelectionSequence(new ASelectionStep[] { m_SourcePlaneStep, m_TargetPlaneStep, m_BodySelectionStep });
            m_SelectionOnlyPlanes = new SelectionSequence(new ASelectionStep[] { m_SourcePlaneStep, m_TargetPlaneStep });

            // Default sequence until OnStart chooses one from the definition.
            SelectionSequence = m_SelectionWithBodies;
        }

        #endregion Public Constructors

        #region Public Properties

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        #endregion Public Properties

        #region Public Events

        public event EventHandler SelectionSequenceSwapped;

        #endregion Public Events

        #region Private Methods

        /// <summary>
        /// Called on both accept and cancel so that the preview and the viewport selection state do
        /// not outlive the command.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.NONE;
        }

        protected override void OnAccept(ref bool veto)
        {
            if (!VerifyViewport())
                return;

            if (SelectionSequence.State == InteractionStates.IN_PROGRESS)
            {
                // The current selection task is in progress; attempting to accept the command should accept the
                // selection task.
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }

            // && binds tighter than ||, so missing bodies only cancel when EntireModel is false.
            // For example, with one source plane, one target plane, zero bodies and EntireModel
            // true, the command proceeds.
            if (m_SourcePlaneStep.SelectedFeatures.Count < 1 || m_TargetPlaneStep.SelectedFeatures.Count < 1 ||
                m_BodySelectionStep.SelectedBodies.Count < 1 && (!Definition.EntireModel.Value))
            {
                Cancel(false);
                return;
            }

            // Only the first selected feature of each plane step is used, wrapped in a fresh
            // component per plane.
            Components.PlaneByWorkPlaneComponent planeByWorkPlane = new Components.PlaneByWorkPlaneComponent();
            planeByWorkPlane.WorkPlane.Feature = m_SourcePlaneStep.SelectedFeatures[0] as WorkPlaneFeature;

            Definition.SourcePlane = planeByWorkPlane;

            planeByWorkPlane = new Components.PlaneByWorkPlaneComponent();
            planeByWorkPlane.WorkPlane.Feature = m_TargetPlaneStep.SelectedFeatures[0] as WorkPlaneFeature;

            Definition.TargetPlane = planeByWorkPlane;

            // Pack selection
            Definition.Bodies.Clear();

            // The bodies list is cleared first so that re-accepting replaces the stored references
            // instead of appending. Bodies still held by the body step are packed even when
            // EntireModel is set.
            foreach (Body body in m_BodySelectionStep.SelectedBodies)
            {
                Definition.Bodies.Add(new Components.BodyReferenceComponent() { Body = body });
            }

            // Clears the preview and selection before the base accept runs.
            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <summary>
        /// Whether the command has a shown viewport to work in (the check OnStart makes).
        /// </summary>
        private bool VerifyViewport()
        {
            return Viewport != null && Viewport.Visible;
        }

        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // PrepareFeature runs before the definition is read below.
            PrepareFeature("Align");

            // Populate the selection sequence with previous selected objects if any
            Components.PlaneByWorkPlaneComponent sourceWorkPlaneReference = Definition.SourcePlane as Components.PlaneByWorkPlaneComponent;

            if (sourceWorkPlaneReference != null && sourceWorkPlaneReference.WorkPlane.Feature != null)
            {
                m_SourcePlaneStep.AddFeature(sourceWorkPlaneReference.WorkPlane.Feature);
            }

            Components.PlaneByWorkPlaneComponent targetWorkPlaneReference = Definition.TargetPlane as Components.PlaneByWorkPlaneComponent;

            if (targetWorkPlaneReference != null && targetWorkPlaneReference.WorkPlane.Feature != null)
            {
                m_TargetPlaneStep.AddFeature(targetWorkPlaneReference.WorkPlane.Feature);
            }

            // Restores body picks from the definition into the step, even if EntireModel later
            // hides that step.
            foreach (Components.BodyReferenceComponent bodyReference in Definition.Bodies)
            {
                m_BodySelectionStep.AddBody(bodyReference.Body);
            }

            if (Definition.EntireModel.Value)
            {
                SelectionSequence = m_SelectionOnlyPlanes;
            }
            else
            {
                SelectionSequence = m_SelectionWithBodies;
            }

            // Subscribed only after the steps are filled, so the restore above does not trigger
            // sequence swaps.
            Definition.Changed += Definition_Changed;
        }

        private void Definition_Changed(object sender, EventArgs e)
        {
            SelectionSequence selectionSeq = null;
            if (Definition.EntireModel.Value)
            {
                // If a body pick is under way when EntireModel turns on, it is cancelled, because
                // its step is no longer part of the active sequence.
                selectionSeq = m_SelectionOnlyPlanes;

                // cancel body selection, if any
                if (this.m_BodySelectionStep.State == InteractionStates.IN_PROGRESS)
                    m_BodySelectionStep.Cancel();
            }
            else
            {
                selectionSeq = m_SelectionWithBodies;
            }

            // The event is raised only on an actual swap, so changes to other definition values do
            // not make the side control rebind.
            if (this.SelectionSequence != selectionSeq)
            {
                this.SelectionSequence = selectionSeq;
                SelectionSequenceSwapped?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion Private Methods
    }
}
