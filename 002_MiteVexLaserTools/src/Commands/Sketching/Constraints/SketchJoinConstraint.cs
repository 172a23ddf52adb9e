/*
 * Joins two sketch entities with a coincident-style join constraint. In normal mode this joins a
 * point and another curve; in concentric mode it joins the centre points of two circles or
 * ellipses. Two selection steps run in order. Accepting the first step narrows the second step to
 * points when the first pick is not a point, and keeps the first pick highlighted through a
 * HighlightSet that OnStart creates. While the second pick is made, preselection swaps the
 * already-picked item for other same-type items under the cursor. When the sequence finishes, the
 * handler rejects missing, identical or already-coincident picks and otherwise hands the new
 * constraint to HandleNewConstraint; Cleanup then unhooks every handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class SketchJoinConstraint : ASketchCommand
    {
        #region Private Fields
        /// <summary>
        /// Fixed by the constructor argument. It decides the step filters, the viewport filter in
        /// OnStart and which branch the finish handler takes.
        /// </summary>
        private bool m_ConcentricCommandMode = false;
        private ASelectionStep m_FirstPointStep;
        private ASelectionStep m_SecondPointStep;
        /// <summary>
        /// Created in OnStart, not in the constructor, so the accept handler and Cleanup rely on
        /// OnStart having run first.
        /// </summary>
        private HighlightSet m_FirstEntitySet;

        #endregion

        #region Construction

        public SketchJoinConstraint(bool concentric) : base(
            true,
            true,
            false,
            typeof(SketchJoinConstraint).Name,
            typeof(SketchJoinConstraint).FullName,
            typeof(SketchJoinConstraint).Name,
            string.Empty)
        {
            UIProvider = null;

            m_ConcentricCommandMode = concentric;
            if (m_ConcentricCommandMode)
            {
                // Both steps take only circles and ellipses, which lets the finish handler read a
                // centre point from each pick.
                m_FirstPointStep = new EntityByTypeSelection(new List<Type> { typeof(Circle), typeof(Ellipse) },
                    SelectionModes.Add, SelectionFilterTypes.PickBox, Resources.Resources.sConstraintSelectCircleArcOrEllipse);
                m_SecondPointStep = new EntityByTypeSelection(new List<Type> { typeof(Circle), typeof(Ellipse) },
                    SelectionModes.Add, SelectionFilterTypes.PickBox, Resources.Resources.sConstraintSelectCircleArcOrEllipse);
            }
            else
            {
                // Both steps start on the ICurve filter; the first step's accept handler may later
                // narrow the second one.
                m_FirstPointStep = new EntityByTypeSelection(new List<Type> { typeof(ICurve) },
                    SelectionModes.Add, SelectionFilterTypes.PickBox, Resources.Resources.sConstraintSelectSketchEntity);
                m_SecondPointStep = new EntityByTypeSelection(new List<Type> { typeof(ICurve) },
                    SelectionModes.Add, SelectionFilterTypes.PickBox, Resources.Resources.sConstraintSelectSketchEntity);
            }

            m_FirstPointStep.OnPreSelection += M_FirstPointStep_OnPreSelection;
            m_SecondPointStep.OnPreSelection += M_SecondPointStep_OnPreSelection;
            m_FirstPointStep.OnAccept += M_FirstPointStep_OnAccept;

            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_FirstPointStep, m_SecondPointStep });
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        private void M_FirstPointStep_OnAccept(object sender, EventArgs e)
        {
            // If the first pick is a curve that is not a point, the second pick must be a Point,
            // so a join always has a point on one side. For example, a Line picked first limits
            // the second step to points and shows the point prompt. A Point picked first leaves
            // the second step on the ICurve filter.
            if (!m_ConcentricCommandMode && m_FirstPointStep.Selection.Count > 0 && !(m_FirstPointStep.Selection[0].Item is Point))
            {
                m_SecondPointStep.ValidEntityTypes.Clear();
                m_SecondPointStep.ValidEntityTypes.Add(typeof(Point));
                m_SecondPointStep.StatusBarText = Resources.Resources.sConstraintSelectPoint;                    
            }

            // The first pick stays highlighted while the second is chosen, when the first step
            // has a selection.
            m_FirstEntitySet.Clear();
            if (m_FirstPointStep.Selection.Count > 0)
                m_FirstEntitySet.Add(m_FirstPointStep.Selection[0]);
        }

        private void M_SecondPointStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // only do joining preselection for point to point constraints
            if (m_ConcentricCommandMode) return;

            SelectedItemComparer comparer = new SelectedItemComparer();
            // The loop walks backwards because items are removed by index. Items appended by
            // AddRange land beyond the current index and are not revisited.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                SelectedItem selectedItem = e.AddedItems[i];
                // This reads the first step's pick at index 0, so the first step must hold a
                // selection when second-step preselection runs.
                if (comparer.Equals(selectedItem, m_FirstPointStep.Selection[0]))
                {
                    // The item under cursor was already selected as first point, perform additional preselection during second point selection
                    e.AddedItems.RemoveAt(i);
                    // Other items under the cursor of exactly the same runtime type replace the
                    // duplicate. For example, when two points sit on top of each other, hovering
                    // the first-picked one again offers the other point instead.
                    SelectedItem[] itemsUnderMouse = Viewport.SelectionMgr.GetAllItemsUnderMouseCursor(Viewport.MouseLocation.Value);
                    e.AddedItems.AddRange(itemsUnderMouse.Where(si => !ReferenceEquals(si.Item, selectedItem.Item) 
                            && si.Item.GetType() == selectedItem.Item.GetType()));
                }        
            }
        }

        private void M_FirstPointStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            //nothing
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

            Cleanup();

            Sketch.SketchEntity.UpdateAndInvalidate();
            Viewport.RootBlock.Entities.Regen();   
        }

        protected override void OnStart()
        {
            base.OnStart();

            if (m_ConcentricCommandMode)
            {
                // In concentric mode, the viewport's own entity filter swaps the generic Entity
                // type for Circle.
                Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Remove(typeof(Entity));
                Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof(Circle));
            }
            // The highlight set must exist before the first step can be accepted, because its
            // accept handler clears and fills this set.
            m_FirstEntitySet = new HighlightSet(Viewport)
            {
                Color = App.Settings.SelectionSettings.HighlightAddColor
            };

            SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;

            Cleanup();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Besides cancelling the sequence, this removes the highlight and detaches all four
        /// handlers hooked in the constructor.
        /// </summary>
        private void Cleanup()
        {
            SelectionSequence?.Cancel();
            m_FirstEntitySet.Clear();

            m_FirstPointStep.OnPreSelection -= M_FirstPointStep_OnPreSelection;
            m_SecondPointStep.OnPreSelection -= M_SecondPointStep_OnPreSelection;
            m_FirstPointStep.OnAccept -= M_FirstPointStep_OnAccept;
            SelectionSequence.OnSequenceFinish -= SelectionSequence_OnSequenceFinish;
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // Both steps need a pick; if either is empty, picking restarts from the first step.
            if ((SelectionSequence[0].Selection.Count == 0) || (SelectionSequence[1].Selection.Count == 0))
            {
                // reset sequence
                SelectionSequence.ResetToStep(0, true);
                return;
            }

            VisualConstraint constraint = null;
            if (m_ConcentricCommandMode)
            {
                ISelectableItem item = m_FirstPointStep.Selection[0].Item;
                Point point1 = null;
                Point point2 = null;
                // A circle or ellipse pick gives its centre point through the sketch entity. Any
                // other item leaves the point null, and the null is passed on unchanged.
                Circle circle1 = item as Circle;
                if (circle1 != null)
                {
                    point1 = Sketch.SketchEntity.CenterPoint(circle1);
                }
                else
                {
                    Ellipse ellipse1 = item as Ellipse;
                    if (ellipse1 != null)
                    {
                        point1 = Sketch.SketchEntity.CenterPoint(ellipse1);
                    }
                }

                item = m_SecondPointStep.Selection[0].Item;
                Circle circle2 = item as Circle;
                if (circle2 != null)
                {
                    point2 = Sketch.SketchEntity.CenterPoint(circle2);
                }
                else
                {
                    Ellipse ellipse2 = item as Ellipse;
                    if (ellipse2 != null)
                    {
                        point2 = Sketch.SketchEntity.CenterPoint(ellipse2);
                    }
                }

                constraint = Sketch.SketchEntity.AddConstraintJoin(point1, point2);
                HandleNewConstraint(constraint, true);
            }
            else
            {
                Entity firstPointFirstEntity = m_FirstPointStep.Selection[0].Item as Entity;
                Entity secondPointFirstEntity = m_SecondPointStep.Selection[0].Item as Entity;

                // This compares references, so picking the same entity in both steps shows a
                // message and restarts picking.
                if (firstPointFirstEntity == secondPointFirstEntity)
                {
                    XtraMessageBox.Show(Resources.Resources.sConstraintSelectedPointsIdentical);
                    SelectionSequence.ResetToStep(0, true);
                    return;
                }

                Entity entityA;
                // After this block, pointFirstEntity holds a Point and entityA holds the other
                // entity, whatever order they were picked in. For example, picking Line then Point
                // gives entityA = Line and pointFirstEntity = Point. Picking Point then Line gives
                // the same result.
                Point pointFirstEntity = firstPointFirstEntity as Point;
                if (pointFirstEntity != null) 
                {
                    entityA = secondPointFirstEntity;
                }
                else
                {
                    entityA = firstPointFirstEntity;
                    pointFirstEntity = secondPointFirstEntity as Point;
                }

                try
                {
                    // A coincident constraint shared by both entities means they are already
                    // joined. Exceptions from this lookup are swallowed, and the join is then
                    // created anyway.
                    VisualConstraint[] existingBeforeJoin = Sketch.SketchEntity.GetConstraints(firstPointFirstEntity);
                    VisualConstraint[] existingSecond = Sketch.SketchEntity.GetConstraints(secondPointFirstEntity);
                    if (existingBeforeJoin.Where(ef => existingSecond.Contains(ef)).Any(ib => ib is CoincidentVisualConstraint))
                    {
                        XtraMessageBox.Show(Resources.Resources.sMessageConstraintAlreadyExists);
                        SelectionSequence.ResetToStep(0, true);
                        return;
                    }
                }
                catch (Exception) { }

                // The point comes first in the call, followed by the other entity.
                constraint = Sketch.SketchEntity.AddConstraintJoin(pointFirstEntity, entityA);
                HandleNewConstraint(constraint, true);
            }
        }

        #endregion
    }
}
