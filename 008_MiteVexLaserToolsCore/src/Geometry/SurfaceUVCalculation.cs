using g3;
using MathNet.Numerics.LinearAlgebra.Double;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static devDept.Eyeshot.Entities.Brep;
using MiteVex.Slicer;
using static MiteVex.Slicer.GeometryUtil;

namespace MiteVex.LaserTools.Core.Geometry  {
    public static class SurfaceUVCalculation
    {
        /// <summary>
        /// Compute boundary curves for multiple faces and return a unified concurrent dictionary.
        /// </summary>
        /// <param name="faces">List of faces from which to extract boundary curves.</param>
        /// <returns>Concurrent dictionary mapping each face and its loop to boundary curves.</returns>
        public static ConcurrentDictionary<Surface, List<ICurve>> ComputeBoundaryCurves(List<Face> faces) {
            // Get the surfaces from the faces
            var surfaces = GetSurfaces(faces);

            // Calls First() on the list, so an empty faces list throws here even though the result
            // is unused.
            var f = faces.First();
            
            return ComputeBoundaryCurves(surfaces);
        }

        /// <summary>
        /// Compute boundary curves for multiple surfaces and return a unified concurrent dictionary.
        /// </summary>
        /// <param name="surfaces">List of surfaces from which to extract boundary curves.</param>
        /// <returns>Concurrent dictionary mapping each surface and its loop to boundary curves.</returns>
        public static ConcurrentDictionary<Surface, List<ICurve>> ComputeBoundaryCurves(List<Surface> surfaces) {
            var result = new ConcurrentDictionary<Surface, List<ICurve>>();
            // Sequential, unlike ComputeUVIsoCurves. Duplicate surfaces overwrite each other's
            // entry.
            foreach (var surface in surfaces) {
                result[surface] = new List<ICurve>();
                var boundaryCurves = surface.ExtractLoops3D();
                result[surface].AddRange(boundaryCurves);
            }
            return result;
        }

        /// <summary>
        /// Compute UV iso-curves for multiple faces and return a unified concurrent dictionary.
        /// </summary>
        /// <param name="faces">List of faces to compute UV iso-curves.</param>
        /// <param name="distBetweenCurves">Distance between each iso-curve.</param>
        /// <param name="numberOfCurves">Number of iso-curves to generate.</param>
        /// <param name="fixVParameter">Whether to fix the V parameter.</param>
        /// <param name="invertOffsetUVRange">Whether to invert the UV offset range.</param>
        /// <returns>Concurrent dictionary mapping each face to its UV iso-curves dictionary.</returns>
        public static ConcurrentDictionary<Surface, Dictionary<double, ICurve>> ComputeUVIsoCurves(
            List<Face> faces,
            double distBetweenCurves,
            int numberOfCurves,
            bool fixVParameter,
            bool invertOffsetUVRange) {
            var surfaces = GetSurfaces(faces);
            // First() throws on an empty list before any work is done.
            var firstFace = faces.First();
            
            return ComputeUVIsoCurves(surfaces, distBetweenCurves, numberOfCurves, fixVParameter, invertOffsetUVRange);
        }

