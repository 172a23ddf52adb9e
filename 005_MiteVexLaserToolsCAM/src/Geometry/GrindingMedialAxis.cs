using g3;
using MedialAxisTransform.Interop.VroniLib;

using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Geometry {
    /// <summary>
    /// Medial-axis transform of a cross-section, computed with vroni. It shows the material
    /// left in the middle of a region when both of its sides are ground away.
    /// </summary>
    public static class GrindingMedialAxis {
        /// <summary>
        /// A failure to load or call the native library is reported as a string instead of being
        /// thrown.
        /// </summary>
        public static string Version {
            get {
                try { return VroniContext.Version; }
                catch (Exception e) { return $"unavailable: {e.Message}"; }
            }
        }

        public sealed class MatResult {
            public bool HasMic;
            public double MicX, MicY, MicR;
            public readonly List<MatEdge> Edges = new List<MatEdge>();
            public readonly List<MatContact> Contacts = new List<MatContact>();
        }

        public struct MatEdge {
            public double X0, Y0, X1, Y1, RMin, RMax;
        }

        /// <summary>
        /// A boundary contact point with its clearance radius. Each MAT edge adds four:
        /// left and right at RMin, then left and right at RMax.
        /// </summary>
        public struct MatContact {
            public double X, Y, R;
        }

        /// <param name="flatXY">Flat x,y pairs of a closed ring; a repeated closing point
        /// is dropped.</param>
        public static MatResult ComputeInterior(IList<double> flatXY, out string warning) {
            warning = null;
            var result = new MatResult();
            // At least three points, which is six values, are needed for a ring. This check is
            // made again after the closing point is dropped.
            if (flatXY == null || flatXY.Count < 6) {
                return result;
            }

            // drop a duplicated closing vertex
            int n = flatXY.Count;
            // For example, (0,0),(1,0),(0,1),(0,0) gives 8 values, which drop to 6.
            if (n >= 4 && Math.Abs(flatXY[0] - flatXY[n - 2]) < 1e-7
                       && Math.Abs(flatXY[1] - flatXY[n - 1]) < 1e-7) {
                n -= 2;
            }
            if (n < 6) {
                return result;
            }

            try {
                var xy = new double[n];
                for (int i = 0; i < n; i++) {
                    xy[i] = flatXY[i];
                }

                using (var ctx = new VroniContext()) {
                    ctx.AddClosedPolygon(xy);
                    ctx.ComputeVD();
                    // The offset is 0.0, so the full MAT is built on both sides of each input
                    // element.
                    ctx.ComputeMAT(0.0, MATSide.LeftAndRight);
                    Collect(ctx, result);
                }
            } catch (Exception e) {
                warning = e.Message;
            }
            return result;
        }

        /// <summary>
        /// Builds the MAT straight from line and arc segments, with the same vroni engine
        /// as <see cref="ComputeInterior"/>.
        /// </summary>
        public static MatResult ComputeInteriorFromCurves(IList<MatInputCurve> curves, out string warning) {
            warning = null;
            var result = new MatResult();
            // At least two curves are needed. The caller must supply a closed, consistently joined
            // loop, since nothing here checks that.
            if (curves == null || curves.Count < 2) {
                return result;
            }

            try {
                using (var ctx = new VroniContext()) {
                    foreach (var e in curves) {
                        if (e.IsArc) {
                            ctx.AddArc(e.Sx, e.Sy, e.Ex, e.Ey, e.Cx, e.Cy, e.Ccw);
                        } else {
                            ctx.AddSegment(e.Sx, e.Sy, e.Ex, e.Ey);
                        }
                    }
                    ctx.ComputeVD();
                    ctx.ComputeMAT(0.0, MATSide.LeftAndRight);
                    Collect(ctx, result);
                }
            } catch (Exception e) {
                warning = e.Message;
            }
            return result;
        }

        private static void Collect(VroniContext ctx, MatResult res) {
            var edges = ctx.GetAllMATEdges();
            foreach (var ed in edges) {
                var e = ed;
                res.Edges.Add(new MatEdge {
                    X0 = e.X0, Y0 = e.Y0, X1 = e.X1, Y1 = e.Y1,
                    RMin = e.RMin, RMax = e.RMax,
                });
                res.Contacts.Add(new MatContact { X = e.ContactLeftMin.X, Y = e.ContactLeftMin.Y, R = e.RMin });
                res.Contacts.Add(new MatContact { X = e.ContactRightMin.X, Y = e.ContactRightMin.Y, R = e.RMin });
                res.Contacts.Add(new MatContact { X = e.ContactLeftMax.X, Y = e.ContactLeftMax.Y, R = e.RMax });
                res.Contacts.Add(new MatContact { X = e.ContactRightMax.X, Y = e.ContactRightMax.Y, R = e.RMax });
            }

            try {
                int root = ctx.GetMATRoot();
                var node = ctx.GetMATNodePosition(root);
                double clr = ctx.GetMATRootClearance();
                // A root clearance of zero or less leaves HasMic false, and so does a missing root
                // that throws.
                if (clr > 0) {
                    res.HasMic = true;
                    res.MicX = node.Item1;
                    res.MicY = node.Item2;
                    res.MicR = clr;
                }
            } catch {
                // no interior root, HasMic stays false
            }
        }
    }
}
