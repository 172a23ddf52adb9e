/*
 * Constrains two sketch lines to be perpendicular. A two-step selection sequence collects one line
 * per step, and the first accepted line is highlighted. When the sequence finishes, the constraint
 * is added only if both steps hold a selection and the two lines are different objects; otherwise
 * selection restarts at step one. OnStart creates the highlight set before starting the sequence.
 * Cleanup, run on accept or cancel, cancels the sequence, clears the highlight and detaches the
 * handlers.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class SketchPerpendicularConstraint : ASketchCommand
    {
        #region Members

        /// <summary>
        /// Holds the last constraint added; it is written only in the finish handler.
        /// </summary>
        private PerpendicularVisualConstraint m_PerpendicularConstraint;

        private ASelectionStep m_FirstLineStep;

        private ASelectionStep m_SecondLineStep;

        /// <summary>
        /// Highlight for the first accepted line; it is created in OnStart, so the accept handler
        /// and Cleanup rely on OnStart having run.
        /// </summary>
        HighlightSet m_FirstEntitySet;
        #endregion

        #region Constructor

        public SketchPerpendicularConstraint() : base(true, true, false, typeof(SketchPerpendicularConstraint).Name,
                                    typeof(SketchPerpendicularConstraint).FullName, typeof(SketchPerpendicularConstraint).Name, string.Empty)

        {
            UIProvider = null;

            m_FirstLineStep = new EntityByTypeSelection(new List<Type>() { typeof(Line) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectLine, 1);

            m_SecondLineStep = new EntityByTypeSelection(new List<Type>() { typeof(Line) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectLine, 1);


            // Only step one has a handler; step two has no pre-selection filter, so a repeated
            // line is caught when the sequence finishes.
            m_FirstLineStep.OnAccept += M_FirstLineStep_OnAccept;

            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_FirstLineStep, m_SecondLineStep });

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;


        }




        /// <summary>
        /// Replaces any earlier highlight with the newly accepted line; an empty step leaves the
        /// highlight unchanged.
        /// </summary>
        private void M_FirstLineStep_OnAccept(object sender, EventArgs e)
        {
            if (m_FirstLineStep.Selection.Count == 0)
                return;

            m_FirstEntitySet.Clear(true);
            m_FirstEntitySet.Add(m_FirstLineStep.Selection[0]);
        }

        #endregion

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto)
                return;

            Cleanup();

            Sketch.SketchEntity.UpdateAndInvalidate(null);
            Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // The set must exist before the sequence starts, because the first step's accept
            // handler writes to it.
            m_FirstEntitySet = new HighlightSet(Viewport) { Color = App.Settings.SelectionSettings.HighlightAddColor };
            SelectionSequence.Start();
        }
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;

            Cleanup();
        }

        private void Cleanup()
        {
            SelectionSequence?.Cancel();
            m_FirstEntitySet.Clear(true);
            m_FirstLineStep.OnAccept -= M_FirstLineStep_OnAccept;
            SelectionSequence.OnSequenceFinish -= SelectionSequence_OnSequenceFinish;
        }


        #endregion

        #region Utilities

        /// <summary>
        /// An empty step resets selection to step 0 without adding anything.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            if (SelectionSequence[0].Selection.Count == 0 || SelectionSequence[1].Selection.Count == 0)
            {
                SelectionSequence.ResetToStep(0, true);
                return;
            }

            Line line1 = m_FirstLineStep.Selection[0].Item as Line;
            Line line2 = m_SecondLineStep.Selection[0].Item as Line;
            // Reference equality catches the same line picked in both steps; the command then
            // starts over instead of constraining a line against itself.
            if (line1 == line2)
            {
                SelectionSequence.ResetToStep(0, true);
                return;
            }
            m_PerpendicularConstraint = Sketch.SketchEntity.AddConstraintPerpendicular(line1, line2);
            HandleNewConstraint(m_PerpendicularConstraint, true);
        }

        #endregion

    }
}
