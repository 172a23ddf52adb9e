/*
 * Answers surface-normal queries for points on a Brep. Each parametric face surface is tessellated
 * into its own provider, and the providers are indexed in a binary tree of axis-aligned boxes that
 * splits space by planes. The constructor builds the nodes recursively into the shared Nodes
 * dictionary, where children refer to each other by integer index, and Root is set once the
 * recursion finishes. A query first retries the surface that answered the previous query. Failing
 * that, it walks the tree from Root for candidate surfaces and asks each in turn until one returns
 * a non-zero normal; a zero vector is the only "not found" signal throughout.
 */
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace MiteVex.LaserTools.Core.Geometry {
    /// <summary>
    /// Provides surface normals for points on a Brep, using a bounding volume hierarchy over its parametric surfaces.
    /// </summary>
    public class BrepSurfaceNormalProvider : IToolpathNormalProvider
    {
        private static bool DEBUG_PRINT = false;
        private static bool DEBUG_PRINT_VERBOSE = false;

        public BrepSurfaceNormalProvider(Brep brep)
        {
            // Faces without a parametric surface force a rebuild of the whole brep, so the
            // SelectMany below can read Parametric on every face.
            if (brep.Faces.Any(fac => fac.Parametric == null))
            {
                brep.Rebuild(0.0, false);
            }

            // Each parametric surface of each face becomes its own provider, so a face with
            // several surfaces adds several entries; the tree indexes these surfaces, not the Brep
            // faces.
            QueryableFaces = brep.Faces.SelectMany(f => f.Parametric.ToList().ConvertAll<IToolpathNormalProvider>(p =>
            {
                // Tessellates with 0.01 as the first tolerance argument and hands the mesh vertex
                // positions, converted to g3 vectors, to the per-surface provider.
                var mesh = p.ConvertToMesh(0.01, 0.0, Mesh.natureType.Smooth, false);
                var normArray = Array.ConvertAll(mesh.Vertices, v => v.ToVector3d(false));

                return new ParametricSurfaceToolpathNormalProvider(p, normArray);
            })).ToList();

            // Initialize the tree...
            Nodes = new Dictionary<int, BrepSpatialNode>();

            // The depth limit grows with the log of the surface count: 8 surfaces give log2(16) +
            // 7 = 11, one surface gives 8, and the next line caps it at 20.
            int depth = (int)((Math.Log(QueryableFaces.Count * 2, 2.0) + 7));
            depth = Math.Min(20, depth);
            // Must run after Nodes is created, because every node constructor adds itself to it;
            // BuildBVH also sets Root.
            BrepSpatialNode.BuildBVH(this, QueryableFaces, depth);
        }

        public AxisAlignedBox3d Bounds => Root.Bounds;
        public Dictionary<int, BrepSpatialNode> Nodes { get; }

        public List<IToolpathNormalProvider> QueryableFaces { get; }
        public BrepSpatialNode Root { get; private set; }

        /// <summary>
        /// Tests only the padded root box, so true does not promise that a normal will be found.
        /// </summary>
        public bool ContainsPoint(Vector3d point)
        {
            return Bounds.Contains(point);
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            var tNormal = Vector3d.Zero;
            // m_LastHit caches the surface provider that last produced a normal; trying it first
            // skips the tree walk whenever it still contains the point and yields a non-zero
            // normal.
            if (m_LastHit != null && m_LastHit.ContainsPoint(point))
            {
                tNormal = m_LastHit.GetNormalForPoint(point, maxFaceDist);
            }
            // Zero here means there was no cached surface or the cached one gave no normal, so the
            // tree is queried.
            if(tNormal == Vector3d.Zero)
            {
                Stopwatch sw = null;
                if(DEBUG_PRINT)
                {
                    sw = new Stopwatch();
                    sw.Start();
                }

                var blah = GetQueryableFacesForPoint(point);

                if(DEBUG_PRINT)
                {
                    sw.Stop();
                }

                // Null means the point lies outside the root box or no child box held it, and the
                // zero vector is returned as "no normal".
                if(blah == null)
                {
                    return tNormal;
                }

                if(DEBUG_PRINT)
                {
                    sw.Restart();
                }
                // Candidates are tried in tree order and the first non-zero normal wins, so where
                // surfaces overlap, order decides which one answers rather than any comparison of
                // results.
                foreach(var blu in blah)
                {
                    tNormal = blu.GetNormalForPoint(point, maxFaceDist);

                    if(tNormal != Vector3d.Zero)
                    {
                        m_LastHit = blu;
                        break;
                    }
                }
                if(DEBUG_PRINT)
                {
                    sw.Stop();
                }
            }
            
            // Still zero if no candidate answered; m_LastHit then keeps its previous value.
            return tNormal;
        }
        public List<IToolpathNormalProvider> GetQueryableFacesForPoint(Vector3d point)
        {
            // Reset per query, so afterwards m_NodesVisited counts only the nodes QueryPoint
            // touched for this point.
            m_NodesVisited = 0;
            var hits = BrepSpatialNode.QueryPoint(point, Root, 0);

            // Distinct removes repeats, because a surface that straddles a split plane is stored
            // under both children.
            return hits?.Distinct().ToList();
        }

        /// <summary>
        /// Instance state written by every successful GetNormalForPoint call, so all queries on one
        /// provider share it.
        /// </summary>
        private IToolpathNormalProvider m_LastHit = null;
        internal int m_NodesVisited = 0;

        /// <summary>
        /// Nodes are value types linked through the owning provider's Nodes dictionary by Index
        /// rather than by reference.
        /// </summary>
        public struct BrepSpatialNode
        {
            public BrepSpatialNode(BrepSurfaceNormalProvider brepQueryable,
                AxisAlignedBox3d bounds,
                List<IToolpathNormalProvider> faces,
                SplitAxisSelectionMethod saMethod,
                SplitAxisPositionMethod spMethod,
                int depth
                )
            {
                Depth = depth;
                // s_NodeIdx is static and never reset, so indices keep rising across every
                // provider built in the process, while each provider's dictionary holds only its
                // own nodes.
                Index = s_NodeIdx++;
                BrepQueryable = brepQueryable;
                QueryableFaces = null;

                Bounds = bounds;
                // With s_MinQueryables at 1, any box holding zero or one surface becomes a leaf,
                // as does any node at the depth limit.
                Leaf = depth >= s_MaxDepth || !(faces.Count > s_MinQueryables);

                if(Leaf)
                {
                    QueryableFaces = faces.ToArray();
                }

                if (Leaf)
                {
                    LeftIdx = -1;
                    RightIdx = -1;

                    // The dictionary stores a copy of this struct, so the node is added only once
                    // all its fields are final.
                    brepQueryable.Nodes.Add(Index, this);
                    return;
                }

                var min = Bounds.Min;
                var max = Bounds.Max;

                int splitAxis = GetSplitAxis(faces, Bounds, saMethod, depth);
                double splitVal = GetSplitPosition(faces, bounds, splitAxis, spMethod);
                // The left child spans from the node minimum to the split value on the chosen
                // axis; the other axes keep the node's full range.
                if (splitAxis == 0) max.x = splitVal;
                if (splitAxis == 1) max.y = splitVal;
                if (splitAxis == 2) max.z = splitVal;

                var lBounds = new AxisAlignedBox3d(min, max);
                // A surface whose box crosses the split plane goes to both children, which is why
                // query results are deduplicated.
                var lTouchFaces = faces.Where(fsq => lBounds.Intersects(fsq.Bounds)).ToList();

                if(lTouchFaces.Count > 0)
                {
                    var lNode = new BrepSpatialNode(brepQueryable, lBounds,
                        lTouchFaces,
                        saMethod, spMethod, depth + 1);
                    // The recursive call has already stored the child in Nodes, so only its index
                    // is kept here.
                    LeftIdx = lNode.Index;
                }
                else
                {
                    LeftIdx = -1;
                }

                // min was not changed above, so only max needs restoring before the right child
                // takes the range from the split value to the node maximum.
                max = Bounds.Max;
                if (splitAxis == 0) min.x = splitVal;
                if (splitAxis == 1) min.y = splitVal;
                if (splitAxis == 2) min.z = splitVal;

                var rBounds = new AxisAlignedBox3d(min, max);
                var rTouchFaces = faces.Where(fsq => rBounds.Intersects(fsq.Bounds)).ToList();

                if (rTouchFaces.Count > 0)
                {
                    var rNode = new BrepSpatialNode(brepQueryable, rBounds,
                        rTouchFaces,
                        saMethod, spMethod, depth + 1);
                    RightIdx = rNode.Index;
                }
                else
                {
                    RightIdx = -1;
                }

                // Added after both children are built, so the stored copy carries its final
                // LeftIdx and RightIdx.
                brepQueryable.Nodes.Add(Index, this);
            }

            public AxisAlignedBox3d Bounds;
            public BrepSurfaceNormalProvider BrepQueryable;
            public int Depth;
            public int Index;
            private bool Leaf;
            private int LeftIdx
            {
                get; set;
            }
            private IToolpathNormalProvider[] QueryableFaces { get; set; } // Leaf Only Data...
            private int RightIdx { get; set; }

            private static int s_NodeIdx = 0;
            /// <summary>
            /// Static, and overwritten by every BuildBVH call, so the limit in force is the one
            /// from the most recent build.
            /// </summary>
            private static int s_MaxDepth = 8;
            private static int s_MinQueryables = 1;

            /// <summary>
            /// Sets the shared depth limit, boxes all surfaces and builds the whole tree from the
            /// root, then stores the root on the provider.
            /// </summary>
            public static void BuildBVH(BrepSurfaceNormalProvider brepQueryable, List<IToolpathNormalProvider> faces, int maxDepth)
            {
                s_MaxDepth = maxDepth;

                var corners = new List<Vector3d>();
                for (int i = 0; i < 8; ++i)
                {
                    corners.AddRange(faces.Select(face => face.Bounds.Corner(i)));
                }

                // Compute our overall bounds, add the 8 corners from our faces
                AxisAlignedBox3d localBounds = BoundsUtil.Bounds(corners);
                // The root box is padded by 1% of its diagonal, so points on the outer skin of the
                // model still fall inside the root.
                localBounds = localBounds.Expanded(localBounds.DiagonalLength * 0.01); // Expand by 1 percent of diagonal length.

                // The root uses longest-axis splits placed at the mean surface center, and every
                // child inherits these two methods.
                brepQueryable.Root = new BrepSpatialNode(brepQueryable, localBounds, faces, SplitAxisSelectionMethod.LongestAxis, SplitAxisPositionMethod.SubNodeCenterAverage, 0);
            }

            // Find the split plane through this volume
            public static int GetSplitAxis(List<IToolpathNormalProvider> faces, AxisAlignedBox3d currBounds, SplitAxisSelectionMethod saMethod, int depth)
            {
                switch (saMethod)
                {
                    // Ties fall through to z: width 5, height 5 and depth 2 return 2, because
                    // neither x nor y is strictly longest.
                    case SplitAxisSelectionMethod.LongestAxis:
                        {
                            // Choose longest axis...
                            if (currBounds.Width > currBounds.Height && currBounds.Width > currBounds.Depth)
                                return 0;
                            if (currBounds.Height > currBounds.Width && currBounds.Height > currBounds.Depth)
                                return 1;
                            return 2;
                        }
                    case SplitAxisSelectionMethod.AlternatingXY:
                        {
                            // Even depths split on x and odd depths on y; a negative depth fails
                            // both tests and reaches the final return 0.
                            if (depth % 2 == 0)
                                return 0;
                            else if (depth % 2 == 1)
                                return 1;
                        }
                        break;
                    case SplitAxisSelectionMethod.AlternatingXYZ:
                        {
                            if (depth % 3 == 0)
                                return 0;
                            else if (depth % 3 == 1)
                                return 1;
                            else if (depth % 3 == 2)
                                return 2;
                        }
                        break;
                    // Takes the surface box with the longest diagonal and returns the axis along
                    // which that box is longest, with ties going to x; First throws if faces is
                    // empty.
                    case SplitAxisSelectionMethod.SmallestAxisOfLargestChild:
                        {
                            var largestBounds = faces.Select(fac => fac.Bounds).ToList().OrderByDescending(b => b.DiagonalLength).First();

                            if (largestBounds.Diagonal.y > largestBounds.Diagonal.x && largestBounds.Diagonal.y > largestBounds.Diagonal.z)
                                return 1;
                            else if (largestBounds.Diagonal.z > largestBounds.Diagonal.x && largestBounds.Diagonal.z > largestBounds.Diagonal.y)
                                return 2;
                            else
                                return 0;
                        }
                    default:
                        {
                            // Choose longest axis...
                            if (currBounds.Width > currBounds.Height && currBounds.Width > currBounds.Depth)
                                return 0;
                            if (currBounds.Height > currBounds.Width && currBounds.Height > currBounds.Depth)
                                return 1;
                            return 2;
                        }
                }

                return 0;
            }

            // Find split position, aligned with a particular axis
            public static double GetSplitPosition(List<IToolpathNormalProvider> faces, AxisAlignedBox3d currBounds, int splitAxisIdx, SplitAxisPositionMethod spMethod)
            {
                Vector3d splitAxis;
                if (splitAxisIdx == 0) splitAxis = Vector3d.AxisX;
                else if (splitAxisIdx == 1) splitAxis = Vector3d.AxisY;
                else splitAxis = Vector3d.AxisZ;

                switch (spMethod)
                {
                    case SplitAxisPositionMethod.Middle:
                        {
                            return currBounds.Extents.Dot(splitAxis) * 0.5;
                        }
                    // Midpoint between the two middle sorted centers: centers 1, 5, 9 and 12 give
                    // lIdx 1 and rIdx 2, so 5 + (9 - 5) * 0.5 = 7. Needs at least two surfaces,
                    // which every non-leaf node has.
                    case SplitAxisPositionMethod.BalancedCenters:
                        {
                            var ordered = faces.Select(fac => fac.Bounds.Center.Dot(splitAxis)).ToList();
                            ordered.Sort();

                            int lIdx = (ordered.Count / 2) - 1;
                            int rIdx = ordered.Count / 2;
                            return ordered[lIdx] + ((ordered[rIdx] - ordered[lIdx]) * 0.5);
                        }
                    // Mean of the surface box centers along the axis; for example, centers 1, 2
                    // and 6 give 3.
                    case SplitAxisPositionMethod.SubNodeCenterAverage:
                        {
                            var sum = faces.Select(fac => fac.Bounds.Center.Dot(splitAxis));
                            return sum.Sum() / sum.Count();
                        }

                    default:
                        {
                            return currBounds.Extents.Dot(splitAxis) * 0.5;
                        }
                }
            }

            /// <summary>
            /// Returns null when the point is outside this node's box or when neither child
            /// produced a list.
            /// </summary>
            public static List<IToolpathNormalProvider> QueryPoint(Vector3d point, BrepSpatialNode node, int depth)
            {
                node.BrepQueryable.m_NodesVisited++;

                List<IToolpathNormalProvider> hits = null;

                if (node.Bounds.Contains(point))
                {
                    // A leaf returns every stored surface without testing the point; the parent's
                    // filter below trims them, so only a root that is itself a leaf returns them
                    // unfiltered.
                    if (node.Leaf && node.QueryableFaces != null)
                    {
                        hits = node.QueryableFaces.ToList();
                        return hits.Distinct().ToList();
                    }

                    if (node.LeftIdx != -1)
                    {
                        var lhits = QueryPoint(point, node.BrepQueryable.Nodes[node.LeftIdx], depth + 1);
                        if (lhits != null)
                        {
                            // Keeps only the surfaces that report containing the point.
                            lhits = lhits.Where(fq => fq.ContainsPoint(point)).ToList();

                            if(hits != null)
                            {
                                hits.AddRange(lhits);
                            }
                            else
                            {
                                hits = lhits;
                            }
                        }
                    }

                    if (node.RightIdx != -1)
                    {
                        var rhits = QueryPoint(point, node.BrepQueryable.Nodes[node.RightIdx], depth + 1);
                        if (rhits != null)
                        {
                            rhits = rhits.Where(fq => fq.ContainsPoint(point)).ToList();

                            if (hits != null)
                            {
                                hits.AddRange(rhits);
                            }
                            else
                            {
                                hits = rhits;
                            }
                        }
                    }
                }

                // An interior node whose child lists were both filtered to nothing returns an
                // empty list, not null.
                return hits?.Distinct().ToList();
            }
        }

        public enum SplitAxisPositionMethod
        {
            Middle,
            BalancedCenters,
            SubNodeCenterAverage,
        }

        public enum SplitAxisSelectionMethod
        {
            LongestAxis,
            SmallestAxisOfLargestChild,
            AlternatingXYZ,
            AlternatingXY,
        }
    }
}
