/*
 * Fits a closed, smooth curve to a mesh's outer boundary loop as background work. Work simplifies
 * the loop vertices twice, once with a tolerance scaled by ToleranceFactor and once at
 * RootPointTolerance, and publishes both results as colored polylines. BuildSpline interpolates
 * the finer points with tangents taken from the scaled-tolerance points. Wherever the curve strays
 * too far, it adds those points, then optionally flattens the control points onto PlaneFrame and
 * closes the curve. The input properties must be set before the work runs, and Work fills the
 * three outputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using devDept.Eyeshot;
using devDept.Geometry;
using Entities = devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;

namespace MiteVex.LaserTools.Commands.Meshes
{
    class MeshBoundaryCurvesComputeWorkUnit : AWorkUnitEx
    {
        public MeshBoundaryCurvesComputeWorkUnit(DocumentModel mdl) : base(mdl)
        {
        }

        /// <summary>
        /// Ordered boundary vertices, used by both simplifications and as the pool of original
        /// points that BuildSpline draws from when it splits long segments.
        /// </summary>
        public Point3D[] OuterLoopVertices { get; set; }
        public double RootPointTolerance { get; set; }
        /// <summary>
        /// Scales RootPointTolerance for the first simplification; BuildSpline multiplies it by
        /// 0.25 to get the allowed curve deviation.
        /// </summary>
        public double ToleranceFactor { get; set; }
        public bool ProjectToPlane { get; set; }
        /// <summary>
        /// Read only when ProjectToPlane is true.
        /// </summary>
        public Frame PlaneFrame { get; set; }

        public Entities.LinearPath FirstSimplification { get; private set; }
        public Entities.LinearPath SecondSimplification { get; private set; }
        public Entities.Curve ResultCurve { get; private set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // Simplified at the scaled tolerance; these points become the hint points that supply
            // tangents and refinement points.
            var lp1 = SimplificationHelpers.Simplify(OuterLoopVertices, 0.01, RootPointTolerance * ToleranceFactor, false).ToList();
            // Simplified at RootPointTolerance alone; these become the interpolation (root)
            // points.
            var lp2 = SimplificationHelpers.Simplify(OuterLoopVertices, 0.01, RootPointTolerance, false).ToList();

            FirstSimplification = new Entities.LinearPath(lp1)
            {
                Color = System.Drawing.Color.Green,
                ColorMethod = Entities.colorMethodType.byEntity,
                LineWeight = 2,
                LineWeightMethod = Entities.colorMethodType.byEntity,
            };

            SecondSimplification = new Entities.LinearPath(lp2)
            {
                Color = System.Drawing.Color.Blue,
                ColorMethod = Entities.colorMethodType.byEntity,
                LineWeight = 2,
                LineWeightMethod = Entities.colorMethodType.byEntity,
            };

            FirstSimplification.Regen(0.01);
            SecondSimplification.Regen(0.01);

            // Hint segments longer than 2 units get a point inserted. The hint list lp1 itself is
            // modified by BuildSpline.
            ResultCurve = BuildSpline(lp2, lp1, OuterLoopVertices.ToList(), 2);
            ResultCurve.Color = System.Drawing.Color.Yellow;
            ResultCurve.ColorMethod = Entities.colorMethodType.byEntity;
            ResultCurve.LineWeight = 4;
            ResultCurve.LineWeightMethod = Entities.colorMethodType.byEntity;
            ResultCurve.Regen(0.01);

        }


        private Entities.Curve BuildSpline(List<Point3D> rootPoints, List<Point3D> hintPoints, List<Point3D> originalPoints, double maxSegLength)
        {
            // Add points according to max length
            for (int i = 1; i < hintPoints.Count; i++)
            {
                if (hintPoints[i].DistanceTo(hintPoints[i - 1]) > maxSegLength)
                {
                    var midpoint = (hintPoints[i] + hintPoints[i - 1]) * 0.5;
                    var closestOriginalPointIndex = originalPoints.IndexOfClosestTo(midpoint);
                    hintPoints.Insert(i, originalPoints[closestOriginalPointIndex]);
                    // Skips past the inserted point and the old hintPoints[i], so each over-long
                    // segment gets at most one inserted point and its two halves are not
                    // rechecked.
                    i++;
                }
            }

            List<PointTangent> localPoints = new List<PointTangent>();
            foreach (var p in rootPoints)
            {
                // Matches a root point to a hint point within 0.01 units (squared distance
                // 0.0001). A root point with no match uses the nearest hint point instead.
                var closestIndex = hintPoints.FindIndex(hp => hp.DistanceToSqu(p) < 0.0001);
                if (closestIndex < 0)
                    closestIndex = hintPoints.IndexOfClosestTo(p);
                Vector3D tan;
                // The first and last hint points are treated as the same spot on a closed loop, so
                // the tangent runs from the second-to-last point to the second point.
                if (closestIndex == 0 || closestIndex == hintPoints.Count - 1)
                    // Closest to the start or the end
                    tan = new Vector3D(hintPoints[hintPoints.Count - 2], hintPoints[1]);
                else
                    tan = new Vector3D(hintPoints[closestIndex - 1], hintPoints[closestIndex + 1]);
                tan.Normalize();

                localPoints.Add(new PointTangent(p.X, p.Y, p.Z, tan.X, tan.Y, tan.Z));
            }

            Func<List<PointTangent>, Entities.Curve> lpFunc = lp => Entities.Curve.LocalInterpolation(lp);
            var curve = lpFunc.Invoke(localPoints);

            // Index of the next interpolation point expected while walking the hint list; matching
            // it advances the index.
            int closestIndexForward = 1;
            // Iterate the approximated polyline and check the distance from the curve. Update LPs and recreate the curve if greater than tolerance.
            for (int i = 1; i < hintPoints.Count - 1; i++)
            {
                var p = hintPoints[i];
                if (p.DistanceTo(localPoints[closestIndexForward]) < 1e-3)
                {
                    // This point is already one of the interpolation points
                    closestIndexForward++;
                    continue;
                }
                curve.ClosestPointTo(p, out var parameter);
                // The allowed deviation is ToleranceFactor * 0.25. For example, with
                // ToleranceFactor 2, a hint point more than 0.5 units from its closest curve point
                // gets added.
                if (curve.PointAt(parameter).DistanceTo(p) > ToleranceFactor * 0.25)
                {
                    // Not close enough. Add this point to the pointTangent and recalculate the curve
                    var pTan = new Vector3D(hintPoints[i - 1], hintPoints[i + 1]);
                    pTan.Normalize();
                    // The tangent is a central difference through the neighbouring hint points,
                    // and the insertion position keeps localPoints in hint order.
                    localPoints.Insert(closestIndexForward, new PointTangent(p.X, p.Y, p.Z, pTan.X, pTan.Y, pTan.Z));
                    curve = lpFunc.Invoke(localPoints);
                    closestIndexForward = 1;
                    // Resetting to 0 makes the loop's increment restart at hint index 1, so every
                    // earlier point is checked again against the rebuilt curve.
                    i = 0;
                }
            }

            if (ProjectToPlane)
            {
                var controlPoints = new Point4D[curve.ControlPoints.Length];
                for (int i = 0; i < controlPoints.Length; i++)
                {
                    // Each control point is taken into frame coordinates, its Z is zeroed to drop
                    // it onto the frame's XY plane, and it is mapped back. The weight W is carried
                    // over unchanged.
                    var cp = PlaneFrame.ToLocalPoint(curve.ControlPoints[i]);
                    cp.Z = 0;
                    var p = PlaneFrame.ToGlobalPoint(cp);
                    controlPoints[i] = new Point4D(p.X, p.Y, p.Z, curve.ControlPoints[i].W);
                }

                curve = new Entities.Curve(curve.Degree, curve.KnotVector, controlPoints, false);
            }

            curve.MakeBezier();
            // Overwrites the last control point with the first so the curve ends exactly where it
            // starts.
            curve.ControlPoints[curve.ControlPoints.Length - 1] = curve.ControlPoints[0];

            return curve;
        }
    }
}
