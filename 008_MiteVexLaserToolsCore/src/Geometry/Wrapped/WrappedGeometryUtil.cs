/*
 * Converts paths between a developed plane and the surface of a cylinder or cone, and supplies the
 * angle and tolerance arithmetic used by that conversion. In the plane, X is arc length around the
 * axis and Y is height along the local Z axis of a reference frame. The unwrap methods work in
 * that frame's local coordinates. They keep consecutive angles continuous by choosing the smallest
 * jump, so a path crossing the ±π seam does not fold back. The wrap methods resample long contours
 * and map each point back onto the surface, then into global coordinates. The interval helpers
 * bound a point set by the corners of an oriented box fitted to it.
 */
using g3;
using MiteVex.LaserTools.Core.Conversions;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Geometry.Wrapped
{
    public class WrappedGeometryUtil
    {
        /// <summary>
        /// Each point uses its own distance from the local Z axis as radius. For example, local (0,
        /// 10, 5) after a previous angle of 0 gives an angle of π/2 and the plane point (15.71, 5,
        /// 0). The returned path stays in developed-plane coordinates.
        /// </summary>
        public static LinearPath UnwrapCylindricalPathUsingArcLength(LinearPath contour, Frame globalPartFrame, Frame localRefFrame)
        {
            List<Point3D> points = new List<Point3D>();

            var localPnts = contour.Vertices.Select((pnt) => localRefFrame.ToLocalPoint(pnt)).ToArray();
            double lastAngle = double.NaN;

            foreach (var localPnt in localPnts)
            {
                var radialLength = Math.Sqrt(localPnt.X * localPnt.X + localPnt.Y * localPnt.Y);
                var angle = Math.Atan2(localPnt.Y, localPnt.X);

                #region Angle - smallest jump
                // Example: previous angle 3.0 and atan2 gives -3.0; the difference -6.0 is below
                // -π, so 2π is added, giving 3.283 instead of a jump.
                if (!double.IsNaN(lastAngle))
                {
                    while (angle - lastAngle > Math.PI) angle -= 2 * Math.PI;
                    while (angle - lastAngle < -Math.PI) angle += 2 * Math.PI;
                }
                #endregion

                double curOvoidanceLength = radialLength * angle;

                points.Add(new Point3D(curOvoidanceLength, localPnt.Z, 0));

                lastAngle = angle;
            }

            var globalPoints = points;

            return new LinearPath(globalPoints);
        }

        public static LinearPath WrapPathOntoCylinder(LinearPath contour, double radius,
            double segmentLength, Frame globalPartFrame, Frame localRefFrame)
        {
            var contourLength = contour.Length();

            Point3D[] path = null;
            // Example: contour length 100 and segmentLength 10 is under 20, so the contour is
            // resampled every 2 units; with segmentLength 30 the original vertices are used.
            if (segmentLength < contourLength * 0.2)  //Wenn Schnittsegmentlänge mehr als 20% der Gesamtlänge der Kontur beträgt, dann arbeite mit den Kontur Vertices
                path = contour.GetPointsByLengthPerSegment(segmentLength * 0.2);
            else
                path = contour.Vertices.ToList().ToArray();

            List<Point3D> pts = new List<Point3D>();
            foreach (var pnt in path)
            {
                // Only X (arc length) and Y (height) are read; any Z of the plane point is
                // dropped.
                var p2D = (Point2D)pnt;
                var distFromOriginal = p2D.X;
                var height = p2D.Y;
                // Arc length divided by radius gives the angle, which is the inverse of the
                // cylindrical unwrap when the radius matches.
                var theta = distFromOriginal / radius;
                var newPoint = new Point3D(radius * Math.Cos(theta), radius * Math.Sin(theta), height);
                pts.Add(newPoint);
            }

            return new LinearPath(pts.ConvertAll<Point3D>(pt => localRefFrame.ToGlobalPoint(pt)).ToArray());
        }

        public static LinearPath UnwrapConicalPath(LinearPath contour, double baseRadius, double height, Frame localRefFrame)
        {
            List<Point3D> points = new List<Point3D>();

            var localPnts = contour.Vertices.Select((pnt) => localRefFrame.ToLocalPoint(pnt)).ToArray();
            double lastAngle = double.NaN;

            foreach (var localPnt in localPnts)
            {
                // Radius of the cone at this height, growing linearly from 0 at local Z = 0 to
                // baseRadius at Z = height; X is arc length at that radius, not at the point's own
                // distance from the axis.
                var radialLength = baseRadius * (localPnt.Z / height); //Strahldistanz 
                var angle = Math.Atan2(localPnt.Y, localPnt.X);
                var currRadialLength = Math.Sqrt(localPnt.X * localPnt.X + localPnt.Y * localPnt.Y);

                #region Angle - smallest jump
                if (!double.IsNaN(lastAngle))
                {
                    while (angle - lastAngle > Math.PI) angle -= 2 * Math.PI;
                    while (angle - lastAngle < -Math.PI) angle += 2 * Math.PI;
                }
                #endregion

                points.Add(new Point3D(radialLength * angle, localPnt.Z, 0));

                lastAngle = angle;
            }

            return new LinearPath(points);
        }

        public static LinearPath WrapPathOntoCone(LinearPath contour, double baseRadius, double height,
            double segmentLength, Frame localRefFrame)
        {
            Point3D[] path = null;
            // Same resampling rule as for the cylinder, but the sample spacing never drops below
            // 0.5.
            if (segmentLength < contour.Length() * 0.2)  //Wenn Schnittsegmentlänge mehr als 20% der Gesamtlänge der Kontur beträgt, dann arbeite mit den Kontur Vertices
                path = contour.GetPointsByLengthPerSegment(Math.Max(0.5, segmentLength * 0.2));
            else
                path = contour.Vertices.ToList().ToArray();

            List<Point3D> pts = new List<Point3D>();
            foreach (var pnt in path)
            {
                // Radius comes from the plane Y (height) as in UnwrapConicalPath, so points need a
                // non-zero Y; at Y = 0 the radius is zero and theta is not finite.
                var radius = baseRadius * (pnt.Y / height);
                var theta = pnt.X / radius;
                var newPoint = new Point3D(Math.Cos(theta) * radius, Math.Sin(theta) * radius, pnt.Y);
                pts.Add(localRefFrame.ToGlobalPoint(newPoint));
            }

            return new LinearPath(pts);
        }

        /// <summary>
        /// Bestimmt kontinuierliche Winkel aus Bogenlängen.
        /// AngleGlobal_i = (ArcLength_i / SlantHeight_i) + Offset
        /// </summary>
        /// <param name="arcLengths">Kumulierte Bogenlängen als kontinuierliche Reihe</param>
        /// <param name="slantHeights">Slant-Höhen</param>
        /// <returns>Kontinuierliche Winkel-Reihe</returns>
        public static List<double> WrapAngles(List<double> arcLengths, List<double> slantHeights)
        {
            List<double> wrappedAngles = new List<double>(arcLengths.Count);
            if (arcLengths.Count == 0) return wrappedAngles;

            // slantHeights must have at least as many entries as arcLengths.
            double lastAngle = arcLengths[0] / slantHeights[0];
            wrappedAngles.Add(lastAngle);
            double accumulatedOffset = 0;

            for (int i = 1; i < arcLengths.Count; i++)
            {
                double angle_i = arcLengths[i] / slantHeights[i]; //Simple angle formulation ArcLength / SlantHeight

                // The jump test compares raw angles, while the accumulated offset carries every
                // earlier seam crossing. Example: raw 3.0 then -3.0 gives an offset of +2π and an
                // output of 3.283.
                double diff = angle_i - lastAngle;

                //Einmal durchlaufen um 360° herum zurückzusetzen
                if (diff > Math.PI)
                    accumulatedOffset -= 2 * Math.PI;
                else if (diff < -Math.PI)
                    accumulatedOffset += 2 * Math.PI;

                lastAngle = angle_i;
                wrappedAngles.Add(angle_i + accumulatedOffset);
            }

            return wrappedAngles;
        }

        private static List<double> UnwrapAngles(List<double> angles)
        {
            List<double> unwrappedAngles = new List<double>(angles.Count);
            if (angles.Count == 0) return unwrappedAngles;

            double lastAngle = angles[0];
            unwrappedAngles.Add(lastAngle);
            double accumulatedOffset = 0;

            for (int i = 1; i < angles.Count; i++)
            {
                // Works like WrapAngles on ready-made angles: a jump of more than π between raw
                // neighbours shifts this value and all later ones by 2π.
                double diff = angles[i] - lastAngle;

                if (diff > Math.PI)
                    accumulatedOffset -= 2 * Math.PI;
                else if (diff < -Math.PI)
                    accumulatedOffset += 2 * Math.PI;

                lastAngle = angles[i];
                unwrappedAngles.Add(angles[i] + accumulatedOffset);
            }

            return unwrappedAngles;
        }

        /// <summary>
        /// Converts the radial offset into a length along the layer, then into the height it rises,
        /// then into an angle at the given radius. Example: offset 1, layerAngle π/4, radius 10
        /// gives length 1.414, height 1.414 and 0.1414 rad.
        /// </summary>
        public static double CaclulateLayerSweepAngle(double radius, double layerAngle, double offset)
        {
            var segLength = CalculateSegmentLength(offset, layerAngle);
            var h = segLength * Math.Tan(layerAngle);
            return h / radius;
        }

        /// <summary>
        /// <see cref="https://stackoverflow.com/questions/6051127/find-a-point-on-a-sphere-to-discretize-it"/>
        /// </summary>
        public static double CalculateMeanRadiusMaxAngleStep(double lastRadius, double radius, double contourTolerance)
        {
            // Uses the average of the two radii, so the step lies between the steps of each radius
            // alone.
            return ComputeAngleByContourTolerance((radius + lastRadius) * 0.5, contourTolerance);
        }

        public static double CalculateSegmentLength(double offset, double layerAngle)
        {
            // A layerAngle of 0 makes the sine zero, so the result is not finite.
            return Math.Abs(offset / Math.Sin(layerAngle));
        }

        public static double CalculateAxisParallelOffsetAngle(double radius, double offset)
        {
            // Arc length to angle: offset 5 on radius 10 gives 0.5 rad.
            return offset / radius;
        }

        /// <summary>
        /// Largest angle whose chord stays within contourTolerance of the arc, from e = r(1 -
        /// cos(φ/2)). Example: r = 10, tolerance 0.1 gives 2·acos(0.99) = 0.283 rad.
        /// </summary>
        public static double ComputeAngleByContourTolerance(double radius, double contourTolerance)
        {
            // The acos argument is 1 - contourTolerance / radius, so tolerances outside
            // [0, 2 * radius] give NaN.
            return 2*Math.Acos(1 - contourTolerance / radius);
        }


        [Obsolete("Does not respect frames and is quite old, at that. Needs to be checked, before this method should be used, again.")]
        public static void GetCoveredAngleInterval(IEnumerable<Point3D> points, Point3D center,
            out double minAng, out double maxAng, double cushionAngle = 0)
        {
            // Points are flattened to the XY plane before the oriented box is fitted, and the
            // angles of the box corners bound the interval, so it covers the box and not only the
            // points.
            var orderedPnts = new ContOrientedBox3(points.Select((pnt) => new Vector3d(pnt.X, pnt.Y, 0)).ToArray()).Box.ComputeVertices();

            double curminAng = double.PositiveInfinity;
            double curmaxAng = double.NegativeInfinity;

            for (int j = 0; j < orderedPnts.Length; ++j)
            {
                var d = orderedPnts[j].ToEyeshotPoint(false) - center;

                curminAng = Math.Min(d.AsVector.GetFullAngleXY(), curminAng);
                curmaxAng = Math.Max(d.AsVector.GetFullAngleXY(), curmaxAng);
            }

            minAng = Math.Min(curminAng,curmaxAng);
            maxAng = Math.Max(curminAng,curmaxAng);

            // A span over π is read as wrapping past the seam, and this is signalled by returning
            // minAng greater than maxAng.
            if (maxAng - minAng > Math.PI)
            {
                var temp = minAng;
                minAng = maxAng;
                maxAng = temp;
            }

            minAng -= cushionAngle;
            maxAng += cushionAngle;
        }

        public static void GetCoveredAngleIntervalFromPointsBBox(IEnumerable<Point3D> points, Frame origGlobalFrame, Frame localRefFrame, 
            out double minAng, out double maxAng, double cushionAngle = 0)
        {
            // Each point goes from origGlobalFrame to global coordinates and then into the local
            // coordinates of localRefFrame placed in origGlobalFrame, with Z set to 0 before the
            // box is fitted.
            var orderedPnts = new ContOrientedBox3(Array.ConvertAll(
                Array.ConvertAll(points.ToArray(),
                    (pnt) => origGlobalFrame.ToGlobalFrame(localRefFrame).ToLocalPoint(origGlobalFrame.ToGlobalPoint(pnt))),
                (pnt) => new Vector3d(pnt.X, pnt.Y, 0)))
                .Box.ComputeVertices();

            double curminAng = double.PositiveInfinity;
            double curmaxAng = double.NegativeInfinity;

            for (int j = 0; j < orderedPnts.Length; ++j)
            {
                var d = orderedPnts[j].ToEyeshotPoint(false).GetFullAngleXY();

                curminAng = Math.Min(d, curminAng);
                curmaxAng = Math.Max(d, curmaxAng);
            }

            new LinearPath(orderedPnts.ToEyeshotPoints(false));

            minAng = Math.Min(curminAng, curmaxAng);
            maxAng = Math.Max(curminAng, curmaxAng);

            // Both ends are shifted together by whole turns until minAng is non-negative, so their
            // difference is kept.
            while(minAng < 0)
            {
                minAng += 2 * Math.PI;
                maxAng += 2 * Math.PI;
            }

            // After the modulo a range that crosses 2*pi can end up below minAng; the swap below
            // restores the order, and a span over pi is then read as crossing the 0/2*pi seam.
            minAng = minAng % (2 * Math.PI);
            maxAng = maxAng % (2 * Math.PI);

            if (minAng > maxAng)
            {
                var min = minAng;
                minAng = maxAng;
                maxAng = min;
            }

            // Example: angles 0.1 and 6.2 span 6.1, so the result is [6.2, 6.383]. maxAng can
            // exceed 2π here but is always larger than minAng.
            if (maxAng - minAng > Math.PI)
            {
                var seamMin = minAng;
                minAng = maxAng;
                maxAng = seamMin + 2 * Math.PI;
            }
        }

        public static void GetCoveredHeightInterval(IEnumerable<Point3D> points, Frame referenceFrame,
            out double minHeight, out double maxHeight, double intervalExtensionPercentFactor = 0.1)
        {
            // The box is fitted to the full 3D points, and its corners are projected onto the
            // frame's Z direction.
            var cuboidHull = new ContOrientedBox3(points.ToVector3d(false));
            var orderedPnts = cuboidHull.Box.ComputeVertices();

            double curminHeight = double.PositiveInfinity;
            double curmaxHeight = double.NegativeInfinity;

            for (int j = 0; j < orderedPnts.Length; ++j)
            {
                var proj = orderedPnts[j].GetSignedProjection(referenceFrame.Z.ToVector3d(false));

                curminHeight = Math.Min(proj, curminHeight);
                curmaxHeight = Math.Max(proj, curmaxHeight);
            }

            new LinearPath(orderedPnts.ToEyeshotPoints(false));

            minHeight = Math.Min(curminHeight, curmaxHeight);
            maxHeight = Math.Max(curminHeight, curmaxHeight);

            // Each end is pushed out by the span times the factor. Example: heights 2 and 12 with
            // factor 0.1 give [1, 13].
            var delta = maxHeight - minHeight;
            minHeight -= delta * intervalExtensionPercentFactor;
            maxHeight += delta * intervalExtensionPercentFactor;
        }

        /// <summary>
        /// Erzeugt für gegebene Contour-Punkte eine Liste verfeinerter Punkte (Teilung) für zylindrische / konische Wrapping-
        /// Projektion basierend auf dem chordalen Approximations-Fehler.
        ///
        /// Mathematischer Hintergrund:
        /// Für einen Kreisbogen mit Radius r und einem zentralen Winkel φ ist der chordal (gerade Verbindung) Fehler (maximale radiale
        /// Abweichung) gegeben durch:
        ///     e = r * (1 - cos(φ/2))
        /// Aufgelöst nach φ ergibt sich:
        ///     φ = 2 * acos(1 - e/r)
        /// Wir garantieren, dass der gewrappte Pfad visuell innerhalb einer gegebenen Approximationstoleranz chordTol bleibt,
        /// indem wir pro Segment der abgewickelten Kontur genug Teilsegmente erzeugen, sodass pro Teilsegment der überstrichene
        /// Winkel die berechnete maximal erlaubte Winkeländerung nicht überschreitet.
        /// </summary>
        /// <param name="pts">Originale (unwrapped) Punkte.</param>
        /// <param name="radius">Zylinderradius bzw. Basisradius des Konus.</param>
        /// <param name="chordTol">Gewünschter maximaler chordaler Abstand (Toleranz).</param>
        /// <returns>Unterteilte Punktliste.</returns>
        public static List<Point3D> SubdivideForWrapping(IList<Point3D> pts, double radius, double chordTol)
        {
            var result = new List<Point3D>(pts != null && pts.Count > 0 ? pts.Count * 2 : 0);
            if (pts == null || pts.Count == 0) return result;
            result.Add(pts[0]);
            double maxAngle = System.Math.PI; // Default
            // If chordTol is at least the radius, maxAngle stays π and no segment is split. A
            // negative chordTol is clamped to cosArg 1, which leaves the 1e-6 floor.
            if (chordTol < radius)
            {
                // cos argument clamped; fallback that chordTol >= r => no refinement possible
                double cosArg = 1 - chordTol / radius;
                if (cosArg < -1) cosArg = -1; else if (cosArg > 1) cosArg = 1;
                maxAngle = System.Math.Acos(cosArg);
                if (maxAngle < 1e-6) maxAngle = 1e-6; // avoid zero division
            }
            for (int i = 1; i < pts.Count; i++)
            {
                var a = pts[i - 1];
                var b = pts[i];

                // Only the X difference (arc length) sets the angle; Y is interpolated linearly
                // between the endpoints.
                var deltaAngle = System.Math.Abs(b.X - a.X) / radius;
                var intervals = 1;

                if (maxAngle < System.Math.PI)
                {
                    // Number of intervals needed so that deltaAngle per sub-step <= maxAngle
                    var angleEquivalent = 2 * maxAngle;

                    // 2·maxAngle is the full chord angle φ from the summary. Example: r = 10,
                    // chordTol 0.1 gives φ = 0.283; a segment with ΔX = 5 spans 0.5 rad, so it is
                    // split into 2 intervals.
                    if (deltaAngle > angleEquivalent)
                        intervals = (int)System.Math.Ceiling(deltaAngle / angleEquivalent);
                }

                for (int k = 1; k <= intervals; k++)
                {
                    double t = (double)k / intervals;
                    // Only intermediate points; endpoint added once per original segment
                    if (k < intervals)
                        result.Add(new Point3D(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y), 0));
                    else
                        result.Add(b);
                }
            }
            return result;
        }
    }
}
