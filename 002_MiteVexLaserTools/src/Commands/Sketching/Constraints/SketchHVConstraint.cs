/*
 * Adds a horizontal or vertical constraint to the active sketch, choosing between the two from how
 * the geometry lies in the sketch plane. Two selection steps run in order: the first takes a line
 * or a sketch point, and the second takes only a sketch point. When the first pick is a line, it
 * is constrained as soon as the selection changes. When the first pick is a point, nothing happens
 * until a point arrives in the second step, and then the pair is constrained. Accepting or
 * cancelling the command cancels the selection sequence.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Geometry;
using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class SketchHVConstraint : ASketchCommand
    {
        #region Members

        /// <summary>
        /// First step; both Line entities and sketch Points pass it, so the first pick decides
        /// whether the command constrains one line or a pair of points.
        /// </summary>
        private ASelectionStep m_SelectionStepA;

        /// <summary>
        /// Second step; it is used only for the second point of a point pair.
        /// </summary>
        private ASelectionStep m_SelectionStepB;
        #endregion

        #region Constructor

        public SketchHVConstraint() : base(true, true, false, typeof(SketchHVConstraint).Name,
                                    typeof(SketchHVConstraint).FullName, typeof(SketchHVConstraint).Name, string.Empty)

        {
            UIProvider = null;

            m_SelectionStepA = new EntityByTypeSelection(new List<Type>() { typeof(Line), typeof(Point) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.Entity | SelectionFilterTypes.SketchPoint, Resources.Resources.sConstraintSelectPointOrLine, 1);

            m_SelectionStepB = new EntityByTypeSelection(new List<Type>() { typeof(Point) }, SelectionModes.AddRange,
                                 SelectionFilterTypes.SketchPoint, Resources.Resources.sConstraintSelectPointOrLine, 1);

            // These handlers react to selection changes rather than to step acceptance, so a
            // constraint is added as soon as a usable pick exists.
            m_SelectionStepA.OnSelectionChanged += M_SelectionStepA_OnSelectionChanged;
            m_SelectionStepB.OnSelectionChanged += M_SelectionStepB_OnSelectionChanged;


            // Step A must come first, because step B's handler reads step A's selection.
            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_SelectionStepA, m_SelectionStepB });


        }

        public override CommandUIControl UIProvider { get; protected set; }


        /// <summary>
        /// Unless vetoed, the sequence is cancelled and then the sketch is updated and the root
        /// entities regenerated, so that added constraints are shown.
        /// </summary>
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

        }
        #endregion

        #region Utilities

        /// <summary>
        /// Needs a selection in both steps, and both first items must be Points; if step A holds a
        /// line, point1 is null and nothing is added.
        /// </summary>
        private void M_SelectionStepB_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_SelectionStepA.Selection.Count == 0 || m_SelectionStepB.Selection.Count == 0)
                return;

            Point point1 = m_SelectionStepA.Selection[0].Item as Point;
            Point point2 = m_SelectionStepB.Selection[0].Item as Point;
            if (point1 == null || point2 == null)
                return;

            // The vector from point1 to point2 is expressed in the sketch plane's frame, so the
            // test uses sketch axes, not world axes. A local vector (5, 2) gives 5 > 2, so
            // horizontal; (1, 3) gives vertical; equal magnitudes such as (2, 2) fail the strict
            // test and give vertical.
            Vector3D vec = new Vector3D(point1.Position, point2.Position);
            Frame frame = new Frame(Sketch.Plane.Geometry);
            var localVector = frame.ToLocalVector(vec);

            VisualConstraint constraint;

            if (Math.Abs(localVector.X) > Math.Abs(localVector.Y))
            {
                constraint = Sketch.SketchEntity.AddConstraintHorizontal(point1, point2);
            }
            else
            {
                constraint = Sketch.SketchEntity.AddConstraintVertical(point1, point2);
            }
            HandleNewConstraint(constraint, true);
        }

        /// <summary>
        /// Only the first selected item is used; if it is a Point, line1 is null and the pair is
        /// left to step B's handler.
        /// </summary>
        private void M_SelectionStepA_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var step = m_SelectionStepA;
            if (step.Selection.Count == 0)
                return;
            VisualConstraint constraint;
            Vector3D localVector;
            var line1 = step.Selection[0].Item as Line;
            if (line1 != null)
            {
                // The line direction is tested the same way in plane coordinates: (0.9, 0.1) gives
                // horizontal, while (0.6, 0.8) and (0.7, 0.7) give vertical.
                localVector = new Frame(Sketch.Plane.Geometry).ToLocalVector(line1.Direction);

                if (Math.Abs(localVector.X) > Math.Abs(localVector.Y))
                {
                    constraint = Sketch.SketchEntity.AddConstraintHorizontal(line1);
                }
                else
                {
                    constraint = Sketch.SketchEntity.AddConstraintVertical(line1);
                }
                HandleNewConstraint(constraint, true);
            }

        }
        #endregion
    }
}
