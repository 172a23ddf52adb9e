/*
 * Places a new point at the parametric middle of a picked sketch curve and constrains it as that
 * curve's midpoint. One selection step, filtered to ICurve, starts in OnStart. When it finishes,
 * the handler evaluates the curve at the middle of its domain and projects the result into sketch
 * 2D coordinates. It then adds a point there, adds the midpoint constraint and passes the
 * constraint to HandleNewConstraint. Picking nothing or a Point restarts the selection, and any
 * exception inside the handler is swallowed. Accept and cancel stop the sequence unless the base
 * class vetoes; accept also redraws the sketch and scene.
 */
using System;
using System.Collections.Generic;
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
    public class SketchMidpointConstraint : ASketchCommand
    {
        #region Private Fields

        /// <summary>
        /// Holds the constraint made by the most recent successful pick; it is assigned only in the
        /// finish handler.
        /// </summary>
        private MidPointVisualConstraint m_MidPointConstraint = null;
        private ASelectionStep m_FirstEntity;

        #endregion

        #region Construction

        public SketchMidpointConstraint() : base(
            true,
            true,
            false,
            typeof(SketchMidpointConstraint).Name,
            typeof(SketchMidpointConstraint).FullName,
            typeof(SketchMidpointConstraint).Name,
            string.Empty)
        {
            UIProvider = null;

            // The filter admits any ICurve; Points are rejected later in the finish handler.
            m_FirstEntity = new EntityByTypeSelection(new List<Type> { typeof(ICurve) }, SelectionModes.Add, SelectionFilterTypes.PickBox, Resources.Resources.sConstraintSelectPointOrLine);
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
            try
            {
                if (SelectionSequence[0].Selection.Count == 0)
                {
                    // Initial entity not selected, reset sequence
                    SelectionSequence.ResetToStep(0, true);
                    return;
                }

                Entity selectedEntity = m_FirstEntity.Selection[0].Item as Entity;
                Point3D pointOnEntity = null;
                // Points are excluded because a midpoint needs a curve with length, so picking one
                // restarts the selection.
                if (selectedEntity is ICurve && !(selectedEntity is Point))
                {
                    ICurve curve = (ICurve)selectedEntity;

                    //calculate the mid point
                    pointOnEntity = curve.PointAt(curve.Domain.Mid);

                    // A null result ends the handler without resetting the sequence.
                    if (pointOnEntity == null)
                        return;

                    // The 3D point is mapped onto the sketch plane, because AddPoint takes 2D
                    // sketch coordinates.
                    Point2D midPoint = Sketch.Project(pointOnEntity);
                    Point newPoint = Sketch.SketchEntity.AddPoint(midPoint);

                    // The constraint links the newly added point to the picked curve, which keeps
                    // the point at that curve's middle.
                    m_MidPointConstraint = Sketch.SketchEntity.AddConstraintMidPoint(newPoint, selectedEntity);
                    HandleNewConstraint(m_MidPointConstraint, true);
                }
                else
                {
                    // Picked entity has no extent, reset sequence
                    SelectionSequence.ResetToStep(0, true);
                }
            }
            catch (Exception) { }
        }

        #endregion
    }
}
