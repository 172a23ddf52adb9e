/*
 * Runs an interactive equal constraint: the user picks a line or circle, then a second entity of
 * the same runtime type, and the sketch gets an equal constraint between the two. The first step's
 * accept handler highlights the pick and narrows the second step's valid types. The second step's
 * pre-selection handler drops the first entity from new picks, so it cannot be chosen twice. When
 * the sequence finishes, the constraint is added and passed to HandleNewConstraint, and accept or
 * cancel tears down the selection state through Cleanup.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class SketchEqualConstraint : ASketchCommand
    {
        /// <summary>
        /// Holds the constraint most recently created when the sequence finishes.
        /// </summary>
        private EqualVisualConstraint m_EqualConstraint;
        private ASelectionStep m_FirstEntityStep;
        private ASelectionStep m_SecondEntityStep;
        /// <summary>
        /// Keeps the first pick highlighted while the second is chosen. It is created in OnStart,
        /// so it is null before the command starts.
        /// </summary>
        private HighlightSet m_FirstEntitySet;

        public SketchEqualConstraint() :
            base(true, true, false, typeof(SketchEqualConstraint).Name,
                 typeof(SketchEqualConstraint).FullName, typeof(SketchEqualConstraint).Name, string.Empty)
        {
            // The command has no UI provider.
            UIProvider = null;


            m_FirstEntityStep = new EntityByTypeSelection(new List<Type>() { typeof(Line), typeof(Circle) }, SelectionModes.Add, SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectLineCircleArcEllipse);
            m_FirstEntityStep.OnAccept += M_FirstEntityStep_OnAccept;

            m_SecondEntityStep = new EntityByTypeSelection(new List<Type>() { typeof(Line), typeof(Circle) }, SelectionModes.Add, SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectCircleArcOrEllipse);
            m_SecondEntityStep.OnPreSelection += M_SecondEntityStep_OnPreSelection;

            SelectionSequence = new SelectionSequence(m_FirstEntityStep, m_SecondEntityStep);
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        private void M_FirstEntityStep_OnAccept(object sender, EventArgs e)
        {
            // Only the first selected item is used; an empty selection leaves the second step
            // unchanged.
            if (m_FirstEntityStep.Selection.Count == 0) return;

            m_FirstEntitySet.Clear();
            m_FirstEntitySet.Add(m_FirstEntityStep.Selection[0]);

            // The second step is limited to the exact runtime type of the first pick, so a line
            // can only be paired with a line and a circle only with a circle.
            m_SecondEntityStep.ValidEntityTypes.Clear();
            m_SecondEntityStep.ValidEntityTypes.Add(((object)m_FirstEntityStep.Selection[0].Item).GetType());

            ISelectableItem ent = m_FirstEntityStep.Selection[0].Item;
            if (ent is Circle)
            {
                m_SecondEntityStep.StatusBarText = Resources.Resources.sConstraintSelectCircleArcOrEllipse;                
            }
            else if (ent is Line)
            {
                m_SecondEntityStep.StatusBarText = Resources.Resources.sConstraintSelectLine;                
            }
        }
        public override CommandUIControl UIProvider { get; protected set; }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (veto) { return; }

            Cleanup();

            Sketch.SketchEntity.UpdateAndInvalidate();
            Viewport.RootBlock.Entities.Regen();//Need to regen so the overlay updates
        }

        protected override void OnStart()
        {
            base.OnStart();
            // The highlight set must exist before the sequence starts, because the first step's
            // accept handler clears and fills it.
            m_FirstEntitySet = new HighlightSet(Viewport) { Color = App.Settings.SelectionSettings.HighlightAddColor };
            SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto) { return; }
            Cleanup();
        }

        /// <summary>
        /// Cancels any running sequence, removes the highlight, and detaches the pre-selection and
        /// finish handlers subscribed in the constructor.
        /// </summary>
        private void Cleanup()
        {
            SelectionSequence?.Cancel();
            m_FirstEntitySet.Clear();
            m_SecondEntityStep.OnPreSelection -= M_SecondEntityStep_OnPreSelection;
            SelectionSequence.OnSequenceFinish -= SelectionSequence_OnSequenceFinish;
        }

        private void M_SecondEntityStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            if (m_FirstEntityStep.Selection.Count == 0)
            {
                return;
            }
            SelectedItemComparer comp = new SelectedItemComparer();

            Type t = ((object)m_FirstEntityStep.Selection[0].Item).GetType();
            // Walks backwards so that RemoveAt does not shift the indices of items still to be
            // checked.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (comp.Equals(e.AddedItems[i], m_FirstEntityStep.Selection[0]))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // If either step ended empty, the sequence restarts at the first step and no
            // constraint is added.
            if (SelectionSequence[0].Selection.Count == 0 || SelectionSequence[1].Selection.Count == 0)
            {
                SelectionSequence.ResetToStep(0, true);
                return;
            }

            if (m_FirstEntityStep.Selection[0].Item is Circle)
            {
                var secondEntity = m_SecondEntityStep.Selection[0].Item as Circle;
                if (secondEntity != null)
                {
                    // Circles are passed with the flag set to true and lines with false; a second
                    // item of the other kind adds no constraint.
                    m_EqualConstraint = Sketch.SketchEntity.AddConstraintEqual(m_FirstEntityStep.Selection[0].Item as Circle, secondEntity, true);
                }
            }
            else if (m_FirstEntityStep.Selection[0].Item is Line)
            {
                var secondEntity = m_SecondEntityStep.Selection[0].Item as Line;
                if (secondEntity != null)
                {
                    m_EqualConstraint = Sketch.SketchEntity.AddConstraintEqual(m_FirstEntityStep.Selection[0].Item as Line, secondEntity, false);
                }

            }

            HandleNewConstraint(m_EqualConstraint, true);
        }
    }
}