        /// <summary>
        /// Compute UV iso-curves for multiple surfaces and return a unified concurrent dictionary.
        /// </summary>
        /// <param name="surfaces">List of surfaces to compute UV iso-curves.</param>
        /// <param name="distBetweenCurves">Distance between each iso-curve.</param>
        /// <param name="numberOfCurves">Number of iso-curves to generate.</param>
        /// <param name="fixVParameter">Whether to fix the V parameter.</param>
        /// <param name="invertOffsetUVRange">Whether to invert the UV offset range.</param>
        /// <param name="constantStepover">True: the curves are spaced by arc length (constant distance between them);
        /// false: by equal parameter steps, as many as the arc length gives.</param>
        /// <param name="isoParameters">Per surface, the iso parameters to use instead of computing them (domain units).</param>
        /// <returns>Concurrent dictionary mapping each surface to its UV iso-curves dictionary.</returns>
        public static ConcurrentDictionary<Surface, Dictionary<double, ICurve>> ComputeUVIsoCurves(
            List<Surface> surfaces,
            double distBetweenCurves,
            int numberOfCurves,
            bool fixVParameter,
            bool invertOffsetUVRange,
            bool constantStepover = true,
            Dictionary<Surface, List<double>> isoParameters = null) {
            var resultCurves = new ConcurrentDictionary<Surface, Dictionary<double, ICurve>>();

            // Surfaces are processed in parallel. Each lambda writes only its own surface's entry,
            // and the inner Dictionary is touched by one thread only. Two equal surfaces in the
            // input would collide on the same key.
            surfaces.AsParallel().ForAll(surface => {
                resultCurves[surface] = new Dictionary<double, ICurve>();
                // The flag is negated here: fixVParameter == false means the curves are spaced
                // along U (iso-U curves), true means spaced along V. Parameters come back in
                // surface domain units, not normalized.
                var desiredDistances = isoParameters != null && isoParameters.TryGetValue(surface, out var givenParameters)
                    ? new List<double>(givenParameters)
                    : constantStepover
                        ? CalculateIsolineParameters(surface, distBetweenCurves, numberOfCurves, !fixVParameter)
                        : CalculateUniformIsolineParameters(surface, distBetweenCurves, numberOfCurves, !fixVParameter);
                // CurveUtil iso-curve lookups take a value in [0,1], so domain parameters are
                // mapped first. Example: domain [2,6], param 3 gives 0.25.
                var normalizedParams = desiredDistances.ConvertAll(param => NormalizeParameter(surface, param, !fixVParameter));

                // Inversion applies to the normalized values used to build the curves and to the
                // parameters the curves are trimmed at; desiredDistances is left as is and is
                // still used as dictionary keys below.
                var trimParams = new List<double>(desiredDistances);
                if (invertOffsetUVRange) {
                    for (int i = 0; i < normalizedParams.Count; i++) {
                        normalizedParams[i] = 1 - normalizedParams[i];
                        trimParams[i] = (!fixVParameter ? surface.DomainU.t0 + surface.DomainU.t1 : surface.DomainV.t0 + surface.DomainV.t1) - desiredDistances[i];
                    }
                }

                var isoCurves = new List<ICurve>();
                foreach (var normParam in normalizedParams) {
                    ICurve isoCurve = null;
                    if (!fixVParameter) {
                        isoCurve = CurveUtil.GetIsoCurveU(surface, normParam);
                    } else {
                        isoCurve = CurveUtil.GetIsoCurveV(surface, normParam);
                    }

                    // A null iso-curve is kept as a placeholder so isoCurves[i] lines up with
                    // desiredDistances[i] and paramRangeIso[i]; it is skipped when results are
                    // written.
                    isoCurves.Add(isoCurve);
                }

                if (surface.IsTrimmed) {

                    // The trimming loops are flattened to a polygon in UV space at 0.01 tolerance,
                    // so clipping accuracy is limited by that sampling, measured in parameter
                    // units.
                    var trimmingTemplate2d = GeometryUtil.ConvertToGeneralPolygon(surface.Trimming, 0.01, true);

                    GeometryUtil.ConvertToLinearPath(trimmingTemplate2d.Outer, 0).DebugView(default(Color), "UV Trimming Path");
                    
                    // Each iso-line becomes a straight two-point segment across the full opposite
                    // domain in UV space, so it can be clipped against the trimming polygon. A
                    // single iso-line may come back as several pieces when the trimming loop is
                    // concave or has holes.
                    List<List<Vector2d>> paramRangeIso = fixVParameter ? trimParams.ConvertAll(param => new List<Vector2d>() { new Vector2d(surface.DomainU.Min, param), new Vector2d(surface.DomainU.Max, param) }) : trimParams.ConvertAll(param => new List<Vector2d>() { new Vector2d(param, surface.DomainV.Min), new Vector2d(param, surface.DomainV.Max) });

                    for (int i = 0; i < paramRangeIso.Count; i++) {
                        if (isoCurves[i] == null) continue;
                        var pathInParametric = paramRangeIso[i];
                        GeometryUtil.ConvertToLinearPath(new PolyLine2d(pathInParametric), 0).DebugView(default(Color), "Parametric path to trim");
                        var trimmedIso = GeometryUtil.PathOverlap(new List<GeneralPolygon2d>() { trimmingTemplate2d }, pathInParametric);
                        trimmedIso.ForEach(tpl => GeometryUtil.ConvertToLinearPath(tpl, 0).DebugView(default(Color), "trimmed param range"));

                        for (int j = 0; j < trimmedIso.Count; j++) {
                            if (fixVParameter) {
                                var clonedCurve = isoCurves[i].Clone() as ICurve;
                                clonedCurve = ReparametrizeCurve(clonedCurve, surface, fixVParameter);

                                // The segment direction from PathOverlap need not match the
                                // curve's direction. The comparison decides which endpoint becomes
                                // the trim start, so the lower trim is applied at the start side
                                // of the curve.
                                bool isIncreasing = clonedCurve.StartTangent * (trimmedIso[j][1].ToEyeshotVector(false) - trimmedIso[j][0].ToEyeshotVector(false)) < 0.99 ? true : false;
                                Vector2d updatedParamMinXY = isIncreasing ? trimmedIso[j][1] : trimmedIso[j][0];
                                Vector2d updatedParamMaxXY = isIncreasing ? trimmedIso[j][0] : trimmedIso[j][1];

                                // Trims by the x (U) coordinate of the clipped segment. This only
                                // lines up because ReparametrizeCurve has remapped the curve's
                                // knots onto DomainU, so curve parameter equals surface U.
                                clonedCurve.TrimAt(updatedParamMinXY.x, true);
                                clonedCurve.TrimAt(updatedParamMaxXY.x, false);
                                // When one iso-line is clipped into two or more pieces, each
                                // piece after the first is keyed just above desiredDistances[i],
                                // so every piece is kept, in order, before the next iso-line.
                                resultCurves[surface].Add(desiredDistances[i] + j * 1e-9, clonedCurve);
                            } else {
                                var clonedCurve = isoCurves[i].Clone() as ICurve;
                                clonedCurve = ReparametrizeCurve(clonedCurve, surface, fixVParameter);

                                bool increasing = clonedCurve.StartTangent * (trimmedIso[j][1].ToEyeshotVector(false) - trimmedIso[j][0].ToEyeshotVector(false)) < 0.99;
                                Vector2d v1TrimVec = increasing ? trimmedIso[j][1] : trimmedIso[j][0];
                                Vector2d v2TrimVec = increasing ? trimmedIso[j][0] : trimmedIso[j][1];

                                // In this branch the curve parameter has been remapped onto
                                // DomainV, so the y (V) coordinate of the clipped segment is the
                                // trim value.
                                clonedCurve.TrimAt(v1TrimVec.y, true);
                                clonedCurve.TrimAt(v2TrimVec.y, false);

                                resultCurves[surface].Add(desiredDistances[i] + j * 1e-9, clonedCurve);
                            }
                        }
                    }
                } else {
                    // Untrimmed surfaces are keyed by sequential index (0, 1, 2, …), not by
                    // parameter value as in the trimmed branch, so keys mean different things
                    // depending on IsTrimmed.
                    int offIdx = 0;
                    isoCurves.Where(il => il != null).ToList().ForEach(il => resultCurves[surface].Add(offIdx++, il));
                }
            });

            return resultCurves;
        }

