/*
 * Computes a rigid transform (rotation plus translation, no scaling) between the points of
 * SourceEntity and those of ReferenceEntity, or TargetEntity when no reference is set, and
 * publishes it through ResultFrame and ResultTransform. Compute picks one of two routes. When both
 * sides have at least three points and any entity is a PointCloud, it runs an exhaustive search
 * for the best point pairing, scored by Kabsch fits, and switches to a KD-tree based trimmed ICP
 * when that search would be too large. Otherwise both entities become VTK polydata aligned by
 * VTK's ICP, rerun with larger iteration caps until two successive runs agree. Kabsch and the
 * Jacobi SVD below serve both non-VTK routes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using devDept.Eyeshot.Entities;
using Kitware.VTK;
using MiteVex.LaserTools.Core.Conversions;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// Set the input entities and tolerances, call Compute, then read ResultFrame and
    /// ResultTransform, which stay null until a Compute call finishes.
    /// </summary>
    public class BestFit
    { 
        // Maximum brute-force iterations to attempt exact match.
        // P(10,7) = 604,800, P(10,5) = 30,240, P(10,4) = 5,040 are all well under this.
        private const int MaxBruteForcePoints = 10;
        /// <summary>
        /// Upper limit on the P(nl, ns) ordered selections the exhaustive search may test; above it
        /// ComputeDirectCorrespondence switches to trimmed ICP.
        /// </summary>
        private const long MaxBruteForceIterations = 40_000_000;
        public Entity SourceEntity { set; get; }
        public Entity TargetEntity { set; get; }
        public Entity ReferenceEntity { set; get; }
        /// <summary>
        /// These two tolerances are read only on the VTK ICP route to decide that two successive
        /// runs agree. The angle is in degrees, since CompareFrames converts it to radians.
        /// </summary>
        public double TranslationTolerance { set; get; } = 0.01;
        public double AngleTolerance { set; get; } = 0.1;



        /// <summary>
        /// Written only by ComputeDirectCorrespondence, ComputePointsOnly or ComputeVtkICP, each of
        /// which sets ResultTransform from this frame right after.
        /// </summary>
        public Frame ResultFrame { get; private set; }
        public devDept.Geometry.Transformation ResultTransform { get; private set; }


        // Fisher-Yates shuffle
        private static void ShufflePoints(Point3D[] pts)
        {
            var rng = new Random();
            for (int i = pts.Length - 1; i > 0; i--)
            {
                int j = rng.Next(i + 1);
                var tmp = pts[i]; pts[i] = pts[j]; pts[j] = tmp;
            }
        }

        public void Compute()
        {
            Point3D[] workPoints = null;
            Point3D[] matchPoints = null;

            if (ReferenceEntity != null)
            {
                // Reference mode:
                // - ReferenceEntity points define "match target"
                // - SourceEntity points are transformed toward reference
                matchPoints = ExtractPoints(ReferenceEntity);
                workPoints = ExtractPoints(SourceEntity);
            }
            else
            {
                // Legacy mode:
                // - SourceEntity: points (have already gone through transformation)
                // - TargetEntity: lines, surfaces, meshes ("matching" target - has a fixed position
                workPoints = ExtractPoints(SourceEntity);
                matchPoints = ExtractPoints(TargetEntity);
            }

            // Each side needs at least three points, since Kabsch cannot fix a rotation from
            // fewer. A PointCloud among any of the entities selects this route even when the other
            // side is a Mesh or Brep, whose vertices ExtractPoints supplies.
            if (workPoints != null && matchPoints != null &&
                workPoints.Length >= 3 && matchPoints.Length >= 3 &&
                (SourceEntity is PointCloud || TargetEntity is PointCloud ||
                 (ReferenceEntity != null && ReferenceEntity is PointCloud)))
            {
                // Points-only: use brute-force unordered correspondence instead of VTK ICP.
                ComputeDirectCorrespondence(matchPoints, workPoints);
                return;
            }

            // Mesh/point cloud path (VTK ICP)
            vtkPolyData targetMesh = null, sourceMesh = null;
            // The reference entity takes precedence as the match side, the same choice made for
            // point extraction above.
            Entity matchEntity = ReferenceEntity ?? TargetEntity;
            if (matchEntity is Mesh targetMeshEntity)
                targetMesh = targetMeshEntity.ToVTKMesh();
            else if (matchEntity is PointCloud targetCloud)
                targetMesh = TriangulatePointCloud(targetCloud);
            else if (matchEntity is Brep targetBrep)
                targetMesh = targetBrep.ConvertToMesh(0.05, 0.0, Mesh.natureType.Smooth).ToVTKMesh();
            
            // Brep sources are tessellated with the same settings used in ExtractPoints.
            if (SourceEntity is Mesh sourceMeshEntity)
                sourceMesh = sourceMeshEntity.ToVTKMesh();
            else if (SourceEntity is PointCloud sourceCloud)
                sourceMesh = TriangulatePointCloud(sourceCloud);
            else if (SourceEntity is Brep sourceBrep)
                sourceMesh = sourceBrep.ConvertToMesh(0.05, 0.0, Mesh.natureType.Smooth).ToVTKMesh();
            
            var targetPd = targetMesh.ToEyeshotMesh();
            var sourcePd = sourceMesh.ToEyeshotMesh();
            // The match mesh becomes VTK's ICP source and the source mesh its target, so the
            // resulting matrix maps the former onto the latter.
            ComputeVtkICP(targetMesh, sourceMesh);
        }

        // Extracts points from entity.
        // For Brep, the vertices of the converted mesh are used directly.
        private Point3D[] ExtractPoints(Entity entity)
        {
            if (entity is Mesh mesh)
                return mesh.Vertices;
            if (entity is PointCloud pc)
                return pc.Vertices;
            if (entity is Brep brep)
            {
                var brepMesh = brep.ConvertToMesh(0.05, 0.0, Mesh.natureType.Smooth);
                return brepMesh.Vertices;
            }
            // Any other entity type yields null, which fails the null check in Compute and sends
            // it to the VTK route.
            return null;
        }

        private Frame BuildCosy(PointCloud pc)
        {
            var root = pc.Vertices[0];
            var x = (pc.Vertices[1] - pc.Vertices[0]).AsVector;

            var y = (pc.Vertices[2] - pc.Vertices[0]).AsVector;

            var z = (pc.Vertices[3] - pc.Vertices[0]).AsVector;

            Frame ret = new Frame(root, x, y, z, true);
            ret.OrthoNormalize();
            return ret;
        }

        // Counts iterations for an Arrangement: P(n, k) = n! / (n-k)!
        // Stops early once the count exceeds MaxBruteForceIterations.
        private static long CountBruteForceIterations(int nl, int ns)
        {
            // Multiplies nl, nl−1, … over ns factors. For example, nl=12 and ns=10 reach 12·11·…·5
            // = 59,875,200 after eight factors, already above the limit, so it returns there. With
            // ns=0 the result is 1.
            long iters = 1;
            for (int i = 0; i < ns; i++)
            {
                iters *= (nl - i);
                if (iters > MaxBruteForceIterations) return iters; // early exit
            }
            return iters;
        }

        // Brute-force exact correspondence: tests every injection from smaller set into larger set.
        // Uses P(n,k) arrangement counting with early exit when error < 1e-20.
        // Falls back to iterative ICP when the iteration count exceeds MaxBruteForceIterations.
        private void ComputeDirectCorrespondence(Point3D[] workPoints, Point3D[] matchPoints)
        {
            // True when workPoints is the larger set. The smaller set is the one whose every point
            // receives a partner, and equal sizes make workPoints the smaller one.
            bool sourceIsSmaller = workPoints.Length > matchPoints.Length;
            
            Point3D[] smallerSet = sourceIsSmaller ? matchPoints : workPoints;
            Point3D[] largerSet  = sourceIsSmaller ? workPoints : matchPoints;
            
            int ns = smallerSet.Length;
            int nl = largerSet.Length;

            // Beyond the limit the exhaustive search is skipped, and trimmed ICP with 500
            // iterations and 0.001 tolerances aligns the sets without any pairing fixed up front.
            if (CountBruteForceIterations(nl, ns) > MaxBruteForceIterations)
            {
                ComputePointsOnly(workPoints, matchPoints, 500, 0.001, 0.001);
                return;
            }

            // Copies the points into plain xyz arrays, the form Kabsch and the search work on.
            double[][] smaller = new double[ns][];
            double[][] larger  = new double[nl][];
            for (int i = 0; i < ns; i++)
                smaller[i] = new double[] { smallerSet[i].X, smallerSet[i].Y, smallerSet[i].Z };
            for (int i = 0; i < nl; i++)
                larger[i] = new double[] { largerSet[i].X, largerSet[i].Y, largerSet[i].Z };

            // Find best 1-to-1 correspondence
            double[][] workCorr = FindBestCorrespondenceUnequal(smaller, larger, ns, nl);
            
            // Restore order: if source was originally set 1, correspondence is source -> target
            double[][] src = sourceIsSmaller ? workCorr : smaller;
            // Either way src holds points drawn from workPoints and tgt points drawn from
            // matchPoints, so R and t map the workPoints parameter onto the matchPoints parameter.
            double[][] tgt = sourceIsSmaller ? smaller : workCorr;

            // Final fitting frame
            Kabsch(src, tgt, ns, out var R, out var t);
            // The columns of R become the frame's X, Y and Z axes and t its origin.
            ResultFrame = new Frame(
                new Point3D(t[0], t[1], t[2]),
                new Vector3D(R[0, 0], R[1, 0], R[2, 0]),
                new Vector3D(R[0, 1], R[1, 1], R[2, 1]),
                new Vector3D(R[0, 2], R[1, 2], R[2, 2]), true);
            ResultTransform = ResultFrame.GetTransform();
        }

        // Finds the best 1-to-1 correspondence between a smaller set and a larger set.
        // Tests every possible unordered selection from larger and every ordering.
        // Assumes ns <= nl.
        // Returns an array of corresponding larger points in the SAME ORDER as the smaller set points.
        private static double[][] FindBestCorrespondenceUnequal(double[][] smaller, double[][] larger, int ns, int nl)
        {
            // Walks every ns-element subset of larger in lexicographic order and, for each subset,
            // every ordering of it, so it runs C(nl,ns)·ns! = P(nl,ns) Kabsch fits. For example,
            // ns=3 and nl=4 give 4 subsets × 6 orders = 24 fits.
            int[] bestCombo = null;
            int[] bestPerm = null;
            double bestErr = double.MaxValue;

            // Combination indices in larger (ns items from nl)
            int[] indices = new int[ns];
            // Starts at the first subset {0,1,…,ns−1}; NextCombination advances it up to
            // {nl−ns,…,nl−1}.
            for (int i = 0; i < ns; i++) indices[i] = i;

            bool done = false;
            do
            {
                // All permutations of the chosen ns items
                int[] permIndices = new int[ns];
                // The order restarts at the identity for each subset, because NextPermutation
                // reaches every order only when started from ascending order.
                for (int i = 0; i < ns; i++) permIndices[i] = i;

                do
                {
                    // Build temporary arrays for Kabsch
                    double[][] tgt = new double[ns][];
                    for (int i = 0; i < ns; i++)
                        tgt[i] = larger[indices[permIndices[i]]];

                    Kabsch(smaller, tgt, ns, out var R, out var t);

                    // Total residual error
                    double err = 0.0;
                    // Sum of squared distances between each transformed smaller point and its
                    // proposed partner; the pairing with the lowest sum wins.
                    for (int i = 0; i < ns; i++)
                    {
                        double rx = R[0, 0] * smaller[i][0] + R[0, 1] * smaller[i][1] + R[0, 2] * smaller[i][2] + t[0] - tgt[i][0];
                        double ry = R[1, 0] * smaller[i][0] + R[1, 1] * smaller[i][1] + R[1, 2] * smaller[i][2] + t[1] - tgt[i][1];
                        double rz = R[2, 0] * smaller[i][0] + R[2, 1] * smaller[i][1] + R[2, 2] * smaller[i][2] + t[2] - tgt[i][2];
                        err += rx * rx + ry * ry + rz * rz;
                    }

                    // Strict less-than keeps the first pairing found among pairings with equal
                    // error.
                    if (err < bestErr)
                    {
                        bestErr = err;
                        bestCombo = (int[])indices.Clone();
                        bestPerm = (int[])permIndices.Clone();
                        
                        // A residual this small counts as an exact fit. Setting done stops the
                        // subset loop and break leaves the order loop, so the search ends here.
                        if (bestErr < 1e-20)
                        {
                            done = true;
                            break;
                        }
                    }
                }
                while (NextPermutation(permIndices));
            }
            while (!done && NextCombination(indices, nl));

            double[][] result = new double[ns][];
            for (int i = 0; i < ns; i++)
                result[i] = larger[bestCombo[bestPerm[i]]];

            return result;
        }

        // Advances the combination indices in C(n, k) lexicographic sequence.
        private static bool NextCombination(int[] combo, int n)
        {
            // Finds the rightmost index that can still grow (its maximum is n−k+i), increments it
            // and refills the following indices with consecutive values. For example, with n=5,
            // {0,3,4} becomes {1,2,3}, while {2,3,4} returns false and stays unchanged.
            int k = combo.Length;
            int i = k - 1;
            while (i >= 0 && combo[i] == (n - k + i)) i--;
            if (i < 0) return false;
            combo[i]++;
            for (int j = i + 1; j < k; j++) combo[j] = combo[j - 1] + 1;
            return true;
        }

        // Permutation generator in lexicographic order
        private static bool NextPermutation(int[] arr)
        {
            // Finds the rightmost ascent arr[i] < arr[i+1], swaps arr[i] with the rightmost larger
            // element, then reverses the tail. For example, {0,2,1} becomes {1,2,0} after the swap
            // and {1,0,2} after the reversal. A fully descending array returns false.
            int n = arr.Length, i = n - 2;
            while (i >= 0 && arr[i] >= arr[i + 1]) i--;
            if (i < 0) return false;
            int j = n - 1;
            while (arr[j] <= arr[i]) j--;
            int tmp = arr[i]; arr[i] = arr[j]; arr[j] = tmp;
            System.Array.Reverse(arr, i + 1, n - i - 1);
            return true;
        }

        // ─── Mesh / Point cloud path (VTK ICP) ───────────────────────────────

        // Delaunay 3D triangulation for point clouds, keeping only the boundary surface.
        private vtkPolyData TriangulatePointCloud(PointCloud pc)
        {
            // Converts the cloud to VTK polydata, which both triangulation passes read as input.
            var src = (vtkPolyData)pc.ToVTKPointCloud();

            // Try 3D Delaunay first - it creates a tetrahedral mesh
            var del3d = new vtkDelaunay3D();
            del3d.SetInputData(src);
            del3d.Update();

            // Extract surface only from the tetrahedral mesh
            var surface = new vtkDataSetSurfaceFilter();
            surface.SetInputConnection(del3d.GetOutputPort());
            surface.Update();

            var result = surface.GetOutput();
            if (result != null && result.GetNumberOfCells() > 0)
                return result;

            // Fallback: if 3D fails or produces no cells, use 2D Delaunay.
            var del2d = new vtkDelaunay2D();
            del2d.SetInputData(src);
            del2d.SetProjectionPlaneMode(2); // VTK_DELAUNAY_XY_PLANE
            del2d.Update();
            // The triangles are chosen from the points' XY projection, while the points keep their
            // Z values.
            return del2d.GetOutput();
        }

        /// <summary>
        /// Each pass reruns VTK's ICP with an iteration cap of 20, 40, 60, … and reads the
        /// resulting matrix as a frame. The loop ends once two successive frames agree within
        /// TranslationTolerance and AngleTolerance. At least two passes always run, because the
        /// first comparison sees a null previous frame.
        /// </summary>
        private void ComputeVtkICP(vtkPolyData workSet, vtkPolyData matchingSet)
        {
            var transformFilter = new vtkIterativeClosestPointTransform();
            // workSet is the set VTK moves; matchingSet stays fixed.
            transformFilter.SetSource(workSet);
            transformFilter.SetTarget(matchingSet);

            // Mean-distance checking lets VTK stop a pass before its cap once the mean distance is
            // small enough. Rigid-body mode limits the landmark fit to rotation and translation
            // without scaling.
            transformFilter.CheckMeanDistanceOn();
            transformFilter.GetLandmarkTransform().SetModeToRigidBody();

            int tryCount = 1;
            Frame prevCosys = null;
            Frame currCosys = null;
            do
            {
                // Post-increment: the first pass uses 20 iterations, then tryCount is 2 and the
                // next pass uses 40.
                transformFilter.SetMaximumNumberOfIterations(20 * tryCount++);
                transformFilter.Update();
                var matrix = transformFilter.GetMatrix();
                prevCosys = currCosys;
                currCosys = matrix.ToFrame();
            }
            while (!CompareFrames(prevCosys, currCosys, TranslationTolerance, AngleTolerance));
            ResultFrame = currCosys;
            ResultTransform = ResultFrame.GetTransform();
        } 

        // ─── ICP fallback (Kabsch-based, no VTK) ──────────────

        private void ComputePointsOnly(Point3D[] workPoints, Point3D[] matchPoints, int maxIterations = 500,
                                       double translationTolerance = 0.001, double angleTolerance = 0.001)
        {
            // Fewer than three points on either side cannot fix a rotation, so such input is
            // rejected here.
            if (workPoints == null || matchPoints == null || workPoints.Length < 3 || matchPoints.Length < 3)
                throw new InvalidOperationException("Both entities must provide at least 3 points.");

            // Trimmed ICP. The work points are first shifted so their centroid meets the match
            // centroid. Each iteration then pairs every moved point with its nearest match point,
            // fits Kabsch to the closest pairs only and applies that fit to all moved points.
            var tree = new KDTree3D(matchPoints);
            int np = workPoints.Length;
            var srcPts = new double[np][];
            double srcCx = 0, srcCy = 0, srcCz = 0;
            for (int i = 0; i < np; i++)
            {
                srcCx += workPoints[i].X; srcCy += workPoints[i].Y; srcCz += workPoints[i].Z;
            }
            // Both centroids are plain averages; np and nt are at least 3 here, so the divisions
            // are defined.
            srcCx /= np; srcCy /= np; srcCz /= np;
            // Initial translation to match centroids
            double tcx = 0, tcy = 0, tcz = 0;
            int nt = matchPoints.Length;
            for (int j = 0; j < nt; j++)
            {
                tcx += matchPoints[j].X; tcy += matchPoints[j].Y; tcz += matchPoints[j].Z;
            }
            tcx /= nt; tcy /= nt; tcz /= nt;
            // The centroid offset is the starting translation; with the rotation still the
            // identity, the cumulative map starts as x → x + d.
            double dx = tcx - srcCx, dy = tcy - srcCy, dz = tcz - srcCz;
            for (int i=0; i<np; i++)
            {
                srcPts[i] = new double[] { workPoints[i].X + dx, workPoints[i].Y + dy, workPoints[i].Z + dz };
            }
            var current = new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            var totalT = new double[] { dx, dy, dz };

            Frame prevCosys = null, currCosys = null;
            var closestPairs = new (double[] Query, double[] Nearest, double DistSq)[np];
            // With more than five points only the closest 85% of pairs feed Kabsch, so the
            // farthest pairs do not pull the fit. The cast truncates: 10 points keep 8 pairs and 7
            // keep 5, while 5 or fewer keep all.
            int tgtCount = np > 5 ? (int)(np * 0.85) : np;
            var kSrc = new double[tgtCount][];
            var kTgt = new double[tgtCount][];
            for (int iter = 0; iter < maxIterations; iter++)
            {
                for (int i = 0; i < np; i++)
                {
                    // Pairs are recomputed from scratch each iteration, so a point may switch
                    // partners as it moves.
                    double[] nearest = tree.FindNearest(srcPts[i]);
                    double ex = srcPts[i][0] - nearest[0];
                    double ey = srcPts[i][1] - nearest[1];
                    double ez = srcPts[i][2] - nearest[2];
                    closestPairs[i] = (srcPts[i], nearest, ex * ex + ey * ey + ez * ez);
                }
                // Sorting by squared distance puts the closest pairs first, which the trimmed copy
                // below relies on.
                Array.Sort(closestPairs, (a, b) => a.DistSq.CompareTo(b.DistSq));
                for (int i = 0; i < tgtCount; i++)
                {
                    // kSrc holds references to srcPts rows, which the loop after Kabsch
                    // overwrites; Kabsch has already read them by then.
                    kSrc[i] = closestPairs[i].Query;
                    kTgt[i] = closestPairs[i].Nearest;
                }
                // Kabsch: R, t mapping source (trimmed) -> target
                Kabsch(kSrc, kTgt, tgtCount, out var R, out var t);
                for (int i = 0; i < np; i++)
                {
                    double nx = R[0, 0] * srcPts[i][0] + R[0, 1] * srcPts[i][1] + R[0, 2] * srcPts[i][2] + t[0];
                    double ny = R[1, 0] * srcPts[i][0] + R[1, 1] * srcPts[i][1] + R[1, 2] * srcPts[i][2] + t[1];
                    double nz = R[2, 0] * srcPts[i][0] + R[2, 1] * srcPts[i][1] + R[2, 2] * srcPts[i][2] + t[2];

                    srcPts[i][0] = nx;
                    srcPts[i][1] = ny;
                    srcPts[i][2] = nz;
                }

                // Accumulate transformation
                var newCur = Mul3x3(R, current);
                var newTT = new double[] { 
                    R[0, 0] * totalT[0] + R[0, 1] * totalT[1] + R[0, 2] * totalT[2] + t[0],
                    R[1, 0] * totalT[0] + R[1, 1] * totalT[1] + R[1, 2] * totalT[2] + t[1],
                    R[2, 0] * totalT[0] + R[2, 1] * totalT[1] + R[2, 2] * totalT[2] + t[2] };

                current = newCur;
                totalT = newTT;

                // Check convergence
                prevCosys = currCosys;
                // The origin is the cumulative translation and the axes are the columns of the
                // cumulative rotation, the same layout ComputeDirectCorrespondence uses.
                currCosys = new Frame(
                    new Point3D(totalT[0], totalT[1], totalT[2]),
                    new Vector3D(current[0, 0], current[1, 0], current[2, 0]),
                    new Vector3D(current[0, 1], current[1, 1], current[2, 1]),
                    new Vector3D(current[0, 2], current[1, 2], current[2, 2]), true);

                // Stops once two successive cumulative frames agree within the given tolerances,
                // with the angle in degrees. Otherwise the loop ends after maxIterations and keeps
                // the last frame.
                if (CompareFrames(prevCosys, currCosys, translationTolerance, angleTolerance)) break;
            }

            ResultFrame = currCosys;
            ResultTransform = ResultFrame.GetTransform();
        }

        // Kabsch: given source[n][3] and target[n][3], find R, t minimizing ||R*src + t - tgt||^2
        private static void Kabsch(double[][] source, double[][] target, int n, out double[,] R, out double[] t)
        {
            // source and target are arrays of points: each is [3] = {x, y, z}
            double sx = 0, sy = 0, sz = 0, tx = 0, ty = 0, tz = 0;
            // Computes both centroids, builds the 3×3 cross-covariance H = Σ (s−s̄)(t−t̄)ᵀ and
            // takes R = V·Uᵀ from the SVD H = U·S·Vᵀ. n must be at least 1, since the sums are
            // divided by n.
            for (int i = 0; i < n; ++i)
            {
                sx += source[i][0]; sy += source[i][1]; sz += source[i][2];
                tx += target[i][0]; ty += target[i][1]; tz += target[i][2];
            }
            double invN = 1.0 / n;
            sx *= invN; sy *= invN; sz *= invN;
            tx *= invN; ty *= invN; tz *= invN;

            double sxx = 0, sxy = 0, sxz = 0;
            double syx = 0, syy = 0, syz = 0;
            double szx = 0, szy = 0, szz = 0;
            for (int i = 0; i < n; ++i)
            {
                double scx = source[i][0] - sx, scy = source[i][1] - sy, scz = source[i][2] - sz;
                double tcx = target[i][0] - tx, tcy = target[i][1] - ty, tcz = target[i][2] - tz;
                sxx += scx * tcx; sxy += scx * tcy; sxz += scx * tcz;
                syx += scy * tcx; syy += scy * tcy; syz += scy * tcz;
                szx += scz * tcx; szy += scz * tcy; szz += scz * tcz;
            }

            // Rows follow the source axes and columns the target axes, which is why R is V·Uᵀ
            // rather than U·Vᵀ.
            var H = new double[,] { { sxx, sxy, sxz }, { syx, syy, syz }, { szx, szy, szz } };
            SVD3x3(H, out var U, out var S, out var V);

            var Ut = Transpose3x3(U);
            R = Mul3x3(V, Ut);
            // A negative determinant means V·Uᵀ is a reflection; negating one column of V turns it
            // into the nearest proper rotation.
            if (Det3x3(R) < 0)
            {
                // The column paired with the smallest singular value is flipped; the Jacobi SVD
                // does not sort them.
                int m = S[0] <= S[1] ? (S[0] <= S[2] ? 0 : 2) : (S[1] <= S[2] ? 1 : 2);
                V[0, m] = -V[0, m]; V[1, m] = -V[1, m]; V[2, m] = -V[2, m];
                R = Mul3x3(V, Ut);
            }

            // t moves the rotated source centroid onto the target centroid: t = t̄ − R·s̄.
            t = new double[]
            {
            tx - (R[0,0] * sx + R[0,1] * sy + R[0,2] * sz),
            ty - (R[1,0] * sx + R[1,1] * sy + R[1,2] * sz),
            tz - (R[2,0] * sx + R[2,1] * sy + R[2,2] * sz)
            };
        }

        // SVD 3x3 using one-sided Jacobi rotations
        private static void SVD3x3(double[,] A, out double[,] U, out double[] S, out double[,] V)
        {
            // Works on a copy of A. Each sweep rotates the column pairs (0,1), (0,2) and (1,2) of
            // B toward mutual orthogonality and applies the same rotations to V, so B ends as A·V
            // = U·S.
            var B = (double[,])A.Clone();
            V = new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            const int MaxIter = 40;

            for (int iter = 0; iter < MaxIter; ++iter)
            {
                double norm = 0;
                for (int j = 0; j < 2; j++)
                {
                    for (int k = j + 1; k < 3; k++)
                    {
                        double alpha = 0, beta = 0, gamma = 0;
                        for (int i = 0; i < 3; i++)
                        {
                            alpha += B[i, j] * B[i, j];
                            beta  += B[i, k] * B[i, k];
                            gamma += B[i, j] * B[i, k];
                        }
                        // norm sums the squared column inner products seen in this sweep. It drops
                        // below 1e-28 only once all three pairs are orthogonal; otherwise the loop
                        // ends after MaxIter sweeps.
                        norm += gamma * gamma;
                        // Pairs whose inner product is negligible relative to their column norms
                        // are skipped; the 1e-30 keeps the threshold above zero when a column is
                        // zero.
                        if (Math.Abs(gamma) < 1e-15 * Math.Sqrt(alpha * beta + 1e-30)) continue;

                        double zeta = (beta - alpha) / (2 * gamma);
                        // A zero zeta takes sign +1, so equal-norm columns still get a rotation.
                        double t = (zeta >= 0 ? 1.0 : -1.0) / (Math.Abs(zeta) + Math.Sqrt(1 + zeta * zeta));
                        // t is the tangent of the rotation angle, taken as the smaller root of t²
                        // + 2ζt − 1 = 0 so the angle stays within 45 degrees; c and s are its
                        // cosine and sine.
                        double c = 1.0 / Math.Sqrt(1 + t * t);
                        double s = t * c;

                        for (int i = 0; i < 3; i++)
                        {
                            double tmp = B[i, j]; B[i, j] = c * tmp - s * B[i, k]; B[i, k] = s * tmp + c * B[i, k];
                        }
                        for (int i = 0; i < 3; i++)
                        {
                            double tmp = V[i, j]; V[i, j] = c * tmp - s * V[i, k]; V[i, k] = s * tmp + c * V[i, k];
                        }
                    }
                }
                if (norm < 1e-28) break;
            }

            S = new double[3]; U = new double[3, 3];
            for (int j = 0; j < 3; j++)
            {
                double sum = 0;
                for (int i = 0; i < 3; i++) sum += B[i, j] * B[i, j];
                // The singular values are the column norms of the orthogonalized B, and the
                // columns of U are those columns normalized.
                S[j] = Math.Sqrt(sum);
                if (S[j] > 1e-10)
                {
                    double inv = 1.0 / S[j];
                    for (int i = 0; i < 3; i++) U[i, j] = B[i, j] * inv;
                }
            }
            for (int j = 0; j < 3; j++)
            {
                // A column with near-zero norm has no direction to normalize, so it gets the cross
                // product of the other two columns in cyclic order, which gives U a positive
                // orientation when both are set.
                if (S[j] <= 1e-10)
                {
                    int j1 = (j + 1) % 3, j2 = (j + 2) % 3;
                    U[0, j] = U[1, j1] * U[2, j2] - U[2, j1] * U[1, j2];
                    U[1, j] = U[2, j1] * U[0, j2] - U[0, j1] * U[2, j2];
                    U[2, j] = U[0, j1] * U[1, j2] - U[1, j1] * U[0, j2];
                }
            }
        }

        private static double[,] Mul3x3(double[,] A, double[,] B)
        {
            var C = new double[3, 3];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    C[i, j] = A[i, 0] * B[0, j] + A[i, 1] * B[1, j] + A[i, 2] * B[2, j];
                }
            }
            return C;
        }

        private static double[,] Transpose3x3(double[,] A)
        {
            return new double[,] {
            { A[0, 0], A[1, 0], A[2, 0] },
            { A[0, 1], A[1, 1], A[2, 1] },
            { A[0, 2], A[1, 2], A[2, 2] } };
        }

        private static double Det3x3(double[,] A)
        {
            // Cofactor expansion along the first row; Kabsch uses its sign to detect reflections.
            return A[0, 0] * (A[1, 1] * A[2, 2] - A[1, 2] * A[2, 1])
                 - A[0, 1] * (A[1, 0] * A[2, 2] - A[1, 2] * A[2, 0])
                 + A[0, 2] * (A[1, 0] * A[2, 1] - A[1, 1] * A[2, 0]);
        }

        // ─── Frame comparison ────────────────────────────────────────────────

        private bool CompareFrames(Frame a, Frame b, double translationTol, double angleTolDeg)
        {
            // A missing frame never matches, which forces at least one more pass in both ICP
            // loops.
            if (a == null || b == null) return false;
            if (a.Root.DistanceTo(b.Root) > translationTol)
                return false;
            // The tolerance is in degrees; 0.1° gives cosTol ≈ 0.9999985. Each pair of matching
            // axes must have a dot product at least that large, which presumes unit-length axes.
            double cosTol = Math.Cos(angleTolDeg / 180.0 * System.Math.PI);
            if (a.X * b.X < cosTol || a.Y * b.Y < cosTol || a.Z * b.Z < cosTol)
                return false;
            return true;
        }

        // ─── KD-Tree ────────────────────────────────────────────────────────

        private class KDTree3D
        {
            /// <summary>
            /// Built once per ComputePointsOnly call from the match points and queried for every
            /// moved point in each iteration.
            /// </summary>
            private readonly Node root;

            private class Node
            {
                public double[] Point;
                public Node Left;
                public Node Right;
                public int Axis;
            }

            public KDTree3D(Point3D[] points)
            {
                // The coordinates are copied into fresh arrays because Build reorders them in
                // place while sorting.
                var pts = new double[points.Length][];
                for (int i = 0; i < points.Length; i++)
                    pts[i] = new double[] { points[i].X, points[i].Y, points[i].Z };
                root = Build(pts, 0, pts.Length - 1, 0);
            }

            private Node Build(double[][] pts, int lo, int hi, int depth)
            {
                // An empty range gives a null child; an empty point set gives a null root, and
                // FindNearest then returns null.
                if (lo > hi) return null;
                int axis = depth % 3;
                // Each level sorts its subrange on the axis cycling x, y, z with depth and splits
                // at the middle element, keeping the tree balanced. For example, 7 points place
                // index 3 at the root and 3 points on each side.
                Array.Sort(pts, lo, hi - lo + 1, new AxisComparer(axis));
                int mid = lo + (hi - lo) / 2;
                return new Node
                {
                    Point = pts[mid],
                    Axis = axis,
                    Left = Build(pts, lo, mid - 1, depth + 1),
                    Right = Build(pts, mid + 1, hi, depth + 1)
                };
            }

            public double[] FindNearest(double[] query)
            {
                double[] best = null;
                double bestDistSq = double.MaxValue;
                Search(root, query, ref best, ref bestDistSq);
                return best;
            }

            private void Search(Node node, double[] query, ref double[] best, ref double bestDistSq)
            {
                if (node == null) return;

                double dx = query[0] - node.Point[0];
                double dy = query[1] - node.Point[1];
                double dz = query[2] - node.Point[2];
                double distSq = dx * dx + dy * dy + dz * dz;
                if (distSq < bestDistSq)
                {
                    bestDistSq = distSq;
                    best = node.Point;
                }

                // diff is the signed distance from the query to this node's splitting plane; the
                // side holding the query is searched first.
                double diff = query[node.Axis] - node.Point[node.Axis];
                Node near = diff < 0 ? node.Left : node.Right;
                Node far = diff < 0 ? node.Right : node.Left;

                Search(near, query, ref best, ref bestDistSq);
                // The far side can hold a closer point only if the splitting plane lies nearer
                // than the best distance so far, compared as squared values.
                if (diff * diff < bestDistSq)
                    Search(far, query, ref best, ref bestDistSq);
            }

            private class AxisComparer : System.Collections.Generic.IComparer<double[]>
            {
                private readonly int axis;
                public AxisComparer(int a) { axis = a; }
                public int Compare(double[] a, double[] b) => a[axis].CompareTo(b[axis]);
            }
        }
    }
}
