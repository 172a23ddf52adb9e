namespace MiteVex.LaserTools.Core.Geometry
{
    using devDept.Eyeshot.Entities;
    using devDept.Geometry;
    using Entity = devDept.Eyeshot.Entities.Entity;
    using g3;
    using MiteVex.LaserTools.Core;
    using MiteVex.LaserTools.Core.Geometry;
    using MiteVex.LaserTools.Core.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class CurveUtil
    {
        #region Normalized Param Utilities

        /// <summary>
        /// Maps a curve parameter into [0, 1] over the domain. For example, for domain [2, 6], a
        /// parameter of 3 maps to 0.25. A zero-length domain divides by zero.
        /// </summary>
        public static double GetNormalizedParam(this ICurve c, double curveParam)
        {
            return (curveParam - c.Domain.t0) / c.Domain.Length;
        }

        public static double GetCurveParam(this ICurve c, double normalizedParam)
        {
            return c.Domain.t0 + (normalizedParam * c.Domain.Length);
        }

        #endregion Normalized Param Utilities

        #region BuildCompositeCurves

        /// <summary>
        /// Builds the composite curve.
        /// </summary>
        /// <param name="sortAndOrient">if set to <c>true</c> [sort and orient].</param>
        /// <param name="closureTol">The closure tol.</param>
        /// <param name="curves">The curves.</param>
        /// <returns></returns>
        public static CompositeCurve BuildCompositeCurve(bool sortAndOrient = false, double closureTol = 0.0001, params ICurve[] curves)
        {
            // Nested composite curves are flattened without cloning, so the new composite shares
            // the caller's segment objects.
            var flatCurveList = ToFlatCurveList(curves, false);

            var cc =
                new CompositeCurve(flatCurveList.ToArray(), closureTol, sortAndOrient);
            return cc;
        }

        public static CompositeCurve BuildCompositeCurve(params ICurve[] curves)
        {
            var flatCurveList = ToFlatCurveList(curves, false);
            return new CompositeCurve(flatCurveList.ToArray());
        }

        public static CompositeCurve BuildCompositeCurve(IEnumerable<ICurve> curves, bool sortAndOrient = false, double closureTol = 0.0001)
        {
            var flatCurveList = ToFlatCurveList(curves, false);
            return new CompositeCurve(flatCurveList.ToArray(), closureTol, sortAndOrient);
        }

        public static CompositeCurve BuildCompositeCurve(IEnumerable<ICurve> curves)
        {
            var flatCurveList = ToFlatCurveList(curves, false);
            return new CompositeCurve(flatCurveList.ToArray());
        }

        public static CompositeCurve ToCompositeCurve(this IEnumerable<ICurve> curves)
        {
            var flatCurveList = ToFlatCurveList(curves, false);
            return new CompositeCurve(flatCurveList.ToArray());
        }

        #endregion BuildCompositeCurves

        #region Remap

        public static Point3D ClosestPointTo(CompositeCurve curve, Point3D point)
        {
            double tClosest;
            curve.ClosestPointTo(point, out tClosest);
            return curve.PointAt(tClosest);
        }

        public static Point3D ClosestPointTo(CompositeCurve curve, Point3D point, out double tClosest)
        {
            curve.ClosestPointTo(point, out tClosest);
            return curve.PointAt(tClosest);
        }

        public static Point3D ClosestPointTo(Curve curve, Point3D point)
        {
            double tClosest;
            curve.ClosestPointTo(point, out tClosest);
            return curve.PointAt(tClosest);
        }

        #endregion Remap

        #region Remap Start Point

        /// <summary>
        /// Returns the curve unchanged when the nearest point on it is already within tolerance of
        /// the start. Near the end, the curve may be reversed in place. Otherwise the curve is
        /// split at that point and the two pieces are rejoined so that the result starts there.
        /// </summary>
        public static CompositeCurve RemapStartPoint(this CompositeCurve cont, Point3D closestToNewStart, double tolerance)
        {
            CompositeCurve altStartCont = null;

            Point3D closestPoint = cont.ClosestPointTo(closestToNewStart);

            if (closestPoint.DistanceTo(cont.StartPoint) < tolerance)
            {
                return cont;//already at start
            }

            if (closestPoint.DistanceTo(cont.EndPoint) < tolerance)
            {
                // This is reached only when the closest point lies within tolerance of the end but
                // not of the start. The curve is then reversed in place on the caller's object.
                if (closestPoint.DistanceTo(cont.StartPoint) - closestPoint.DistanceTo(cont.EndPoint) > tolerance)
                {
                    cont.Reverse();
                }
                return cont;
            }

            if (closestPoint.DistanceTo(cont.StartPoint) > tolerance)
            {
                ICurve cr1;
                ICurve cr2;

                if (cont.SplitBy(closestPoint, out cr1, out cr2))
                {
                    if (cr1 != null && cr2 != null)
                    {
                        List<ICurve> newCurveList = new List<ICurve>();

                        // SplitBy may return the pieces in either order, so the piece that starts
                        // at the split point goes first. The casts assume that both pieces are
                        // composite curves.
                        if (cr1.StartPoint.Equals(closestPoint))
                        {
                            newCurveList.AddRange((cr1 as CompositeCurve).CurveList);
                            newCurveList.AddRange((cr2 as CompositeCurve).CurveList);
                        }
                        else
                        {
                            newCurveList.AddRange((cr2 as CompositeCurve).CurveList);
                            newCurveList.AddRange((cr1 as CompositeCurve).CurveList);
                        }

                        altStartCont = new CompositeCurve(newCurveList, false);

                        altStartCont.Regen(tolerance);

                        if (altStartCont.Vertices != null && altStartCont.Vertices.Length == 0)
                        {
                        }
                    }
                    else
                    {
                        throw new Exception("Could not set alternative start point.");
                    }
                }
                else
                {
                    throw new Exception("Could not set alternative start point.");
                }
            }

            if (altStartCont == null)
            {
                altStartCont = cont;
            }

            return altStartCont;
        }

        public static CompositeCurve RemapStartPointBySegments(this CompositeCurve compCurve, Point3D newStart, double tolerance)
        {
            Point3D closestPt = compCurve.ClosestPointTo(newStart);

            // The list is rotated only when newStart lies within tolerance of the curve.
            // When it does, the segment whose start point is nearest to newStart becomes the first
            // segment; no split is made.
            if (closestPt.DistanceTo(newStart) <= tolerance)
            {
                List<ICurve> newCrvList = new List<ICurve>(compCurve.CurveList);

                ICurve crvWithPt = newCrvList.OrderBy((s) => s.StartPoint.DistanceTo(newStart)).First();

                int idxSTart = newCrvList.IndexOf(crvWithPt);

                // This is a cyclic rotation. For 5 segments and idxSTart 2, the order becomes 2,
                // 3, 4, 0, 1.
                var rangeToEnd = newCrvList.GetRange(idxSTart, newCrvList.Count - idxSTart);

                rangeToEnd.AddRange(newCrvList.GetRange(0, idxSTart));

                return new CompositeCurve(rangeToEnd, false);
            }

            return compCurve;
        }

        #endregion Remap Start Point

        #region Build Connected Curve Sets

        /// <summary>
        /// Groups curves into chains that connect end to end within tol. Each chain is seeded with
        /// the first remaining curve, and a curve that nothing touches forms a chain of its own.
        /// </summary>
        public static List<List<ICurve>> BuildConnectedCurveSets(IEnumerable<ICurve> curves, double tol)
        {
            List<List<ICurve>> ccsL = new List<List<ICurve>>();

            // The input is flattened and cloned, so composite curves contribute their segments and
            // the caller's curves are never reversed.
            List<ICurve> remaining = ToFlatList(curves, true);

            while (remaining.Count > 0)
            {
                List<ICurve> current = new List<ICurve>();
                current.Add(remaining[0]);

                Point3D startPt = remaining[0].StartPoint;
                Point3D endPt = remaining[0].EndPoint;

                // Growth continues until the chain closes on itself within tol, or until a full
                // pass over the remaining curves adds nothing.
                while (startPt.DistanceTo(endPt) > tol)
                {
                    bool foundOne = false;

                    // Matching curves are reversed in place so that every chain runs start to end.
                    // Callers are protected only because ToFlatList was asked to clone.
                    foreach (ICurve x in remaining)
                    {
                        if (!current.Contains(x))
                        {
                            if (x.StartPoint.DistanceTo(startPt) < tol)
                            {
                                startPt = x.EndPoint;
                                // EndPoint is read before Reverse, because after the reversal it
                                // becomes the new free start of the chain.
                                x.Reverse();
                                current.Insert(0, x);
                                foundOne = true;
                            }
                            else if (x.EndPoint.DistanceTo(startPt) < tol)
                            {
                                current.Insert(0, x);
                                startPt = x.StartPoint;
                                foundOne = true;
                            }
                            else if (x.StartPoint.DistanceTo(endPt) < tol)
                            {
                                current.Add(x);
                                endPt = x.EndPoint;
                                foundOne = true;
                            }
                            else if (x.EndPoint.DistanceTo(endPt) < tol)
                            {
                                endPt = x.StartPoint;
                                x.Reverse();
                                current.Add(x);
                                foundOne = true;
                            }
                        }
                    }
                    if (!foundOne)
                    {
                        break;
                    }
                }

                // The chained curves are removed only after the loop. Removing them inside the
                // foreach would modify the list being enumerated.
                foreach (ICurve x in current)
                {
                    remaining.Remove(x);
                }

                ccsL.Add(current);
            }

            return ccsL;
        }

        /// <summary>
        /// proto impl.
        /// </summary>
        /// <param name="curves"></param>
        /// <param name="distTol"></param>
        /// <param name="angleTolRad"></param>
        /// <returns></returns>
        public static List<List<ICurve>> BuildTangentiallyConnectedCurveSets(IEnumerable<ICurve> curves, double distTol, double angleTolRad)
        {
            // The angle tolerance must lie in (0, Pi]. A cosine is taken from it, so values
            // outside this range would give a meaningless threshold.
            if (angleTolRad <= 0 || angleTolRad > Math.PI)
            {
                throw new ArgumentOutOfRangeException("angle tolerance must be greater than 0 and less than Pi.");
            }

            List<List<ICurve>> curveSets = BuildConnectedCurveSets(curves, distTol);
            List<List<ICurve>> tanCurveSets = new List<List<ICurve>>();

            // A joint breaks the set when the cosine of the angle between the unit tangents falls
            // below cos(tol). For example, a tolerance of 0.1 rad gives a threshold of about
            // 0.995.
            double cosAngleTol = Math.Cos(angleTolRad);

            foreach (var crvSet in curveSets)
            {
                //split by angle...

                int currRestartIdx = 0;

                for (int i = 1; i < crvSet.Count; i++)
                {
                    ICurve crvA = crvSet[i - 1];
                    ICurve crvB = crvSet[i];

                    // Only neighbouring curves within a connected chain are compared. The joint
                    // between the last curve and the first curve of a closed chain is never
                    // tested.
                    if (Vector3D.Dot(crvA.EndTangent.NormalizedCopy(), crvB.StartTangent.NormalizedCopy()) < cosAngleTol)
                    {
                        tanCurveSets.Add(crvSet.GetRange(currRestartIdx, i - currRestartIdx));
                        currRestartIdx = i;
                    }
                }

                tanCurveSets.Add(crvSet.GetRange(currRestartIdx, crvSet.Count - currRestartIdx));
            }

            return tanCurveSets;
        }

        /// <summary>
        /// new Impl.
        /// </summary>
        /// <param name="curves"></param>
        /// <param name="distTol"></param>
        /// <param name="angleTolRad"></param>
        /// <returns></returns>
        public static List<List<ICurve>> BuildTangentiallyConnectedCurveSetsNew(IEnumerable<ICurve> curves, double distTol, double angleTolRad)
        {
            if (angleTolRad <= 0 || angleTolRad > Math.PI)
            {
                throw new ArgumentOutOfRangeException("angle tolerance must be greater than 0 and less than Pi.");
            }

            List<List<ICurve>> curveSets = BuildConnectedCurveSets(curves, distTol);
            List<List<ICurve>> tanCurveSets = new List<List<ICurve>>();

            foreach (var crvSet in curveSets)
            {
                //split by angle...

                var set = new List<ICurve>();
                // First() throws on an empty chain, but BuildConnectedCurveSets always seeds each
                // chain with one curve.
                set.Add(crvSet.First());

                for (int i = 1; i < crvSet.Count; i++)
                {
                    ICurve crvA = crvSet[i - 1];
                    ICurve crvB = crvSet[i];

                    // AngleBetween is compared to the tolerance directly. A turn at or above
                    // angleTolRad starts a new set.
                    if (Vector3D.AngleBetween(crvA.EndTangent, crvB.StartTangent) < angleTolRad)
                    {
                        //same as previous
                        set.Add(crvB);
                    }
                    else
                    {
                        //break
                        tanCurveSets.Add(set);

                        set = new List<ICurve>();
                        set.Add(crvB);
                    }
                }

                tanCurveSets.Add(set);
            }

            return tanCurveSets;
        }

        #endregion Build Connected Set Curves

        #region Convert g3 edge loop to curves

        public static LinearPath ConvertEdgeLoopToCurve(EdgeLoop el, bool flipYZ)
        {
            List<Point3D> pts;

            if (flipYZ)
            {
                // With flipYZ set, the mesh's y and z coordinates are swapped when building
                // points.
                pts = el.Vertices.Select(idx => el.Mesh.GetVertex(idx)).Select(v => new Point3D(v.x, v.z, v.y)).ToList();
            }
            else
            {
                pts = el.Vertices.Select(idx => el.Mesh.GetVertex(idx)).Select(v => new Point3D(v.x, v.y, v.z)).ToList();
            }

            // The first vertex is appended again so that the resulting polyline is closed.
            pts.Add(pts[0]);
            LinearPath mg = new LinearPath(pts);
            return mg;
        }

        #endregion

        #region Get Curve From Brep Edge

        public static Curve GetCurveFromBrepEdge(Brep.Edge edge)
        {
            if (edge.Curve is Arc)
            {
                return ((Arc)edge.Curve).GetNurbsForm();
            }
            else if (edge.Curve is Line)
            {
                return ((Line)edge.Curve).GetNurbsForm();
            }
            else if (edge.Curve is Curve)
            {
                return (Curve)edge.Curve;
            }
            else
            {
                return null;
            }
        }

        #endregion Get Curve From Brep Edge

        #region Iso Curves for Brep

        public static ICurve GetIsoCurveU(Brep.Face face, double normalizedParam)
        {
            if (face == null)
            {
                throw new ArgumentNullException("face");
            }

            double t = normalizedParam;
            double invT = 1.0 - normalizedParam;
            // The name isocurveV holds a value in the U domain, so the "U" iso curve is taken at a
            // fixed U. Lerp example: for a domain of [2, 6] and 0.25, the value is 3.
            double isocurveV = (face.Parametric[0].DomainU.Min * invT) + (face.Parametric[0].DomainU.Max * t);
            Curve isocurveU = face.Parametric[0].IsocurveV(isocurveV);

            return isocurveU;
        }

        public static ICurve GetIsoCurveU(Surface surf, double normalizedParam)
        {
            if (surf == null)
            {
                throw new ArgumentNullException("surf");
            }

            double t = normalizedParam;
            double invT = 1.0 - normalizedParam;
            double isocurveV = (surf.DomainU.Min * invT) + (surf.DomainU.Max * t);
            Curve isocurveU = surf.IsocurveV(isocurveV);

            return isocurveU;
        }

        public static ICurve GetIsoCurveV(Brep.Face face, double normalizedParam)
        {
            if (face == null)
            {
                throw new ArgumentNullException("face");
            }

            double t = normalizedParam;
            double invT = 1.0 - normalizedParam;
            // Here a V-domain value is passed to IsocurveU, the mirror image of the U helpers
            // above.
            double isocurveU = (face.Parametric[0].DomainV.Min * invT) + (face.Parametric[0].DomainV.Max * t);
            Curve isocurveV = face.Parametric[0].IsocurveU(isocurveU);

            return isocurveV;
        }

        public static ICurve GetIsoCurveV(Surface surf, double normalizedParam)
        {
            if (surf == null)
            {
                throw new ArgumentNullException("surf");
            }

            double t = normalizedParam;
            double invT = 1.0 - normalizedParam;
            double isocurveU = (surf.DomainV.Min * invT) + (surf.DomainV.Max * t);
            Curve isocurveV = surf.IsocurveU(isocurveU);

            return isocurveV;
        }

        #endregion Iso Curves for Brep

        #region Get Points Of Curve

        public static IEnumerable<Point3D> GetPoints(this List<Curve> curves, double deviation)
        {
            return curves.SelectMany(curve => curve.ComputeTessellation(deviation));
        }

        public static IEnumerable<Point3D> GetPoints(this Curve curve, double deviation)
        {
            return curve.ComputeTessellation(deviation);
        }

        #endregion Get Points Of Curve

        #region Intersect Curves

        /// <summary>
        /// Compute intersection using Devdept, but also computes shared points
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public static Point3D[] Intersect(ICurve a, ICurve b, double tolerance)
        {
            // When the library finds intersections they are returned as found. Otherwise,
            // endpoints of either curve that lie within tolerance of the other curve are returned
            // as touching points, and the same point may appear more than once.
            var pts = Utility.Intersection(a, b, tolerance);

            if (pts != null && pts.Length > 0)
            {
                return pts;
            }

            List<Point3D> pts2 = new List<Point3D>();

            Double t;

            b.ClosestPointTo(a.EndPoint, out t);

            if (b.PointAt(t).DistanceTo(a.EndPoint) < tolerance)
            {
                pts2.Add(a.EndPoint.Copy());
            }

            b.ClosestPointTo(a.StartPoint, out t);

            if (b.PointAt(t).DistanceTo(a.StartPoint) < tolerance)
            {
                pts2.Add(a.StartPoint.Copy());
            }

            a.ClosestPointTo(b.EndPoint, out t);

            if (a.PointAt(t).DistanceTo(b.EndPoint) < tolerance)
            {
                pts2.Add(b.EndPoint.Copy());
            }

            a.ClosestPointTo(b.StartPoint, out t);

            if (a.PointAt(t).DistanceTo(b.StartPoint) < tolerance)
            {
                pts2.Add(b.StartPoint.Copy());
            }

            return pts2.ToArray();
        }

        #endregion Intersect Curves

        #region Planar Projection of Curves

        /// <summary>
        /// Planars the projection as nurbs.
        /// </summary>
        /// <param name="cCurve">The c curve.</param>
        /// <param name="planeFrame">The plane frame.</param>
        /// <returns></returns>
        public static CompositeCurve PlanarProjectionAsNURBS(CompositeCurve cCurve, Frame planeFrame)
        {
            Curve cc = cCurve.GetNurbsForm();
            // When the NURBS form already lies in the plane within 0.01, the input is returned
            // unchanged.
            if (cc.IsInPlane(new Plane(planeFrame.Root, planeFrame.X, planeFrame.Y), 0.01))
            {
                return cCurve;
            }

            cCurve.Regen(0.01);
            List<Point4D> cpts = new List<Point4D>();
            foreach (var pt in cc.ControlPoints)
            {
                // Each control point is flattened to local Z = 0 and its weight is kept, which
                // projects the curve along the frame's normal.
                Point3D g = planeFrame.ToLocalPoint(pt);
                g.Z = 0;
                g = planeFrame.ToGlobalPoint(g);
                cpts.Add(new Point4D(g.X, g.Y, g.Z, pt.W));
            }

            var degree = cc.Degree;
            Point4D[] cv = cpts.ToArray();
            cc = new Curve(degree, cc.KnotVector, cv);
            cc.Regen(0.01);

            return new CompositeCurve(cc);
        }

        #endregion Planar Projection of Curves

        #region Optimize Profile Direction (U and V)

        /// <summary>
        /// Sorts a collection of profile curves into a sequence by repeatedly choosing the remaining curve
        /// whose start point is nearest to the start point of the last chosen curve.
        /// </summary>
        /// <param name="profiles">Collection of profile curves to sort</param>
        /// <returns>A new collection of curves sorted in a continuous geometric sequence</returns>
        private static List<ICurve> SortProfilesByShortestPath(List<ICurve> profiles)
        {
            if (profiles == null || profiles.Count == 0)
            {
                return new List<ICurve>();
            }

            List<ICurve> result = new List<ICurve>();
            List<ICurve> remaining = new List<ICurve>(profiles);

            // Start with the first curve as the base
            result.Add(remaining[0]);
            remaining.RemoveAt(0);

            // Continue until all curves are sorted
            while (remaining.Count > 0)
            {
                // Nearest neighbour is measured start to start, not from the last curve's end.
                // This is a greedy order, not an optimal path.
                ICurve current = result.Last();
                int closestIndex = 0;
                double minDistance = double.MaxValue;

                // Find the curve whose start point is closest to the current curve's start point
                for (int i = 0; i < remaining.Count; i++)
                {
                    double distance = current.StartPoint.DistanceTo(remaining[i].StartPoint);
                    if (distance < minDistance)
                    {
                        minDistance = distance;
                        closestIndex = i;
                    }
                }

                // Add the closest curve to the result and remove it from remaining
                result.Add(remaining[closestIndex]);
                remaining.RemoveAt(closestIndex);
            }

            return result;
        }

        /// <summary>
        /// Optimizes the direction of profiles to form a continuous geometric sequence.
        /// Optionally sorts the U- and V-curves first, then orients all curves based on the start of the first U curve.
        /// </summary>
        /// <param name="uCurves">Collection of U-direction profile curves</param>
        /// <param name="vCurves">Collection of V-direction profile curves</param>
        /// <param name="uCurvesOut">Output parameter with the optimized U-curves</param>
        /// <param name="vCurvesOut">Output parameter with the optimized V-curves</param>
        /// <param name="sortByShortestPath">When true, sorts U- and V-curves by shortest path; when false, preserves input order</param>
        /// <param name="tolerance">Tolerance value for geometric comparisons</param>
        public static void OptimizeProfileUVDirections(
            List<ICurve> uCurves, List<ICurve> vCurves,
            out List<ICurve> uCurvesOut, out List<ICurve> vCurvesOut,
            bool sortByShortestPath = false, double tolerance = 1e-6)
        {
            // Initialize output collections by cloning input collections
            uCurvesOut = uCurves?.Select(c => c.Clone()).ToList() ?? new List<ICurve>();
            vCurvesOut = vCurves?.Select(c => c.Clone()).ToList() ?? new List<ICurve>();

            // Step 1: Sort U- and V-curves by shortest path if requested
            if (sortByShortestPath)
            {
                uCurvesOut = SortProfilesByShortestPath(uCurvesOut);
                vCurvesOut = SortProfilesByShortestPath(vCurvesOut);
            }

            // Early exit if either collection is empty
            if (uCurvesOut.Count == 0 || vCurvesOut.Count == 0)
            {
                return;
            }

            // Step 2: Use the first U curve's start point as reference for all profiles
            Point3D referenceStartPoint = uCurvesOut[0].StartPoint;

            // Step 3: Orient V curves to minimize distance to the reference start point
            double firstVStartDist = vCurvesOut[0].StartPoint.DistanceTo(referenceStartPoint);
            // The tolerance margin means a curve is flipped only when its end is clearly closer
            // than its start. Near-ties keep their direction.
            if (vCurvesOut[0].EndPoint.DistanceTo(referenceStartPoint) + tolerance < firstVStartDist)
            {
                vCurvesOut[0].Reverse();
            }

            // Subsequent V curves are oriented based on the same reference start point
            for (int i = 1; i < vCurvesOut.Count; i++)
            {
                double currentStartDist = vCurvesOut[i].StartPoint.DistanceTo(referenceStartPoint);
                if (vCurvesOut[i].EndPoint.DistanceTo(referenceStartPoint) + tolerance < currentStartDist)
                {
                    vCurvesOut[i].Reverse();
                }
            }

            // Step 4: Process remaining U curves, orienting them based on their distance from reference
            for (int i = 1; i < uCurvesOut.Count; i++)
            {
                double currentStartDist = uCurvesOut[i].StartPoint.DistanceTo(referenceStartPoint);
                if (uCurvesOut[i].EndPoint.DistanceTo(referenceStartPoint) + tolerance < currentStartDist)
                {
                    uCurvesOut[i].Reverse();
                }
            }
        }

        /// <summary>
        /// Optimizes the direction of profiles to form a continuous geometric sequence,
        /// starting from a reference point or the point farthest from the average start point.
        /// </summary>
        /// <param name="profiles">Collection of profile curves whose directions need optimization</param>
        /// <param name="sortReference">Optional reference point for sorting profiles</param>
        /// <param name="sortByShortestPath">Whether to sort profiles using their shortest path (overrides sortReference)</param>
        /// <param name="tolerance">Tolerance value for geometric comparisons</param>
        /// <returns>A new collection of profiles with optimized directions</returns>
        public static List<ICurve> OptimizeProfileDirections(
            List<ICurve> profiles,
            Point3D sortReference = default,
            bool sortByShortestPath = true,
            double tolerance = 1e-6)
        {
            if (profiles == null || profiles.Count == 0)
            {
                return new List<ICurve>();
            }

            // Clone the input to avoid modifying the original collection
            List<ICurve> result = profiles.Select(c => c.Clone()).ToList();

            // Calculate the average start point to identify the "outermost" profile
            Point3D avgStartPoint = new Point3D(
                result.Average(c => c.StartPoint.X),
                result.Average(c => c.StartPoint.Y),
                result.Average(c => c.StartPoint.Z));

            // Find the point farthest from the average start point
            int farthestIndex = 0;
            // With the distance starting at 0 and the comparison strict, index 0 stays first when
            // all start points coincide.
            double maxDistance = 0;

            for (int i = 0; i < result.Count; i++)
            {
                double distance = result[i].StartPoint.DistanceTo(avgStartPoint);
                if (distance > maxDistance)
                {
                    maxDistance = distance;
                    farthestIndex = i;
                }
            }

            // Move the farthest point to the beginning of the list
            if (farthestIndex != 0)
            {
                var curve = result[farthestIndex];
                result.RemoveAt(farthestIndex);
                result.Insert(0, curve);
            }

            // Sort the profiles based on the selected algorithm
            if (sortByShortestPath)
            {
                result = SortProfilesByShortestPath(result);
            }
            else if (sortReference != default)
            {
                // Ordering by reference applies only when shortest-path sorting is off and the
                // reference is not the default point.
                result = result.OrderBy(c => c.StartPoint.DistanceTo(sortReference)).ToList();
            }

            // Use the first curve's start point as the reference
            Point3D startPoint = result[0].StartPoint;

            // Reorient all subsequent curves based on their distance to the current start point
            foreach (var curve in result)
            {
                double startDistance = curve.StartPoint.DistanceTo(startPoint);

                // If the end point is closer to the reference point than the start point,
                // reverse the curve to optimize directional continuity
                if (curve.EndPoint.DistanceTo(startPoint) + tolerance < startDistance)
                {
                    curve.Reverse();
                }

                // Update the start point to the current curve's start for the next iteration
                startPoint = curve.StartPoint;
            }

            return result;
        }

        /// <summary>
        /// Checks whether curves A and B coincide by comparing their end points and the midpoint of B.
        /// Supports direction reversal if needed.
        /// </summary>
        public static bool SimpleCurveCompare(ICurve a, ICurve b, out bool reversed)
        {
            reversed = false;

            // Case 1: Directly compare start and end points
            if (a.StartPoint.DistanceTo(b.StartPoint) < 0.01 && a.EndPoint.DistanceTo(b.EndPoint) < 0.01)
            {
                Point3D bMid = b.PointAt(b.Domain.Mid);
                a.ClosestPointTo(bMid, out double aParam);

                if (a.PointAt(aParam).DistanceTo(bMid) < 0.01)
                {
                    reversed = false;
                    return true;
                }
            }
            // Case 2: Reverse comparison (start matches b's end, and end matches b's start)
            else if (a.EndPoint.DistanceTo(b.StartPoint) < 0.01 && a.StartPoint.DistanceTo(b.EndPoint) < 0.01)
            {
                // In the reversed case the midpoint is still sampled on b and projected onto a.
                Point3D aMid = b.PointAt(b.Domain.Mid);
                a.ClosestPointTo(aMid, out double bParam);

                if (a.PointAt(bParam).DistanceTo(aMid) < 0.01)
                {
                    reversed = true;
                    return true;
                }
            }

            return false;
        }

        #endregion Optimize Profile Direction (U and V)

        #region Ray Intersect

        /// <summary>
        /// Intersects a ray (defined by start point and direction) with a curve.
        /// </summary>
        /// <param name="curve">The curve to intersect with</param>
        /// <param name="rayStart">Starting point of the ray</param>
        /// <param name="rayDir">Direction of the ray (should be normalized)</param>
        /// <param name="maxRayLength">Maximum length to consider for the ray</param>
        /// <returns>Array of intersection points or null if no intersection</returns>
        public static Point3D[] RayIntersect(ICurve curve, Point3D rayStart, Vector3D rayDir, double maxRayLength)
        {
            // Create a long line in the ray direction from the start point
            Line rayLine = new Line(rayStart, rayStart + maxRayLength * rayDir);

            // Intersect with a tolerance of 0 for exact intersections
            return curve.IntersectWith(rayLine, 0, true);
        }

        #endregion Ray Intersect

        #region Old Methods

        /// <summary>
        /// Determines if a curve is circular-- ICurve will be compared to Circle or
        /// checked for point radius uniformistity
        /// </summary>
        /// <param name="c"></param>
        /// <param name="arc"></param>
        /// <returns></returns>
        public static bool IsCircular(ICurve c, out Circle arc)
        {
            arc = null;

            Circle asArc = c as Circle;

            if (asArc != null)
            {
                arc = ((Circle)asArc.Clone());
                return true;
            }

            Curve asCurve = c as Curve;

            if (asCurve != null)
            {
                // The curve is regenerated at 0.1 deviation so that its vertices can be sampled.
                // This changes the display data of the caller's curve.
                asCurve.Regen(0.1);

                var pts = asCurve.Vertices;

                if (pts.Length > 3)
                {
                    //check that all points are "residing on a circular path".
                    Point3D start = pts[0];
                    // Three sample vertices define a trial arc: the first, and those at one third
                    // and two thirds of the list. When the curve is open, the last vertex replaces
                    // the two-thirds vertex.
                    Point3D mid = pts[pts.Length / 3];
                    Point3D end = pts[pts.Length / 3 * 2];

                    if (pts.Last().DistanceTo(start) > 0.01)
                    {
                        end = pts.Last();
                    }

                    var tArc = new Arc(start, mid, end, false);

                    bool onArc = true;

                    for (int i = 0; i < pts.Length; i++)
                    {
                        if (pts[i] == start || pts[i] == mid || pts[i] == end)
                        {
                        }
                        else
                        {
                            // Every other vertex must lie within 0.1 of the trial arc's radius. A
                            // closed curve is returned as a full circle on that arc's plane.
                            if (Math.Abs(tArc.Center.DistanceTo(pts[i]) - tArc.Radius) > 0.1)
                            {
                                onArc = false;
                                break;
                            }
                        }
                    }

                    if (onArc)
                    {
                        arc = tArc;

                        if (c.IsClosed)
                        {
                            arc = new Circle(tArc.Plane, tArc.Radius);
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if curve is a line
        /// </summary>
        /// <param name="c"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        public static bool IsLine(ICurve c, out Segment3D line)
        {
            line = null;

            if (Utility.IsLine(c))
            {
                line = new Segment3D(c.StartPoint, c.EndPoint);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a linear approximation of a curve
        /// </summary>
        /// <param name="c"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public static PointTangentU[] LinearApproximation(ICurve c, double tolerance)
        {
            var pts = c.ComputeTessellation(tolerance);
            PointTangentU[] ptVs = new PointTangentU[pts.Length];

            for (int i = 0; i < pts.Length; i++)
            {
                // Tessellation points that already carry a tangent are kept. Others get the
                // tangent and parameter found by projecting back onto the curve.
                if (pts[i] is PointTangentU)
                {
                    ptVs[i] = (PointTangentU)pts[i];
                }
                else
                {
                    double t;
                    c.ClosestPointTo(pts[i], out t);

                    Vector3D tang = c.TangentAt(t);

                    ptVs[i] = new PointTangentU(pts[i].X, pts[i].Y, pts[i].Z, tang.X, tang.Y, tang.Z, t);
                }
            }

            return ptVs;
        }

        #endregion Old Methods

        #region Older Depreciated Methods

        public static List<List<ICurve>> ToConnectedCurveSets(this IEnumerable<ICurve> curves, double tol)
        {
            return BuildConnectedCurveSets(curves, tol);
        }

        /// <summary>
        /// Gets the flat curve list.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="clone">if set to <c>true</c> [clone].</param>
        /// <returns></returns>
        public static List<ICurve> ToFlatCurveList(this IEnumerable<ICurve> curves, bool clone = false)
        {
            return ToFlatList(curves, clone);
        }

        /// <summary>
        /// would be better to return dictionary of curves and their origin.
        /// </summary>
        /// <param name="curves"></param>
        /// <param name="clone"></param>
        /// <returns></returns>
        public static List<ICurve> ToFlatList(IEnumerable<ICurve> curves, bool clone = false)
        {
            List<ICurve> flat = new List<ICurve>();

            foreach (var c in curves)
            {
                // Nested composites are flattened recursively into their leaf curves. Cloning
                // applies only to the leaves.
                if (c is CompositeCurve)
                {
                    flat.AddRange(ToFlatList(((CompositeCurve)c).CurveList, clone));
                }
                else
                {
                    if (clone)
                    {
                        flat.Add(c.Clone());
                    }
                    else
                    {
                        flat.Add(c);
                    }
                }
            }

            return flat;
        }

        #endregion Older Depreciated Methods

        #region Offsetting Curves

        /// <summary>
        /// created a thickened curve as a closed polygon defined by the curve path and some thickness
        /// </summary>
        /// <param name="centerPath"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public static Curve ThickenToPolygon(Curve centerPath, double offset)
        {
            // Both sides are offset in the XY plane about the Z axis, so the result assumes a
            // center path lying in a plane normal to Z.
            var offsetP1 = new CompositeCurve(centerPath.Offset(offset, Vector3D.AxisZ, false), false);
            var offsetP2 = new CompositeCurve(centerPath.Offset(-offset, Vector3D.AxisZ, false), false);

            if (offsetP1 == null && offsetP2 == null)
            {
                return null;
            }

            //reverse one so it goes same direction as offsetP1
            offsetP2.Reverse();

            List<ICurve> allCrvs = new List<ICurve>();

            //add start and end arcs...

            Vector3D start1 = ((Vector2D)centerPath.StartTangent).Clone() as Vector3D;
            start1.Normalize();

            Vector3D end1 = ((Vector2D)centerPath.EndTangent).Clone() as Vector3D;
            end1.Normalize();

            // The arc runs from the first offset's start, through a point one offset behind the
            // path start along the tangent, to the second offset's end, so it caps the start of
            // the outline.
            var startArc = new Arc(offsetP1.StartPoint, centerPath.StartPoint - (start1 * offset), offsetP2.EndPoint, false);

            if (startArc.StartPoint.DistanceTo(offsetP1.StartPoint) > 0)
            {
                startArc.Reverse();
            }

            var endArc = new Arc(offsetP1.EndPoint, centerPath.EndPoint + (end1 * offset), offsetP2.StartPoint, false);

            if (endArc.StartPoint.DistanceTo(offsetP2.StartPoint) > 0)
            {
                endArc.Reverse();
            }

            // Both caps are reversed once more after the conditional flips, so their final
            // direction depends on both steps; change them together.
            startArc.Reverse();
            endArc.Reverse();

            // Order of the chain: first offset forward, end cap, second offset (already reversed),
            // start cap, which closes the loop back at the first offset's start.
            allCrvs.Add(offsetP1);
            allCrvs.Add(endArc);
            allCrvs.Add(offsetP2);
            allCrvs.Add(startArc);

            // The chain tolerance is a tenth of the offset, capped at 0.1. For example, an offset
            // of 0.5 gives 0.05, and an offset of 5 gives 0.1.
            double rTol = Math.Min(.1, offset * 0.1);

            var crvs = EntityUtil.ExplodeCompositeCurves(allCrvs);

            // The curves are sorted and oriented by the composite constructor within rTol, so
            // small gaps at the cap joints are tolerated.
            CompositeCurve compCurveSection = new CompositeCurve(crvs, rTol, true);

            var lineSection = compCurveSection.GetNurbsForm();

            return lineSection;
        }

        #region DistanceComparison Utilities

        public static bool IsOnCurve(this ICurve candidate, ICurve refCurve, double tol = .05, int numSamplesPerSeg = 10)
        {
            // Points are sampled along each segment at a spacing of the total length divided by
            // numSamplesPerSeg. The first sample farther than tol from refCurve fails the test.
            Point3D[] candidatePts = candidate.GetPointsByLengthPerSegment(candidate.Length() / numSamplesPerSeg);

            bool allOnCurve = true;

            List<Line> lines = new List<Line>();

            List<ICurve> asTest = new List<ICurve>();

            List<double> dX = new List<double>();

            Dictionary<Point3D, String> ptDAPairs = new Dictionary<Point3D, string>();

            foreach (var pt in candidatePts)
            {
                Point3D closestPt = refCurve.ClosestPointTo(pt);
                double d = closestPt.DistanceTo(pt);

                dX.Add(d);

                if (d > tol)
                {
                    asTest.Add(candidate);
                    lines.Add(new Line(pt, closestPt));
                    ptDAPairs.Add(pt, String.Format("D: {0}", d));
                    allOnCurve = false;
                    break;
                }
            }

            var medD = MathNet.Numerics.Statistics.Statistics.Median(dX);

            double pcT;
            candidate.GetParamFromLength((candidate.Length() * .5), out pcT);

            var pcP = candidate.PointAt(pcT);

            if (allOnCurve)
            {
                return true;
            }

            return false;
        }

        public static bool IsWithinDistanceToCurve(this ICurve candidate, ICurve refCurve, double distance, double tol = .05, int numSamplesPerSeg = 10)
        {
            Point3D[] candidatePts = candidate.GetPointsByLengthPerSegment(candidate.Length() / numSamplesPerSeg);

            // The tol argument is overwritten: the accepted band is distance ± 30%. For example, a
            // distance of 2 accepts values from 1.4 to 2.6.
            tol = distance * .3;

            bool allOnCurve = true;

            List<Line> lines = new List<Line>();

            List<ICurve> asTest = new List<ICurve>();

            List<double> dX = new List<double>();

            Dictionary<Point3D, String> ptDAPairs = new Dictionary<Point3D, string>();

            foreach (var pt in candidatePts)
            {
                Point3D closestPt = refCurve.ClosestPointTo(pt);
                double d = closestPt.DistanceTo(pt);

                dX.Add(d);

                if (d > distance + tol || d < distance - tol)
                {
                    if (d < 1)
                    {
                        asTest.Add(candidate);
                        lines.Add(new Line(pt, closestPt));
                        ptDAPairs.Add(pt, String.Format("D: {0}", d));
                    }
                    allOnCurve = false;
                    break;
                }
            }

            var medD = MathNet.Numerics.Statistics.Statistics.Median(dX);

            double pcT;
            candidate.GetParamFromLength((candidate.Length() * .5), out pcT);

            var pcP = candidate.PointAt(pcT);

            if (allOnCurve)
            {
                return true;
            }

            return false;
        }

        #endregion DistanceComparison Utilities

        #endregion Offsetting Curves
    }
}
