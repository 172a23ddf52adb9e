/*
 * Represents a machine move along a circular arc, or along a full circle when start and end
 * coincide, in the coordinates of its parent group. The curve lives in MoveCurve. It is either the
 * Arc passed in or is built by UpdateMoveCurve from LocalCenter, LocalStart, LocalEnd and Flipped,
 * and UpdateMoveCurve reverses it when needed so that it begins at LocalStart. The sampling
 * methods tessellate that curve and blend the stored start and end tool normals by progress along
 * it. They reverse their results when the tessellation runs from the end, and they can map
 * everything through the parent's global frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System.Globalization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Lightweight circular or arc move.
    /// </summary>
    public class ArcMove : ACAMMove
    {
        /// <summary>
        /// Center and radius are taken from the cloned curve of the other move rather than from its
        /// properties, and CopyMoveData then brings over the remaining move data from other.
        /// </summary>
        public ArcMove(ArcMove other)
            : base(other)
        {
            Circle moveArc = ((ICloneable)other.MoveCurve).Clone() as Circle;
            LocalCenter = (Point3D)((Point2D)moveArc.Center).Clone();
            Radius = moveArc.Radius;
            Flipped = other.Flipped;
            MoveCurve = moveArc;
            CopyMoveData(other);
        }

        /// <summary>
        /// Restores a move written by ConvertToXElement, reading back the Center child and the
        /// Radius and Flipped attributes. Radius is parsed with the invariant culture, which
        /// matches the culture-independent text that XAttribute writes for a double, and
        /// Boolean.Parse accepts the true/false text written for Flipped. A missing attribute
        /// throws. UpdateMoveCurve then rebuilds the curve from the restored points.
        /// </summary>
        public ArcMove(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            LocalCenter = elmt.Element("Center").FromXElement();
            Radius = double.Parse(elmt.Attribute("Radius").Value, CultureInfo.InvariantCulture);
            Flipped = Boolean.Parse(elmt.Attribute("Flipped").Value);
            UpdateMoveCurve();
        }

        /// <summary>
        /// Start and end come from the arc's own end points and the given arc becomes MoveCurve as
        /// it is, so the flipped flag is only recorded here and is not checked against the arc's
        /// sweep.
        /// </summary>
        public ArcMove(Project p, Arc moveCurveArc, Vector3D localStartNormal, Vector3D localEndNormal, bool flipped = false)
            : base(p, moveCurveArc.StartPoint, moveCurveArc.EndPoint, localStartNormal, localEndNormal)
        {
            LocalCenter = (Point3D)((Point2D)moveCurveArc.Center).Clone();
            Radius = moveCurveArc.Radius;
            Flipped = flipped;
            MoveCurve = moveCurveArc;
        }

        /// <summary>
        /// The radius argument is stored in Radius, but when start and end differ UpdateMoveCurve
        /// takes the arc radius from the distance between center and start. Radius only sizes the
        /// curve in the full-circle case.
        /// </summary>
        public ArcMove(Project project, Point3D localCenter, Point3D localStart, Point3D localEnd, double radius,
            bool flip, Vector3D localStartNormal, Vector3D localEndNormal)
            : base(project, localStart, localEnd, localStartNormal, localEndNormal)
        {
            LocalCenter = localCenter;
            Radius = radius;
            Flipped = flip;
            UpdateMoveCurve();
        }

        /// <summary>
        /// Sweep side passed to the Arc constructor. UpdateMoveCurve may toggle it to keep the
        /// sweep at 180 degrees or less, and Flip toggles it.
        /// </summary>
        public bool Flipped
        {
            get;
            private set;
        }

        /// <summary>
        /// Converts through the parent group's global frame in both directions, so ParentGroup must
        /// be set before this is read or written.
        /// </summary>
        public Point3D GlobalCenter
        {
            get
            {
                return ParentGroup.GlobalFrame.ToGlobalPoint(LocalCenter);
            }
            set
            {
                LocalCenter = ParentGroup.GlobalFrame.ToLocalPoint(value);
            }
        }

        public Point3D LocalCenter
        {
            get;
            set;
        }

        public double Radius
        {
            get;
            private set;
        }

        public override ACAMNode Clone()
        {
            return new ArcMove(this);
        }

        /// <summary>
        /// The attribute and element names written here must match those read by the XML
        /// constructor.
        /// </summary>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("Radius", Radius);
            elmt.SetAttributeValue("Flipped", Flipped);
            elmt.Add(LocalCenter.ToXElement("Center"));
            return elmt;
        }

        /// <summary>
        /// Swaps the end points and reverses the curve so that LocalStart still sits at the curve's
        /// start; the tool normals are not swapped here.
        /// </summary>
        public void Flip()
        {
            var tmp = LocalStart;
            LocalStart = LocalEnd;
            LocalEnd = tmp;
            MoveCurve.Reverse();
            Flipped = !Flipped;
        }

        /// <summary>
        /// Sampled in the move's local coordinates; tol goes straight to the curve's own linear
        /// approximation.
        /// </summary>
        public override IEnumerable<Point3D> GetLinearApproximation(double tol = 0.01)
        {
            return MoveCurve.LinearApproximation(tol);
        }

        /// <summary>
        /// Builds the tool frame at a fraction of the way along the arc. The stored start and end
        /// normals are re-expressed in radial frames, whose X runs from the center to the end point
        /// and whose Z is the arc plane normal. They are slerped and then mapped back through the
        /// radial frame at the current point, so the normal keeps its angle to the radius as it
        /// turns. Example: center (0,0,0), start (1,0,0) and end (0,1,0) give plane normal (0,0,1).
        /// When start and end are opposite about the center, the cross product is zero and the
        /// frames are degenerate.
        /// </summary>
        public override Frame GetLocalTargetFrame(double normalizedProgress)
        {
            //Tangent and normals interpolated directly.
            var startLocalX = new Vector3D(LocalCenter, LocalStart);
            var endLocalX = new Vector3D(LocalCenter, LocalEnd);
            startLocalX.Normalize();
            endLocalX.Normalize();
            var startLocalZ = Vector3D.Cross(startLocalX, endLocalX);

            var localStartFrame = Frame.FromXZAxes(LocalCenter, startLocalX, startLocalZ);
            var localEndFrame = Frame.FromXZAxes(LocalCenter, endLocalX, startLocalZ);
            var localStartNormal = localStartFrame.ToLocalVector(LocalStartNormal);
            var localEndNormal = localEndFrame.ToLocalVector(LocalEndNormal);

            var localNormal = localStartNormal.Slerp(localEndNormal, normalizedProgress);
            localNormal.Normalize();

            // ParameterAt maps the 0..1 progress onto the curve's parameter domain, so progress
            // follows the curve's own direction; for the quarter arc above, 0.5 lands near
            // (0.707,0.707,0).
            var parameter = MoveCurve.Domain.ParameterAt(normalizedProgress);
            var point = MoveCurve.PointAt(parameter);
            var localX = new Vector3D(LocalCenter, point);
            var globalY = Frame.FromXZAxes(point, localX, startLocalZ).ToGlobalVector(localNormal);
            var globalX = MoveCurve.TangentAt(parameter);

            // The result's X axis is the curve tangent, and the interpolated normal is passed as
            // its Z direction.
            return Frame.FromXZAxes(point, globalX, globalY);
        }

        /// <summary>
        /// Works like GetPointsAndNormals, but it also returns tangents and carries each normal
        /// through Frame.Lerp between the start and end radial frames.
        /// </summary>
        public override void GetPointsNormalsAndTangents(double tolerance, bool global, out Point3D[] points, out Vector3D[] normals,
            out Vector3D[] tangents)
        {
            points = MoveCurve.ComputeTessellation(tolerance);
            normals = new Vector3D[points.Length];
            tangents = new Vector3D[points.Length];
            
            //Tangent and normals interpolated directly.
            var startLocalX = new Vector3D(LocalCenter, LocalStart);
            var endLocalX = new Vector3D(LocalCenter, LocalEnd);
            startLocalX.Normalize();
            endLocalX.Normalize();
            var startLocalZ = Vector3D.Cross(startLocalX, endLocalX);

            var localStartFrame = Frame.FromXZAxes(LocalCenter, startLocalX, startLocalZ);
            var localEndFrame = Frame.FromXZAxes(LocalCenter, endLocalX, startLocalZ);
            var localStartNormal = localStartFrame.ToLocalVector(LocalStartNormal);
            var localEndNormal = localEndFrame.ToLocalVector(LocalEndNormal);

            for (int i = 0; i < points.Length; i++)
            {
                double parameter;
                // Each tessellated point is projected back onto the curve to recover its
                // parameter, which is then scaled to 0..1 over the domain. With domain [0, π/2], a
                // point at parameter π/4 gets progress 0.5.
                MoveCurve.ClosestPointTo(points[i], out parameter);
                var normalizedProgress = (parameter - MoveCurve.Domain.t0) / (MoveCurve.Domain.t1 - MoveCurve.Domain.t0);

                var localNormal = localStartNormal.Slerp(localEndNormal, normalizedProgress);
                var currentNormal = Frame.Lerp(localStartFrame, localEndFrame, normalizedProgress, true).ToGlobalVector(localNormal);
                normals[i] = currentNormal;
                tangents[i] = MoveCurve.TangentAt(parameter);
            }

            //If the first point of this arc is not the local start, its direction is reversed.
            if (points[0].DistanceToSqu(LocalStart) > 0.001)
            {
                // The test uses squared distance, so a first point more than about 0.032 from
                // LocalStart counts as the wrong end. Tangents are negated as well as reordered so
                // that they point along the direction of travel.
                Array.Reverse(points);
                Array.Reverse(normals);
                Array.Reverse(tangents);
                for (int i = 0; i < tangents.Length; i++)
                    tangents[i] = tangents[i] * (-1);
            }

            if (global)
            {
                // Without a parent, the identity transformation leaves the local values unchanged.
                // Normals and tangents go through the same matrix as the points.
                var transform = Parent != null ? Parent.GlobalFrame.GetTransform() : new Transformation(1);
                for (int i = 0; i < points.Length; i++)
                {
                    points[i].TransformBy(transform);
                    normals[i].TransformBy(transform);
                    tangents[i].TransformBy(transform);
                }
            }
        }

        /// <summary>
        /// Tessellates the curve and orders the points from LocalStart, without normals.
        /// </summary>
        public override Point3D[] GetPoints(double tolerance, bool global)
        {
            var points = MoveCurve.ComputeTessellation(tolerance);

            //If the first point of this arc is not the local start, its direction is reversed.
            if (points[0].DistanceToSqu(LocalStart) > 0.001)
                Array.Reverse(points);

            if (global)
            {
                var transform = Parent != null ? Parent.GlobalFrame.GetTransform() : new Transformation(1);
                for (int i = 0; i < points.Length; i++)
                    points[i].TransformBy(transform);
            }
            return points;
        }

        /// <summary>
        /// Samples the same way as GetPointsNormalsAndTangents. The difference is that the radial X
        /// axis is slerped directly between start and end, and a frame is rebuilt at the center for
        /// each point instead of using Frame.Lerp.
        /// </summary>
        public override (Point3D[], Vector3D[]) GetPointsAndNormals(double tolerance, bool global)
        {
            var points = MoveCurve.ComputeTessellation(tolerance);
            var normals = new Vector3D[points.Length];

            var startLocalX = new Vector3D(LocalCenter, LocalStart);
            var endLocalX = new Vector3D(LocalCenter, LocalEnd);
            startLocalX.Normalize();
            endLocalX.Normalize();
            var startLocalZ = Vector3D.Cross(startLocalX, endLocalX);

            var localStartFrame = Frame.FromXZAxes(LocalCenter, startLocalX, startLocalZ);
            var localEndFrame = Frame.FromXZAxes(LocalCenter, endLocalX, startLocalZ);
            var localStartNormal = localStartFrame.ToLocalVector(LocalStartNormal);
            var localEndNormal = localEndFrame.ToLocalVector(LocalEndNormal);
            
            for (int i = 0; i < points.Length; i++)
            {
                double parameter;
                MoveCurve.ClosestPointTo(points[i], out parameter);
                var normalizedProgress = (parameter - MoveCurve.Domain.t0) / (MoveCurve.Domain.t1 - MoveCurve.Domain.t0);

                var localNormal = localStartNormal.Slerp(localEndNormal, normalizedProgress);
                var localX = localStartFrame.X.Slerp(localEndFrame.X, normalizedProgress);
                localX.Normalize();
                var outFrame = Frame.FromXZAxes(LocalCenter, localX, startLocalZ);
                var currentNormal = outFrame.ToGlobalVector(localNormal);
                normals[i] = currentNormal;
            }

            //If the first point of this arc is not the local start, its direction is reversed.
            if (points[0].DistanceToSqu(LocalStart) > 0.001)
            {
                Array.Reverse(points);
                Array.Reverse(normals);
            }

            if (global)
            {
                var transform = Parent != null ? Parent.GlobalFrame.GetTransform() : new Transformation(1);
                for (int i = 0; i < points.Length; i++)
                {
                    points[i].TransformBy(transform);
                    normals[i].TransformBy(transform);
                }
            }

            return (points, normals);
        }

        /// <summary>
        /// Reversing an arc is the same operation as Flip.
        /// </summary>
        public override void Reverse()
        {
            Flip();
        }

        public override string ToString()
        {
            return String.Format("{0} LocalCenter:\"{1}\" LocalMidPoint:{2}", base.ToString(), LocalCenter,
                (MoveCurve as Arc)?.MidPoint);
        }

        protected override void UpdateMoveCurve()
        {
            // Start and end within 0.001 of each other cannot define an arc, so that case falls
            // through to the full circle below.
            if (LocalStart.DistanceTo(LocalEnd) > 0.001)
            {
                var start = new Vector3D(LocalCenter, LocalStart);
                var end = new Vector3D(LocalCenter, LocalEnd);
                // The cross product of the two radii sets the arc plane; it is zero when center,
                // start and end are collinear.
                var planeNormal = Vector3D.Cross(start, end);

                var plane = new Plane(LocalCenter, planeNormal.NormalizedCopy());
                // The arc radius comes from the points, not from the Radius property.
                var radius = LocalStart.DistanceTo(LocalCenter);

                var testArc = new Arc(plane, LocalCenter, radius, LocalStart, LocalEnd, Flipped);
                // Keeps the shorter of the two sweeps. For start (1,0,0) and end (0,1,0) about the
                // origin, one side sweeps 90 degrees and the other 270, so a 270 degree result
                // flips the side and rebuilds the 90 degree arc. A sweep of exactly 180 is kept.
                if (Math.Abs(testArc.AngleInDegrees) > 180)
                {
                    Flipped = !Flipped;
                    testArc = new Arc(plane, LocalCenter, radius, LocalStart, LocalEnd, Flipped);
                }

                MoveCurve = testArc;
            }
            else
            {
                //There is no arc to be found given these points. Getting a generic circle.
                var orientation = new Vector3D(LocalCenter, LocalStart);
                Vector3D xDir = null;
                // The full-circle plane needs an axis perpendicular to the radius. Crossing with Z
                // is poor when the radius is nearly along Z, so the negative X axis is used
                // instead.
                if (Math.Abs(orientation.Z) < 0.99) xDir = Vector3D.Cross(Vector3D.AxisZ, orientation);
                else xDir = Vector3D.Cross(Vector3D.AxisX * -1, orientation);
                orientation.Normalize(); xDir.Normalize();
                var plane = new Plane(LocalCenter, orientation, xDir);
                // Only this branch uses the Radius property.
                MoveCurve = new Circle(plane, Radius);
            }

            // Whichever curve was built is reversed if its end is nearer LocalStart than its
            // start, so that sampling and progress begin at LocalStart.
            if (MoveCurve.StartPoint.DistanceTo(LocalStart) > MoveCurve.EndPoint.DistanceTo(LocalStart))
            {
                MoveCurve.Reverse();
            }
        }
    }
}
