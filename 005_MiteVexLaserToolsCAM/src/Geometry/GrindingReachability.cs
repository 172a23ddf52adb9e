using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Grinding;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Reachability helpers for plane grinding: the medial axis of a face
    /// cross-section gives, at every point, the largest disc that fits,
    /// i.e. the distance to the nearest rim.  Arcs carry their exact
    /// centre and direction, so the medial axis is computed on the exact
    /// curves; the sequence is made counter-clockwise first.
    /// </summary>
    public static class GrindingReachability
    {
        /// <summary>
        /// Medial axis of the contour: computed from the exact curves when
        /// they are given, from the planar polyline otherwise.
        /// </summary>
        public static GrindingMedialAxis.MatResult BuildMedialAxis(
            PlanarWorkPlaneBridge plane,
            devDept.Geometry.Point3D[] planarVertices,
            IList<ContourCurve> exactCurves,
            out string warning)
        {
            // Exact curves win whenever any are given; the polyline path is taken only for a null
            // or empty list, and planarVertices is then assumed to be already in the work plane's
            // 2D coordinates.
            if (exactCurves != null && exactCurves.Count > 0)
            {
                List<MatInputCurve> sites = new List<MatInputCurve>(exactCurves.Count);
                foreach (ContourCurve curve in exactCurves)
                {
                    Vec2 start = plane.To2D(curve.Start);
                    Vec2 end = plane.To2D(curve.End);
                    Vec2 center;
                    // An arc whose three points are collinear has no centre and is passed on as a
                    // straight segment from start to end.
                    if (curve.IsArc && PlanarContourBuilder.Circumcenter2D(start, plane.To2D(curve.Mid), end, out center))
                    {
                        Vec2 middle = plane.To2D(curve.Mid);
                        // Sign of the cross product of (mid - start) and (end - start): positive
                        // when the midpoint lies left of the chord, which makes the arc
                        // counter-clockwise from start to end.
                        bool ccw = (middle.X - start.X) * (end.Y - start.Y) - (middle.Y - start.Y) * (end.X - start.X) > 0.0;
                        sites.Add(new MatInputCurve
                        {
                            IsArc = true, Sx = start.X, Sy = start.Y, Ex = end.X, Ey = end.Y,
                            Cx = center.X, Cy = center.Y, Ccw = ccw
                        });
                    }
                    else
                    {
                        sites.Add(new MatInputCurve { IsArc = false, Sx = start.X, Sy = start.Y, Ex = end.X, Ey = end.Y });
                    }
                }
                // Orientation is normalised after every curve is collected, because the area test
                // needs the whole loop.
                EnforceCcw(sites);
                return GrindingMedialAxis.ComputeInteriorFromCurves(sites, out warning);
            }
            // The flat list interleaves X and Y, so three vertices give six values; Z is dropped.
            List<double> flat = new List<double>(planarVertices.Length * 2);
            foreach (devDept.Geometry.Point3D vertex in planarVertices)
            {
                flat.Add(vertex.X);
                flat.Add(vertex.Y);
            }
            return GrindingMedialAxis.ComputeInterior(flat, out warning);
        }

        /// <summary>
        /// Clearance at <paramref name="query"/>: the radius of the contact
        /// nearest to it.
        /// </summary>
        public static double NearestContactRadius(List<GrindingMedialAxis.MatContact> contacts, Vec2 query)
        {
            // Squared distances are compared, so no square root is taken; the first contact wins a
            // tie.
            double best = double.PositiveInfinity;
            double radius = double.PositiveInfinity;
            if (contacts == null)
            {
                // With no contacts, or an empty list, the clearance is unbounded, so every tool
                // fits.
                return radius;
            }
            foreach (GrindingMedialAxis.MatContact contact in contacts)
            {
                double dx = contact.X - query.X;
                double dy = contact.Y - query.Y;
                double d2 = dx * dx + dy * dy;
                if (d2 < best)
                {
                    best = d2;
                    radius = contact.R;
                }
            }
            return radius;
        }

        /// <summary>
        /// Keep-out clearance of a tool: its crown radius (or its corner
        /// radius when it has no crown), at least half its length.
        /// </summary>
        public static double RequiredClearance(ToolSilhouette tool)
        {
            // Example: crown 0, corner 2, length 10 gives Max(2, 5) = 5.
            return Math.Max(tool.CrownRadius > 0.0 ? tool.CrownRadius : tool.CornerRadius,
                            tool.Length * 0.5);
        }

        /// <summary>
        /// Makes the curve sequence counter-clockwise: a clockwise sequence
        /// is reversed, each curve's ends swapped and its direction flipped.
        /// </summary>
        public static void EnforceCcw(List<MatInputCurve> sites)
        {
            // Shoelace sum over chord endpoints only; arc bulges are ignored, which holds when the
            // chords alone already give the loop's orientation.
            double area = 0.0;
            foreach (MatInputCurve curve in sites)
            {
                area += curve.Sx * curve.Ey - curve.Ex * curve.Sy;
            }
            // A zero area, as for a degenerate loop, counts as counter-clockwise and is left as it
            // is.
            if (area >= 0.0)
            {
                return; // counter-clockwise already
            }
            // Reversing the order alone would break the chain; each curve's ends must also swap so
            // that every end meets the next start again.
            sites.Reverse();
            for (int i = 0; i < sites.Count; i++)
            {
                MatInputCurve curve = sites[i];
                double sx = curve.Sx, sy = curve.Sy;
                curve.Sx = curve.Ex; curve.Sy = curve.Ey;
                curve.Ex = sx; curve.Ey = sy;
                // Swapping an arc's ends reverses its travel, so its direction flag must flip too
                // or the arc would bulge to the other side.
                curve.Ccw = !curve.Ccw;
                // The curve is written back after editing, which matters if MatInputCurve is a
                // value type.
                sites[i] = curve;
            }
        }
    }
}
