/*
 * Constrains two sketch lines to be parallel. A two-step selection sequence collects one line per
 * step. When the first step is accepted its line is highlighted, and the second step strips that
 * same line from any incoming pick. When the sequence finishes, the parallel constraint is added
 * from both lines; if either step is empty, the sequence restarts at step one instead. OnStart
 * must create the highlight set before starting the sequence. Cleanup runs on accept or cancel: it
 * cancels the sequence, clears the highlight and detaches the handlers.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class SketchParallelConstraint : ASketchCommand
    {
        #region Members

        /// <summary>
        /// Holds the last constraint added; it is written only when the sequence finishes.
        /// </summary>
        private ParallelLinesVisualConstraint m_ParallelConstraint;

        private ASelectionStep m_FirstLineStep;

        private ASelectionStep m_SecondLineStep;

        /// <summary>
        /// Highlight for the first accepted line; it is created in OnStart, so the handlers and
        /// Cleanup depend on OnStart having run.
        /// </summary>
        HighlightSet m_FirstEntitySet;
        #endregion

        #region Constructor

        public SketchParallelConstraint() : base(true, true, false, typeof(SketchParallelConstraint).Name,
                                    typeof(SketchParallelConstraint).FullName, typeof(SketchParallelConstraint).Name, string.Empty)

        {
            UIProvider = null;

            m_FirstLineStep = new EntityByTypeSelection(new List<Type>() { typeof(Line) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectLine, 1);

            m_SecondLineStep = new EntityByTypeSelection(new List<Type>() { typeof(Line) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectLine, 1);

            // The highlight follows acceptance of step one, and filtering on step two runs before
            // picked items enter its selection.
            m_FirstLineStep.OnAccept += M_FirstLineStep_OnAccept;
            m_SecondLineStep.OnPreSelection += M_SecondLineStep_OnPreSelection;

            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_FirstLineStep, m_SecondLineStep });

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;



        }

        /// <summary>
        /// Clearing before adding keeps at most one line highlighted; an empty step leaves the
        /// current highlight as it is.
        /// </summary>
        private void M_FirstLineStep_OnAccept(object sender, EventArgs e)
        {
            if (m_FirstLineStep.Selection.Count == 0)
                return;

            m_FirstEntitySet.Clear(true);
            m_FirstEntitySet.Add(m_FirstLineStep.Selection[0]);
        }

        /// <summary>
        /// The loop runs backwards so that RemoveAt does not shift items not yet visited. For
        /// example, with added items [A, L, B], where L matches the first line, B is kept, L is
        /// removed and A is kept, giving [A, B]. Matching uses SelectedItemComparer rather than
        /// reference equality.
        /// </summary>
        private void M_SecondLineStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            if (m_FirstLineStep.Selection.Count == 0)
                return;
            SelectedItemComparer comparer = new SelectedItemComparer();

            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (comparer.Equals(e.AddedItems[i], m_FirstLineStep.Selection[0]))
                    e.AddedItems.RemoveAt(i);
            }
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

        /// <summary>
        /// The sequence is cancelled before the highlight is cleared and the handlers detached.
        /// </summary>
        private void Cleanup()
        {
            SelectionSequence?.Cancel();
            m_FirstEntitySet.Clear(true);
            m_FirstLineStep.OnAccept -= M_FirstLineStep_OnAccept;
            m_SecondLineStep.OnPreSelection -= M_SecondLineStep_OnPreSelection;
            SelectionSequence.OnSequenceFinish -= SelectionSequence_OnSequenceFinish;

        }
        #endregion

        #region Utilities

        /// <summary>
        /// If either step ended empty, selection restarts at step 0 and no constraint is added.
        /// Otherwise the first item of each step is cast to Line; the pre-selection filter keeps
        /// the second line distinct from the first.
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
            m_ParallelConstraint = Sketch.SketchEntity.AddConstraintParallelLines(line1, line2);
            HandleNewConstraint(m_ParallelConstraint, true);
        }



        #endregion
    }
}
