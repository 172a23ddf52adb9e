/*
 * Turns a picked sketch entity, or a pair of them, into a dimensional constraint through a value
 * dialog. Each Create method measures the current value from the geometry and shows it as the
 * default in SketcherUtil.UserValueUpdate at the dialog location. On a non-null result it adds the
 * constraint at the cursor's plane position and calls UpdateAndInvalidate; a null result adds no
 * constraint. Angles are shown in degrees and stored in radians, and every distance is stored as
 * the absolute value of what was entered. OverlayPointLineConstraint draws a linear-dimension
 * preview and returns its plane, and CreatePointPointConstraint picks horizontal, vertical or
 * aligned distance from the X axis of a plane passed to it.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
    public class ConstraintUtil
    {
        public static void CreateArcAngleConstraint(SketchEntity sketch, Arc arc, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation)
        {
            // The arc's domain length is taken as radians and shown in degrees, so a quarter arc
            // with span π/2 opens the dialog at 90.
            var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)Utility.RadToDeg(arc.Domain.Length), UnitTypes.Angle);
            if (v == null)
            {
                return;
            }
            // Unlike the distance methods, no Math.Abs is applied, so a negative entry stays
            // negative: entering 45 stores π/4, and entering -45 stores -π/4.
            double angle = Utility.DegToRad(v.InputNumber);
            sketch.AddConstraintAngle(arc, angle, v.Reference, mousePlaneLocation);
            sketch.UpdateAndInvalidate();
        }

        public static void CreateAngleConstraint(SketchEntity sketch, Line lineA, Line lineB, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation)
        {
            // Both lines are projected into the sketch plane as 2D segments, so the default angle
            // is measured in sketch coordinates rather than in world space.
            Segment2D l0 = GetSegment(sketch, lineA);
            Segment2D l1 = GetSegment(sketch, lineB);

            VectorClock vc = new VectorClock(l0, l1);
            Point2D commonPoint;
            Segment2D.IntersectionLine(l0, l1, out commonPoint);
            // The default angle is the length of the interval that vc.Locate returns for the
            // cursor's direction as seen from the lines' intersection point, so where the cursor
            // sits decides which angle is offered.
            Interval interval = vc.Locate(mousePlaneLocation - commonPoint, out int _);

            var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)Utility.RadToDeg(interval.Length), UnitTypes.Angle);
            if (v == null)
            {
                return;
            }
            double angle = Utility.DegToRad(v.InputNumber);
            sketch.AddConstraintAngle(lineA, lineB, mousePlaneLocation, angle, v.Reference);
            sketch.UpdateAndInvalidate();
        }

        public static void CreateLinesParallelConstraint(SketchEntity sketch, Line _l1, Line _l2, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation)
        {
            // The default is the smallest endpoint-to-other-line distance that Distance finds.
            double distance = Distance(_l1, _l2);
            var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)distance, UnitTypes.Distance);
            if (v != null)
            {
                // Unlike the other methods, v.Reference is not forwarded; the fourth argument is
                // fixed to false.
                sketch.AddConstraintLinesDistance(_l1, _l2, System.Math.Abs(v.InputNumber), false, mousePlaneLocation);
                sketch.UpdateAndInvalidate();
            }
        }


        public static void CreateRadiusConstraint(SketchEntity sketch, Arc arc, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation)
        {
            // The dialog is seeded with the arc's radius, and the entered magnitude is passed to
            // AddConstraintDiameter.
            var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)arc.Radius, UnitTypes.Distance);
            if (v != null)
            {
                sketch.AddConstraintDiameter(arc, System.Math.Abs(v.InputNumber), v.Reference, mousePlaneLocation);
                sketch.UpdateAndInvalidate();
            }
        }

        public static void CreateDiameterConstraint(SketchEntity sketch, Circle circ, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation)
        {
            var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)circ.Diameter, UnitTypes.Distance);
            if (v != null)
            {
                sketch.AddConstraintDiameter(circ, System.Math.Abs(v.InputNumber), v.Reference, mousePlaneLocation);
                sketch.UpdateAndInvalidate();
            }
        }

        public static void CreateLineLengthConstraint(SketchEntity sketch, Line line, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation)
        {
            var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)line.Length(), UnitTypes.Distance);
            if (v != null)
            {
                sketch.AddConstraintLength(line, System.Math.Abs(v.InputNumber), v.Reference, mousePlaneLocation);
                sketch.UpdateAndInvalidate();
            }
        }

        /// <summary>
        /// Sorts the two entities into one line and one point, where a Circle stands for its center
        /// point from sketch.CenterPoint. ent1 is tested first as Point, then Line, then Circle.
        /// </summary>
        public static Plane OverlayPointLineConstraint(Workspace wsp, SketchEntity sketch, Entity ent1, Entity ent2, System.Drawing.Point mouseLocation, DimensionPreviewDrawParams previewDrawParams)
        {
            Point pointEntity = null;
            Point3D pointLine = null;
            Line lineEntity = null;

            if (ent1 is Point)
            {
                pointEntity = (Point)ent1;
            }
            else if (ent1 is Line)
            {
                lineEntity = (Line)ent1;
            }
            else if ((ent1 as Circle) != null)
            {
                pointEntity = sketch.CenterPoint(ent1 as Circle);
            }

            // When ent1 was a line, ent2 may only supply the point. Otherwise ent2 may only supply
            // the line, so a point/circle followed by a line works in either order.
            if (lineEntity != null)
            {
                if ((ent2 is Point))
                {
                    pointEntity = (Point)ent2;
                }
                else if ((ent2 as Circle) != null)
                {
                    pointEntity = sketch.CenterPoint(ent2 as Circle);
                }
            }
            else if (ent2 is Line)
            {
                lineEntity = (Line)ent2;
            }

            // A pair of two lines, two points or circles, or any other entity type ends here, and
            // no preview is drawn.
            if (lineEntity == null || pointEntity == null)
            {
                return null;
            }

            // Project yields the parameter of the point's foot on the line, and PointAt turns it
            // into the 3D foot point; the preview dimension runs from the point to that foot.
            lineEntity.Project(pointEntity.Position, out double t);
            pointLine = lineEntity.PointAt(t);

            return UtilityEx.DrawLinearDimPreview(wsp, sketch.Plane, new Line(pointEntity.Position, pointLine), mouseLocation, previewDrawParams).Plane;
        }

        /// <summary>
        /// Resolves the pair exactly as OverlayPointLineConstraint does. The dialog's default is
        /// the distance from the point to its foot on the line.
        /// </summary>
        public static void CreatePointLineConstraint(SketchEntity sketch,
                                                     Entity ent1,
                                                     Entity ent2, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation, Plane plane)
        {
            Point pointEntity = null;
            Point3D pointLine = null;
            Line lineEntity = null;

            if (ent1 is Point)
            {
                pointEntity = (Point)ent1;
            }
            else if (ent1 is Line)
            {
                lineEntity = (Line)ent1;
            }
            else if ((ent1 as Circle) != null)
            {
                pointEntity = sketch.CenterPoint(ent1 as Circle);
            }

            if (lineEntity != null)
            {
                if ((ent2 is Point))
                {
                    pointEntity = (Point)ent2;
                }
                else if ((ent2 as Circle) != null)
                {
                    pointEntity = sketch.CenterPoint(ent2 as Circle);
                }
            }
            else if (ent2 is Line)
            {
                lineEntity = (Line)ent2;
            }

            if (lineEntity == null || pointEntity == null)
            {
                return;
            }

            lineEntity.Project(pointEntity.Position, out double t);
            pointLine = lineEntity.PointAt(t);

            var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)pointEntity.Position.DistanceTo(pointLine), UnitTypes.Distance);
            if (v != null)
            {
                sketch.AddConstraintPointLineDistance(pointEntity, lineEntity, System.Math.Abs(v.InputNumber), v.Reference, mousePlaneLocation);
                sketch.UpdateAndInvalidate();
            }
        }

        /// <summary>
        /// Example: sketch points (1,2) and (4,6) default to 3 when plane's X axis is parallel to
        /// the sketch X axis, to 4 when it is parallel to the sketch Y axis, and to 5 otherwise.
        /// </summary>
        public static void CreatePointPointConstraint(SketchEntity sketch,
                                                      Point _firstPoint,
                                                      Point _secondPoint, Point2D mousePlaneLocation, System.Drawing.Point dialogLocation, Plane plane)
        {
            // Without a plane there is nothing to orient by, so no dialog is shown.
            if (plane == null)
            {
                return;
            }

            if (Vector3D.AreParallel(plane.AxisX, sketch.Plane.AxisX))
            {
                // Both points are projected into sketch coordinates, and only their X difference
                // is kept.
                var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)System.Math.Abs(sketch.Plane.Project(_firstPoint.Position).X - sketch.Plane.Project(_secondPoint.Position).X), UnitTypes.Distance);
                if (v != null)
                {
                    sketch.AddConstraintHorizontalPointsDistance(_firstPoint, _secondPoint, System.Math.Abs(v.InputNumber), v.Reference, mousePlaneLocation);
                }
            }
            else if (Vector3D.AreParallel(plane.AxisX, sketch.Plane.AxisY))
            {
                var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)System.Math.Abs(sketch.Plane.Project(_firstPoint.Position).Y - sketch.Plane.Project(_secondPoint.Position).Y), UnitTypes.Distance);
                if (v != null)
                {
                    sketch.AddConstraintVerticalPointsDistance(_firstPoint, _secondPoint, System.Math.Abs(v.InputNumber), v.Reference, mousePlaneLocation);
                }
            }
            else
            {
                var v = SketcherUtil.UserValueUpdate(dialogLocation, (decimal)_firstPoint.Position.DistanceTo(_secondPoint.Position), UnitTypes.Distance);
                if (v != null)
                {
                    sketch.AddConstraintAlignedPointsDistance(_firstPoint, _secondPoint, System.Math.Abs(v.InputNumber), v.Reference, mousePlaneLocation);
                }
            }

            // This runs in every branch that has a plane, even when the dialog was cancelled.
            sketch.UpdateAndInvalidate();
        }

        /// <summary>
        /// Builds a 2D segment from the line's endpoints projected onto the sketch plane.
        /// </summary>
        static Segment2D GetSegment(SketchEntity sketch, Line line)
        {
            return new Segment2D(sketch.Plane.Project(line.StartPoint), sketch.Plane.Project(line.EndPoint));
        }

        /// <summary>
        /// Returns the smallest of four distances, each from one line's endpoint to its closest
        /// point on the other line. For l1 from (0,0) to (10,0) and l2 from (2,3) to (8,3), the
        /// first two distances are both 3.
        /// </summary>
        private static double Distance(Line l1, Line l2)
        {
            l1.ClosestPointTo(l2.StartPoint, out double t);
            Point3D p = l1.PointAt(t);
            double distA = p.DistanceTo(l2.StartPoint);

            l1.ClosestPointTo(l2.EndPoint, out t);
            p = l1.PointAt(t);
            double distB = System.Math.Min(distA, p.DistanceTo(l2.EndPoint));

            l2.ClosestPointTo(l1.StartPoint, out t);
            p = l2.PointAt(t);
            double distC = System.Math.Min(distB, p.DistanceTo(l1.StartPoint));

            l2.ClosestPointTo(l1.EndPoint, out t);
            p = l2.PointAt(t);
            double distD = System.Math.Min(distC, p.DistanceTo(l1.EndPoint));

            return distD;
        }
    }
}
