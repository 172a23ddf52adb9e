/*
 * Adds a tangent constraint between two sketch curves. Each of the two selection steps takes one
 * curve, and a pre-selection handler on each step drops Point items before they are selected.
 * Accepting the first step highlights its curve. When the sequence finishes, the first item of
 * each step is used to add the constraint, and if either step is empty the sequence restarts at
 * step one. OnStart creates the highlight set before starting the sequence. Cleanup, run on accept
 * or cancel, cancels the sequence, clears the highlight and detaches the finish and pre-selection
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
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class SketchTangentConstraint : ASketchCommand
    {
        #region Members

        /// <summary>
        /// Holds the last constraint added; it is written only in the finish handler.
        /// </summary>
        private TangentVisualConstraint m_TangentConstraint;

        private ASelectionStep m_FirstSketchEntityStep;

        private ASelectionStep m_SecondSketchEntityStep;

        /// <summary>
        /// Highlight for the first accepted curve; it is created in OnStart, so the accept handler
        /// and Cleanup depend on OnStart having run.
        /// </summary>
        HighlightSet m_FirstEntitySet;
        #endregion

        #region Constructor

        public SketchTangentConstraint() : base(true, true, false, typeof(SketchTangentConstraint).Name,
                                    typeof(SketchTangentConstraint).FullName, typeof(SketchTangentConstraint).Name, string.Empty)

        {
            UIProvider = null;

            // The type list names the ICurve interface, so any curve entity type can pass; points
            // are removed separately by the pre-selection handlers.
            m_FirstSketchEntityStep = new EntityByTypeSelection(new List<Type>() { typeof(ICurve) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectSketchEntity, 1);

            m_SecondSketchEntityStep = new EntityByTypeSelection(new List<Type>() { typeof(ICurve) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectSketchEntity, 1);

            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_FirstSketchEntityStep, m_SecondSketchEntityStep });

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            m_FirstSketchEntityStep.OnAccept += M_FirstSketchEntityStep_OnAccept;

            // Both steps use the same point-dropping logic, kept as two separate handlers.
            m_FirstSketchEntityStep.OnPreSelection += M_FirstLineStep_OnPreSelection;
            m_SecondSketchEntityStep.OnPreSelection += M_SecondLineStep_OnPreSelection;
        }

        /// <summary>
        /// Clearing comes before the count check, so accepting an empty first step also removes the
        /// old highlight.
        /// </summary>
        private void M_FirstSketchEntityStep_OnAccept(object sender, EventArgs e)
        {
            m_FirstEntitySet.Clear(true);
            if (m_FirstSketchEntityStep.Selection.Count == 0)
                return;
            m_FirstEntitySet.Add(m_FirstSketchEntityStep.Selection[0]);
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
            SelectionSequence.OnSequenceFinish -= SelectionSequence_OnSequenceFinish;

            m_FirstSketchEntityStep.OnPreSelection -= M_FirstLineStep_OnPreSelection;
            m_SecondSketchEntityStep.OnPreSelection -= M_SecondLineStep_OnPreSelection;

        }
        #endregion

        #region Utilities

        /// <summary>
        /// An empty step resets selection to step 0 without adding a constraint.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            if (SelectionSequence[0].Selection.Count == 0 || SelectionSequence[1].Selection.Count == 0)
            {
                SelectionSequence.ResetToStep(0, true);
                return;
            }

            // Items are cast to Entity, not ICurve, for AddConstraintTangent; no check is made
            // that the two picks differ.
            Entity entity1 = m_FirstSketchEntityStep.Selection[0].Item as Entity;
            Entity entity2 = m_SecondSketchEntityStep.Selection[0].Item as Entity;
            m_TangentConstraint = Sketch.SketchEntity.AddConstraintTangent(entity1, entity2);
            HandleNewConstraint(m_TangentConstraint, true);
        }

        /// <summary>
        /// The loop runs backwards so that removals do not skip items. For example, with added
        /// items [C, P, D], where P is a Point, D is kept, P is removed and C is kept, giving [C,
        /// D].
        /// </summary>
        private void M_SecondLineStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for(int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (e.AddedItems[i].Item is Point)
                    e.AddedItems.RemoveAt(i);
            }
        }

        /// <summary>
        /// Same filter for the first step: Point items are removed from back to front before they
        /// enter the selection.
        /// </summary>
        private void M_FirstLineStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (e.AddedItems[i].Item is Point)
                    e.AddedItems.RemoveAt(i);
            }
        }

        #endregion
    }
}