        /// <summary>
        /// Re-parametrizes the iso-curve to align with the U or V parameter range depending onthe input parameters.
        /// </summary>
        /// <param name="isoCurve">I-curve to reparametrize.</param>
        /// <param name="surface">Surface containing the iso-curve</param>
        /// <param name="fixVParameter">Whether to fix the V parameter. If false, the U parameter is fixed</param>
        /// <returns>Eyeshot curve.</returns>
        private static Curve ReparametrizeCurve(ICurve isoCurve, Surface surface, bool fixVParameter) {
            // Rebuilds the curve so its parameter runs over the surface domain in the spanned
            // direction. Example: curve domain [0,1], DomainU [10,30]: knot 0.5 becomes 10 +
            // 0.5·20 = 20.
            var nurbs = isoCurve.GetNurbsForm();
            double minParam = nurbs.Domain.t0;
            double maxParam = nurbs.Domain.t1;
            nurbs.GetParamFromLength(0, out double minLengthParam);
            nurbs.GetParamFromLength(nurbs.Length(), out double maxLengthParam);

            double curveRange = maxParam - minParam;
            var currentSurfaceParamRange = fixVParameter ? surface.DomainU.t1 - surface.DomainU.t0 : surface.DomainV.t1 - surface.DomainV.t0;
            // A zero-length curve domain makes this division infinite or NaN.
            var scaleFactor = currentSurfaceParamRange / curveRange;

            //all transformations are done by start point
            var start = nurbs.Evaluate(minLengthParam);
            nurbs.Translate(new Vector3D(-start.X, -start.Y, -start.Z));
            nurbs.Scale(new Vector3D(scaleFactor, scaleFactor, scaleFactor));
            nurbs.Translate(new Vector3D(start.X, start.Y, start.Z));

            Curve result;

            if (fixVParameter) {
                var newKnots = new List<double>();
                foreach (var k in nurbs.KnotVector) {
                    var transformedKnot = surface.DomainU.t0 + (k - minParam) / curveRange * currentSurfaceParamRange;
                    newKnots.Add(transformedKnot);
                }

                // Only the knots are rewritten; degree and control points carry over from the
                // scaled NURBS.
                result = new Curve(nurbs.Degree, newKnots.ToArray(), nurbs.ControlPoints.ToArray(), true);
            } else {
                var newKnots = new List<double>();
                foreach (var k in nurbs.KnotVector) {
                    var transformedKnot = surface.DomainV.t0 + (k - minParam) / curveRange * currentSurfaceParamRange;
                    newKnots.Add(transformedKnot);
                }
                result = new Curve(nurbs.Degree, newKnots.ToArray(), nurbs.ControlPoints.ToArray(), true);
            }

            return result;
        }
        /// <summary>
        /// Get the list of surfaces from the input faces.
        /// </summary>
        /// <param name="faces">List of faces for which to retrieve the surface.</param>
        /// <returns>List of surfaces.</returns>
        private static List<Surface> GetSurfaces(List<Face> faces) {
            var surfaces = new List<Surface>();
            foreach (var face in faces) {
                // Only the first parametric surface of each face is used; any further surfaces on
                // a face are ignored.
                var surface = face.Parametric[0];
                surfaces.Add(surface);
            }
            return surfaces;
        }

