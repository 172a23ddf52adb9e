/*
 * Adds a fixed-point constraint to the active sketch from a single pick. The constructor builds a
 * one-step selection sequence and hooks its finish event, and OnStart starts that sequence. When
 * the sequence finishes, the handler restarts picking if nothing was picked or the pick is not a
 * Point. Otherwise it asks the sketch entity to fix that point and passes the new constraint to
 * HandleNewConstraint. Accept and cancel both stop the sequence unless the base class vetoes;
 * accept also refreshes the sketch and regenerates the viewport's root entities.
 */
using System;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class SketchFixConstraint : ASketchCommand
    {
        #region Private Fields

        /// <summary>
        /// Holds the constraint made by the most recent successful pick; it is assigned only in the
        /// finish handler.
        /// </summary>
        private PointFixedVisualConstraint m_FixPointConstraint = null;
        private ASelectionStep m_FirstEntity;

        #endregion

        #region Construction

        public SketchFixConstraint() : base(
            true,
            true,
            false,
            typeof(SketchFixConstraint).Name,
            typeof(SketchFixConstraint).FullName,
            typeof(SketchFixConstraint).Name,
            string.Empty)
        {
            UIProvider = null;

            // The step accepts any entity, so the filter lets non-points through; the Point check
            // happens afterwards in the finish handler.
            m_FirstEntity = new AnyEntitySelection(SelectionModes.Add, SelectionFilterTypes.PickBox, Resources.Resources.sConstraintSelectPoint);
            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_FirstEntity });
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        #endregion

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Overrides

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto)
                return;

            // Reached only when the base accept did not veto. The sequence is cancelled before the
            // sketch and scene are redrawn.
            Cleanup();

            Sketch.SketchEntity.UpdateAndInvalidate();
            Viewport.RootBlock.Entities.Regen();   
        }

        protected override void OnStart()
        {
            base.OnStart();
            SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;

            // Cancelling also stops the selection sequence, so a vetoed cancel leaves picking
            // active.
            Cleanup();
        }

        #endregion

        #region Private methods

        private void Cleanup()
        {
            SelectionSequence?.Cancel();
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // Index 0 is the same step as m_FirstEntity, because it is the sequence's only step.
            if (SelectionSequence[0].Selection.Count == 0)
            {
                // Initial entity not selected, reset sequence
                SelectionSequence.ResetToStep(0, true);
                return;
            }

            // If a non-point entity was picked, the cast gives null and the picking restarts.
            Point point = m_FirstEntity.Selection[0].Item as Point;
            if (point == null)
            {
                SelectionSequence.ResetToStep(0, true);
                return;
            }
            // The sketch entity creates the constraint for the picked point, and
            // HandleNewConstraint takes it from there.
            m_FixPointConstraint = Sketch.SketchEntity.AddConstraintPointFixed(point);
            HandleNewConstraint(m_FixPointConstraint, true);
        }

        #endregion
    }
}