        /// <summary>
        /// Adaptive sampling of points on the surface.
        /// </summary>
        /// <param name="surface">Surface on which the sampling is performed.</param>
        /// <param name="startParam">Start parameter.</param>
        /// <param name="endParam">End parameter.</param>
        /// <param name="pStart">Start point.</param>
        /// <param name="pEnd">End point.</param>
        /// <param name="fixedParameter">The fixed parameter (u or v).</param>
        /// <param name="points">List of points to be sampled.</param>
        /// <param name="fixVParam">Whether the V parameter is fixed.</param>
        /// <param name="tol">Tolerance for the sampling (default is 0.01).</param>
        public static void AdaptiveSample(Surface surface, double startParam, double endParam, Point3D pStart, Point3D pEnd, double fixedParameter, List<Point3D> points, bool fixVParam, double tol = 0.01) {
            // Bisects until the surface midpoint lies within tol of the chord midpoint. Only
            // midpoints are added, never pStart or pEnd, so the caller must add the endpoints.
            double midParam = (startParam + endParam) / 2;
            // fixVParam selects the argument order: true holds U at fixedParameter and varies V.
            Point3D pMid = fixVParam ? surface.PointAt(fixedParameter, midParam) : surface.PointAt(midParam, fixedParameter);
            Point3D pLinearMid = pStart + (pEnd - pStart) / 2;
            if (pMid.DistanceTo(pLinearMid) > tol) {
                AdaptiveSample(surface, startParam, midParam, pStart, pMid, fixedParameter, points, fixVParam, tol);
                AdaptiveSample(surface, midParam, endParam, pMid, pEnd, fixedParameter, points, fixVParam, tol);
            } else {
                points.Add(pMid);
            }
        }

        /// <summary>
        /// Calculate the parameter values for isolines at a specific spacing.
        /// </summary>
        /// <param name="surface">Surface on which the isolines are calculated.</param>
        /// <param name="spacing">Spacing between isolines.</param>
        /// <param name="useUdirection">Whether to use the U direction (false for V direction).</param>
        /// <returns>List of parameter values for the isolines.</returns>
        public static List<double> CalculateIsolineParameters(Surface surface, double spacing, int numberOfIsolines, bool useUdirection) {
            List<double> parameters = new List<double>();

            double startParam = useUdirection ? surface.DomainU.Min : surface.DomainV.Min;
            double endParam = useUdirection ? surface.DomainU.Max : surface.DomainV.Max;

            // Arc length is measured along the mid-domain iso-line only (see
            // NumericalDerivativeU/V), so spacing is exact there and only approximate elsewhere on
            // a curved surface.
            double totalArcLength = AdaptiveArcLength(surface, startParam, endParam, useUdirection);
            // -1 or 0 means the count is derived from the spacing. Example: arc length 50 and
            // spacing 4 give Convert.ToInt32(12.5) = 12, since banker's rounding goes to the even
            // value.
            if (numberOfIsolines == -1 || numberOfIsolines == 0) {
                numberOfIsolines = Convert.ToInt32(totalArcLength / spacing);
            }
            for (int i = 0; i < numberOfIsolines; i++) {
                // The first isoline always sits at distance 0, the domain start. Distances beyond
                // totalArcLength cannot be reached and bisection will drift toward the end.
                double desiredDistance = i * spacing;

                // Use bisection method to find the parameter corresponding to the desired distance
                double param = BisectionMethod(surface, startParam, endParam, desiredDistance, totalArcLength, useUdirection);

                parameters.Add(param);
            }

            return parameters;
        }


        /// <summary>
        /// As CalculateIsolineParameters, but the isolines are spaced by equal parameter steps: the step is the
        /// parameter range times spacing over the arc length, so the count and the mean spacing are the same.
        /// </summary>
        public static List<double> CalculateUniformIsolineParameters(Surface surface, double spacing, int numberOfIsolines, bool useUdirection) {
            double startParam = useUdirection ? surface.DomainU.Min : surface.DomainV.Min;
            double endParam = useUdirection ? surface.DomainU.Max : surface.DomainV.Max;
            double totalArcLength = AdaptiveArcLength(surface, startParam, endParam, useUdirection);
            if (numberOfIsolines == -1 || numberOfIsolines == 0) {
                numberOfIsolines = Convert.ToInt32(totalArcLength / spacing);
            }
            var parameters = new List<double>();
            double step = (endParam - startParam) * spacing / totalArcLength;
            for (int i = 0; i < numberOfIsolines; i++) {
                parameters.Add(Math.Min(endParam, startParam + i * step));
            }
            return parameters;
        }

        /// <summary>
        /// The (u, v) box of the surface's trimmed region: the bounds of its trimming loops in parameter space,
        /// within the domain; the whole domain for an untrimmed surface.
        /// </summary>
        public static void GetTrimmedUVExtent(Surface surface, ref double minU, ref double maxU, ref double minV, ref double maxV) {
            minU = surface.DomainU.Min; maxU = surface.DomainU.Max;
            minV = surface.DomainV.Min; maxV = surface.DomainV.Max;
            if (surface.Trimming == null) {
                return;
            }
            var trimming = GeometryUtil.ConvertToGeneralPolygon(surface.Trimming, 0.01, true);
            if (trimming == null) {
                return;
            }
            var bounds = trimming.Bounds;
            minU = Math.Max(minU, bounds.Min.x); maxU = Math.Min(maxU, bounds.Max.x);
            minV = Math.Max(minV, bounds.Min.y); maxV = Math.Min(maxV, bounds.Max.y);
        }

        /// <summary>
        /// Normalizes a parameter to the range [0, 1].
        /// </summary>
        /// <param name="surface">The surface on which to calculate.</param>
        /// <param name="param">The parameter to normalize.</param>
        /// <param name="uParam">Whether the parameter is a U parameter (true for U, false for V).</param>
        /// <returns>Normalized parameter.</returns>
        public static double NormalizeParameter(Surface surface, double param, bool uParam) {
            // A zero-width domain divides by zero and yields NaN or infinity.
            if (uParam) {
                return (param - surface.DomainU.t0) / (surface.DomainU.t1 - surface.DomainU.t0);
            } else {
                return (param - surface.DomainV.t0) / (surface.DomainV.t1 - surface.DomainV.t0);
            }
        }

        /// <summary>
        /// Adaptive arc-length calculation along the surface.
        /// </summary>
        /// <param name="surface">Surface on which the arc length is calculated.</param>
        /// <param name="startParam">Starting parameter.</param>
        /// <param name="endParam">Ending parameter.</param>
        /// <param name="useUdirection">Whether to use the U direction (false for V direction).</param>
        /// <param name="tolerance">Tolerance for adaptive refinement.</param>
        /// <returns>Total arc length.</returns>
        public static double AdaptiveArcLength(Surface surface, double startParam, double endParam, bool useUdirection, double tolerance = 1e-6) {
            double midParam = (startParam + endParam) / 2;

            // Central differences step h outside the domain at its ends, which relies on PointAt
            // accepting slightly out-of-range parameters.
            Point3D derivativeStartParam = useUdirection ? NumericalDerivativeU(surface, startParam, 1e-6) : NumericalDerivativeV(surface, startParam, 1e-6);
            Point3D derivativeMidParam = useUdirection ? NumericalDerivativeU(surface, midParam, 1e-6) : NumericalDerivativeV(surface, midParam, 1e-6);
            Point3D derivativeEndParam = useUdirection ? NumericalDerivativeU(surface, endParam, 1e-6) : NumericalDerivativeV(surface, endParam, 1e-6);

            double magDerivativeStartParam = VectorMagnitude(derivativeStartParam);
            double magDerivativeMidParam = VectorMagnitude(derivativeMidParam);
            double magDerivativeEndParam = VectorMagnitude(derivativeEndParam);

            // Example: speeds 1, 1, 1 over a span of 2 give 2 for both rules, so the result is
            // returned immediately.
            double trapezoidalArcLength = (magDerivativeStartParam + magDerivativeEndParam) * (endParam - startParam) / 2;
            double simpsonsRuleArcLength = (magDerivativeStartParam + 4 * magDerivativeMidParam + magDerivativeEndParam) * (endParam - startParam) / 6;

            // Recursion continues until trapezoid and Simpson estimates agree within tolerance.
            // There is no depth limit, so a surface that evaluates to NaN would recurse until
            // stack overflow.
            if (Math.Abs(trapezoidalArcLength - simpsonsRuleArcLength) < tolerance) {
                return simpsonsRuleArcLength;
            } else {
                return AdaptiveArcLength(surface, startParam, midParam, useUdirection, tolerance) + AdaptiveArcLength(surface, midParam, endParam, useUdirection, tolerance);
            }
        }


        /// <summary>
        /// Numerical derivative with respect to U.
        /// </summary>
        /// <param name="surface">Surface on which the derivative is calculated.</param>
        /// <param name="u">U parameter.</param>
        /// <param name="h">Step size for numerical differentiation.</param>
        /// <returns>Numerical derivative vector.</returns>
        public static Point3D NumericalDerivativeU(Surface surface, double u, double h = 1e-6) {
            // Use a fixed value for the V parameter (middle of the domain)
            double fixedV = (surface.DomainV.Min + surface.DomainV.Max) / 2;

            Point3D pBefore = surface.PointAt(u - h, fixedV); // Point at (u - h, fixedV)
            Point3D pAfter = surface.PointAt(u + h, fixedV);  // Point at (u + h, fixedV)

            // Compute the numerical derivative as the difference between points divided by step size
            // This represents the rate of change of the position concerning the U parameter
            Point3D pDerivativeU = (pAfter - pBefore) / (2 * h);

            return pDerivativeU; // Derivative of point wrt. U parameter
        }

        /// <summary>
        /// Numerical derivative with respect to V.
        /// </summary>
        /// <param name="surface">Surface on which the derivative is calculated.</param>
        /// <param name="v">V parameter.</param>
        /// <param name="h">Step size for numerical differentiation.</param>
        /// <returns>Numerical derivative vector.</returns>
        public static Point3D NumericalDerivativeV(Surface surface, double v, double h = 1e-6) {
            // Use a fixed value for the U parameter (middle of the domain)
            double fixedU = (surface.DomainU.Min + surface.DomainU.Max) / 2;

            Point3D pBefore = surface.PointAt(fixedU, v - h); // Point at (fixedU, v - h)
            Point3D pAfter = surface.PointAt(fixedU, v + h);  // Point at (fixedU, v + h)

            // Compute the numerical derivative as the difference between points divided by step size
            // This represents the rate of change of the position concerning the V parameter
            Point3D pDerivativeV = (pAfter - pBefore) / (2 * h);

            return pDerivativeV; // Derivative of point wrt. V parameter
        }

        /// <summary>
        /// Compute the magnitude of a vector.
        /// </summary>
        /// <param name="vector">Input vector.</param>
        /// <returns>Magnitude of the vector.</returns>
        public static double VectorMagnitude(Point3D vector) {
            return Math.Sqrt(vector.X * vector.X + vector.Y * vector.Y + vector.Z * vector.Z);
        }

        /// <summary>
        /// Bisection method to find the parameter corresponding to the desired distance.
        /// </summary>
        /// <param name="surface">Surface on which the bisection method is applied.</param>
        /// <param name="startParam">Start parameter.</param>
        /// <param name="endParam">End parameter.</param>
        /// <param name="desiredDistance">Desired distance.</param>
        /// <param name="totalArcLength">Total arc length.</param>
        /// <param name="useUdirection">Whether to use the U direction (false for V direction).</param>
        /// <returns>Parameter value corresponding to the desired distance.</returns>
        public static double BisectionMethod(Surface surface, double startParam, double endParam, double desiredDistance, double totalArcLength, bool useUdirection) {
            double tolerance = 1e-6;
            int maxIterations = 100;
            double midParam = 0;

            // Bisection on arc length: each pass measures only the left half [start, mid] against
            // the distance still owed. When that half is too short, start moves to mid and its
            // length is subtracted, so desiredDistance always means "distance left from the
            // current start". Example: want 3 on a span of length 10; left half measures 5 > 3, so
            // end = mid; next left half measures 2.5 < 3, so start moves and 0.5 remains.
            for (int iteration = 0; iteration < maxIterations; iteration++) {
                midParam = (startParam + endParam) / 2;
                double estimatedDistance = AdaptiveArcLength(surface, startParam, midParam, useUdirection);

                if (Math.Abs(estimatedDistance - desiredDistance) < tolerance) {
                    return midParam;
                } else if (estimatedDistance < desiredDistance) {
                    startParam = midParam;
                    desiredDistance -= estimatedDistance;
                } else {
                    endParam = midParam;
                }
            }

            // After 100 halvings the interval is far below double resolution for any ordinary
            // domain, so the last midpoint is returned as the best estimate rather than failing.
            return midParam; // Return the midpoint if convergence is not achieved within the maximum iterations
        }
        /// <summary>
        /// Check if a given point is on a trimmed surface.
        /// </summary>
        /// <param name="surface">Surface to check.</param>
        /// <param name="point">Point to check.</param>
        /// <returns>True if the point is on the surface; otherwise, false.</returns>
        public static bool IsPointOnTrimmedSurface(Surface surface, Point3D point) {
            // Get the parametric domain of the surface
            double uMin = surface.DomainU.Min;
            double uMax = surface.DomainU.Max;
            double vMin = surface.DomainV.Min;
            double vMax = surface.DomainV.Max;

            // Convert the 3D point to parametric coordinates
            double u, v;
            // The point is projected onto the untrimmed surface and then tested against the
            // trimming loops; points away from the surface still return true if their projection
            // falls inside.
            surface.ClosestPointTo(point, out u, out v);

            // Check if the parametric coordinates are within the domain and the trimming loops
            return (u >= uMin && u <= uMax && v >= vMin && v <= vMax)
                && (!surface.IsTrimmed || GeometryUtil.ConvertToGeneralPolygon(surface.Trimming, 0.01, true).Contains(new Vector2d(u, v)));
        }
    }
}
