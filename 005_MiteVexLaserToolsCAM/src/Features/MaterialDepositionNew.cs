/*
 * Builds a material-deposition preview from a CAM toolpath. Setting CAMElement splits its moves
 * into runs of consecutive non-rapid moves that share a parent. Each run is tessellated into one
 * DynamicSweep of points, normals and tangents, and each move's slice of its sweep is recorded as
 * parameter bounds. The complete sweep meshes are merged into vertex-capped compiled meshes.
 * SetProgress uses the recorded bounds to grow the sweeps and swap partial or complete compiled
 * meshes into view. GetResultMesh unions all sweeps into one solid through signed distance grids
 * and marching cubes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Settings;
using Serilog;
using Plane = devDept.Geometry.Plane;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Features
{
    public class MaterialDepositionNew : AFeature, IFeatureParent
    {
        /// <summary>
        /// Sweeps in the order BuildConnectedSets returns their sets, so an index here matches
        /// toolpath order; SetProgress relies on this to decide which sweeps are finished and which
        /// are not started.
        /// </summary>
        private List<DynamicSweep> m_Sweeps;
        private Dictionary<ACAMMove, DynamicSweep> m_MovesToSweeps;
        /// <summary>
        /// For each move, the start and end index of the points it contributed to its sweep's point
        /// list, which SetProgress blends to get the sweep's CurrentParam.
        /// </summary>
        private Dictionary<ACAMMove, double[]> m_MovesToParamBounds;
        private Dictionary<DynamicSweep, List<ACAMMove>> m_SweepsToMoves;
        private Dictionary<DynamicSweep, Mesh> m_SweepsToMeshes;
        /// <summary>
        /// Each compiled complete mesh mapped to the consecutive sweeps merged into it; the key is
        /// kept as the finished view of that group.
        /// </summary>
        private Dictionary<Mesh, List<DynamicSweep>> m_MeshesToSweeps;
        /// <summary>
        /// The mesh currently shown for each compiled group, filled in the same order as
        /// BuildCompiledMeshes adds the keys above; it is either the key itself or a temporary mesh
        /// built from partial sweeps.
        /// </summary>
        private List<Mesh> m_CurrentMeshes;
        private ACAMParentNode m_CAMDef;
        private CompositeCurve m_Profile;
        /// <summary>
        /// Vertex budget for one compiled mesh; a group is closed once the running count reaches
        /// it, so a group can end up somewhat over this number.
        /// </summary>
        static readonly int s_MaxMeshVerts = 20000;

        public MaterialDepositionNew(string n, DocumentWrapper doc) : base(n, doc, new TransformableFeatureEntityCollection(doc, n)) {
            m_Sweeps = new List<DynamicSweep>();
            m_SweepsToMoves = new Dictionary<DynamicSweep, List<ACAMMove>>();
            m_MovesToSweeps = new Dictionary<ACAMMove, DynamicSweep>();
            m_MovesToParamBounds = new Dictionary<ACAMMove, double[]>();
            m_SweepsToMeshes = new Dictionary<DynamicSweep, Mesh>();
            m_MeshesToSweeps = new Dictionary<Mesh, List<DynamicSweep>>();
            m_CurrentMeshes = new List<Mesh>();
            AllUsedMoves = new List<ACAMMove>();
        }

        public MaterialDepositionNew(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new TransformableFeatureEntityCollection(serData.Doc)) {
            throw new NotImplementedException("Deserializiation of MaterialDepositionNew not implemented.");
        }

        public List<ACAMMove> AllUsedMoves { get; private set; }

        public ACAMParentNode CAMElement {
            get { return m_CAMDef; }
            // A new element rebuilds all sweeps through SetPathData, which also compiles meshes;
            // assigning the same element still recompiles the meshes when a profile and sweeps
            // exist.
            set {
                if(m_CAMDef != value) {
                    m_CAMDef = value;
                    SetPathData();
                }
                if(m_Profile != null && m_Sweeps.Count > 0) BuildCompiledMeshes();
            }
        }

        public ACAMNode CurrentPathFeature { get; private set; }

        public double EstimatedVolume { get; private set; }

        public CompositeCurve Profile {
            get { return m_Profile; }
            set {
                m_Profile = value;
                // Every existing sweep gets the new profile before any area or mesh work, so
                // recompiled meshes use the new cross-section.
                foreach(var sweep in m_Sweeps) sweep.Profile = value;
                if(m_Profile != null) {
                    // The area is measured from a 0.05 tessellation of the profile. The volume
                    // estimate is path length times area, so a 100-long path with area 0.5 gives
                    // 50; if no path is set yet, the length is 0 and SetPathData recomputes the
                    // estimate later.
                    var ptsSmall = Profile.ComputeTessellation(0.05);
                    var areaProps = new AreaProperties();
                    areaProps.Add(ptsSmall);
                    ProfileArea = areaProps.Area;
                    EstimatedVolume = TotalPathLength * ProfileArea;
                }
                else
                    ProfileArea = 0;
                if(m_Profile != null && m_Sweeps.Count > 0)
                    BuildCompiledMeshes();
            }
        }

        /// <summary>Cross-sectional area of the profile.</summary>
        public double ProfileArea { get; private set; }

        public double ProgressAlongFeature { get; private set; }

        public DynamicSweep[] Sweeps { get { return m_Sweeps.ToArray(); } }

        public double TotalPathLength { get; private set; }

        public override void Compute() {
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx) {
            return null;
        }

        /// <summary>
        /// Closed ellipse centered at the origin whose radii are half the width and half the
        /// height.
        /// </summary>
        public static CompositeCurve EllipticalProfile(double width, double height) {
            return new CompositeCurve(new Ellipse(new Plane(), width / 2.0, height / 2.0));
        }

        /// <summary>
        /// Each stage is timed and logged, and the total is logged in the finally block whether the
        /// union succeeds or not. Any exception returns null, so the method also returns null when
        /// there are no sweeps, because the first mesh is indexed to seed the bounds.
        /// </summary>
        public Mesh GetResultMesh(out List<Line> boundaryEdges, out Mesh debugMesh) {
            var sw = new Stopwatch();
            var partSw = new Stopwatch();
            sw.Start();
            boundaryEdges = new List<Line>();
            debugMesh = null;
            try
            {
                var cellSize = 0.05;
                partSw.Start();
                var meshes = new List<Mesh>();
                int i = 0;
                foreach(var sweep in m_Sweeps)
                {
                    meshes.Add(sweep.GetCompleteMesh());
                    i++;
                }
                partSw.Stop();
                Log.Debug("Getting {0} sub-meshes took {1:F3} ms", m_Sweeps.Count, partSw.Elapsed.TotalMilliseconds);
                partSw.Restart();
                // Each sweep's complete mesh is converted to a g3 DMesh3 in parallel; the order is
                // kept, so mesh g still belongs to sweep g.
                var dSplineMeshes = meshes.AsParallel().Select(m => m.ToDMesh3(false, true)).ToList();
                partSw.Stop();
                Log.Debug("DMesh conversion of {0} sub-meshes took {1:F3} ms", m_Sweeps.Count, partSw.Elapsed.TotalMilliseconds);
                partSw.Restart();
                var spatialTrees = new List<DMeshAABBTree3>();
                var meshBounds = new AxisAlignedBox3d(dSplineMeshes[0].CachedBounds.Min, dSplineMeshes[0].CachedBounds.Max);
                i = 0;
                foreach (var m in dSplineMeshes)
                {
                    try
                    {
                        // A spatial tree per mesh speeds up the distance queries made by the
                        // signed distance grid built from the same index.
                        spatialTrees.Add(new DMeshAABBTree3(m, true));
                    }
                    catch { }
                    i++;

                    meshBounds.Contain(m.CachedBounds);
                }

                partSw.Stop();
                Log.Debug("{0} trees took {1:F3} ms", m_Sweeps.Count, partSw.Elapsed.TotalMilliseconds);
                partSw.Restart();
                // The grid resolution follows the combined bounds: 256 cells span the largest
                // dimension, so a 128-unit-wide deposit gets 0.5-unit cells; the same size is used
                // for the distance grids and the marching cubes.
                cellSize = Math.Abs(meshBounds.MaxDim) / 256.0;
                var distanceGrids = new List<MeshSignedDistanceGrid>();
                for (int g = 0; g < dSplineMeshes.Count; g++)
                {
                    distanceGrids.Add(new MeshSignedDistanceGrid(dSplineMeshes[g], cellSize, spatialTrees[g]));
                }
                // Each grid is independent, so they are computed in parallel before being wrapped
                // as trilinear implicit functions.
                distanceGrids.AsParallel().ForAll(g => g.Compute());
                partSw.Stop();
                Log.Debug("{0} distance grids took {1:F3} ms", m_Sweeps.Count, partSw.Elapsed.TotalMilliseconds);
                partSw.Restart();
                var implicitGrids = distanceGrids.Select(g => new DenseGridTrilinearImplicit(g.Grid, g.GridOrigin, g.CellSize)).ToList();
                // The implicit functions are chained pairwise into one union, so the extracted
                // surface is the outer boundary of all sweeps and overlaps between them are
                // merged.
                BoundedImplicitFunction3d implicitUnion = implicitGrids[0];
                for (int g = 1; g < implicitGrids.Count; g++)
                {
                    implicitUnion = new ImplicitUnion3d() { A = implicitUnion, B = implicitGrids[g] };
                }

                partSw.Stop();
                Log.Debug("Constructing union took {0:F3} ms", partSw.Elapsed.TotalMilliseconds);
                partSw.Restart();
                
                var mcm = new MarchingCubes();
                mcm.RootMode = MarchingCubes.RootfindingModes.LerpSteps;
                mcm.RootModeSteps = 5;
                mcm.CubeSize = cellSize;
                // The sampling box is the combined mesh bounds padded by three cells, so the
                // surface lies inside the grid and marching cubes can close it.
                mcm.Bounds = meshBounds.Expanded(3 * mcm.CubeSize);
                mcm.Implicit = implicitUnion;
                mcm.Generate();

                // Normals are computed on the g3 mesh before it is converted to an Eyeshot mesh.
                MeshNormals.QuickCompute(mcm.Mesh);

                partSw.Stop();
                Log.Debug("Marching cubes took {0:F3}ms", partSw.Elapsed.TotalMilliseconds);
                partSw.Restart();
                var resultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(mcm.Mesh, false);
                partSw.Stop();
                Log.Debug("Mesh conversion took {0:F3}ms", partSw.Elapsed.TotalMilliseconds);
                partSw.Restart();
                // The volume is only measured for the debug log; it does not change the mesh that
                // is returned.
                var vProps = new VolumeProperties();
                vProps.Add(resultMesh);
                partSw.Stop();
                Log.Debug("Volume props took {0:F3}ms", partSw.Elapsed.TotalMilliseconds);
                Log.Debug("Volume = {0:F3}", vProps.Volume);

                return resultMesh;
                
            }
            catch
            {
                return null;
            }
            finally
            {
                sw.Stop();
                Log.Debug("Complete result mesh took {0:F3}s", sw.Elapsed.TotalSeconds);
            }
        }

        /// <summary>
        /// Half-ellipse profile with a flat base: an elliptical arc spanning π, with radii of half
        /// the width and the full height, is closed by a straight base along x from -width/2 to
        /// width/2. A width of 2 and height of 1 gives a base from -1 to 1 with a rise of 1.
        /// </summary>
        public static CompositeCurve HalfEllipseProfile(double width, double height) {
            return new CompositeCurve(new ICurve[] {
                new EllipticalArc(new Point3D(), width / 2.0, height, Math.PI),
                new Line(new Point3D(-width / 2.0, 0, 0), new Point3D(width / 2.0, 0, 0))
            });
        }

        /// <summary>
        /// Rectangle centered at the origin, traced from the lower-left corner through lower-right,
        /// upper-right and upper-left back to the start.
        /// </summary>
        public static CompositeCurve RectangularProfile(double width, double height) {
            var hWidth = width / 2.0;
            var hHeight = height / 2.0;
            var pts = new Point3D[] { new Point3D(-hWidth, -hHeight, 0), new Point3D(hWidth, -hHeight, 0), new Point3D(hWidth, hHeight, 0), new Point3D(-hWidth, hHeight, 0) };
            return new CompositeCurve(new ICurve[] {
                new Line(pts[0], pts[1]),
                new Line(pts[1], pts[2]),
                new Line(pts[2], pts[3]),
                new Line(pts[3], pts[0])
            });
        }

        public void SetProgress(ACAMNode currentFeature, double progressAlongFeature) {
            // Repeated calls for the same feature with less than 0.01 change in progress are
            // skipped. Nodes that are not moves, or moves with no sweep or bounds, are ignored.
            if(currentFeature == CurrentPathFeature && Math.Abs(ProgressAlongFeature - progressAlongFeature) < 0.01) return;
            if(!(currentFeature is ACAMMove move)) return;
            if(!m_MovesToSweeps.TryGetValue(move, out DynamicSweep sweep)) return;
            if(!m_MovesToParamBounds.TryGetValue(move, out var paramBounds)) return;
            //Find out if any previous entity should be visible.
            var currentSweepIndex = m_Sweeps.IndexOf(sweep);
            // Sweeps before the current one are finished in full, and sweeps after it are reset to
            // zero and hidden, which also handles jumps backwards or forwards along the path.
            for(int i = 0; i < currentSweepIndex; ++i) {
                if(m_Sweeps[i].CurrentParam < m_Sweeps[i].MaxParam) {
                    m_Sweeps[i].CurrentParam = m_Sweeps[i].MaxParam;
                    m_Sweeps[i].UpdateGeometry();
                }
                m_Sweeps[i].Visible = true;
            }
            for(int i = currentSweepIndex + 1; i < m_Sweeps.Count; ++i) {
                if(m_Sweeps[i].CurrentParam > 0) {
                    m_Sweeps[i].CurrentParam = 0;
                    m_Sweeps[i].UpdateGeometry();
                }
                m_Sweeps[i].Visible = false;
            }
            var moveIndex = m_SweepsToMoves[sweep].IndexOf(move);
            // Progress is clamped to 0..1 and used to blend the move's bounds. For bounds [10, 16]
            // and progress 0.5, CurrentParam = 10·0.5 + 16·0.5 = 13.
            progressAlongFeature = Math.Max(0, Math.Min(progressAlongFeature, 1));
            var inverseProgress = 1 - progressAlongFeature;
            sweep.CurrentParam = paramBounds[0] * inverseProgress + paramBounds[1] * progressAlongFeature;
            sweep.UpdateGeometry();
            sweep.Visible = true;
            CurrentPathFeature = currentFeature;
            ProgressAlongFeature = progressAlongFeature;

            var sw = new Stopwatch();
            sw.Start();
            // The key list gives each compiled mesh's position, which is used as its slot in
            // m_CurrentMeshes.
            var allMeshes = m_MeshesToSweeps.Keys.ToList();
            foreach (var mKP in m_MeshesToSweeps)
            {
                var idx = allMeshes.IndexOf(mKP.Key);
                var currentMesh = m_CurrentMeshes[idx];
                var anyVisible = mKP.Value.Any(s => s.Visible);
                currentMesh.Visible = anyVisible;
                if (anyVisible)
                {
                    // If every sweep in the group is within 0.01 of its end, the precompiled
                    // complete mesh is shown and any temporary partial mesh is disposed. The key
                    // mesh itself is never disposed here, only the temporary meshes that replace
                    // it.
                    if(mKP.Value.All(s =>s.CurrentParam >= s.MaxParam - 0.01))
                    {
                        if(currentMesh != mKP.Key)
                        {
                            RemoveEntity(currentMesh);
                            AddEntity(mKP.Key);
                            m_CurrentMeshes[idx] = mKP.Key;
                            currentMesh.Dispose();
                            currentMesh = mKP.Key;

                        }
                        currentMesh.Visible = true;
                    }
                    else
                    {
                        RemoveEntity(currentMesh);
                        if(currentMesh != mKP.Key)
                            currentMesh.Dispose();

                        // Otherwise a new temporary mesh is built from each sweep's current state.
                        // If it has no triangles, the group falls back to showing its complete key
                        // mesh.
                        currentMesh = MeshOperations.CombineMeshes(mKP.Value.Select(s => s.GetCurrentStateMesh()));
                        SetMeshColor(currentMesh);

                        if(currentMesh.Triangles.Length == 0)
                        {
                            currentMesh = mKP.Key;
                        }

                        m_CurrentMeshes[idx] = currentMesh;
                        AddEntity(currentMesh);
                    }
                    currentMesh.Visible = true;
                }

            }
            sw.Stop();
            Log.Debug("Compiled mesh update took {0} ms", sw.Elapsed.TotalMilliseconds);
        }

        public void UpdateGeometry() {
        }

        private void BuildCompiledMeshes() {
            // Compiled meshes are rebuilt from scratch, so the old ones are removed first and the
            // mesh maps, whose Add calls throw on duplicate keys, start empty.
            if(m_Sweeps.Count == 0 || m_Profile == null) return;
            RemoveMeshes();
            var totalVerts = 0;
            var startSweepIndex = 0;
            var meshes = m_Sweeps.Select(s => s.GetCompleteMesh()).ToList();
            // Sweeps are grouped in order until the running vertex count reaches the budget. For
            // counts 8000, 9000, 5000 and 3000, the sum reaches 22000 at the third sweep, so
            // sweeps 0–2 form one mesh and sweep 3 is left for the final group.
            for(int sIdx = 0; sIdx < m_Sweeps.Count; ++sIdx) {
                totalVerts += meshes[sIdx].Vertices.Length;
                if(totalVerts >= s_MaxMeshVerts) {
                    var mesh = MeshOperations.CombineMeshes(meshes.GetRange(startSweepIndex, sIdx - startSweepIndex + 1).Select(m => m));
                    SetMeshColor(mesh);
                    var sweeps = m_Sweeps.GetRange(startSweepIndex, sIdx - startSweepIndex + 1);
                    m_MeshesToSweeps.Add(mesh, sweeps);
                    foreach(var sweep in sweeps) {
                        m_SweepsToMeshes.Add(sweep, mesh);
                    }
                    AddEntity(mesh);
                    m_CurrentMeshes.Add(mesh);
                    startSweepIndex = sIdx + 1;
                    totalVerts = 0;
                }
            }
            //Final one.
            if(startSweepIndex < m_Sweeps.Count) {
                var mesh = MeshOperations.CombineMeshes(meshes.GetRange(startSweepIndex, m_Sweeps.Count - startSweepIndex).Select(m => m));
                SetMeshColor(mesh);
                var sweeps = m_Sweeps.GetRange(startSweepIndex, m_Sweeps.Count - startSweepIndex);
                m_MeshesToSweeps.Add(mesh, sweeps);
                foreach(var sweep in sweeps) {
                    m_SweepsToMeshes.Add(sweep, mesh);
                }
                AddEntity(mesh);
                m_CurrentMeshes.Add(mesh);
            }
        }

        /// <summary>
        /// Builds a series of sets of moves, with no transition moves, to create individual,
        /// contiguous sweep features along the paths.
        /// </summary>
        /// <returns>Connected sets.</returns>
        private List<List<ACAMMove>> BuildConnectedSets() {
            // Moves are walked in the order GetElements returns them. A rapid move closes the
            // current set and never joins one, and a change of parent starts a new set. For A and
            // B under parent p1, then a rapid move, then C under p1 and D under p2, the sets are
            // {A,B}, {C} and {D}.
            var moves = CAMElement.GetElements<ACAMMove>(true, false);
            ACAMParentNode lastParent = null;
            var sets = new List<List<ACAMMove>>();
            var curSet = new List<ACAMMove>();
            for(int i = 0; i < moves.Count; ++i) {
                if(moves[i].Rapid) {
                    if(curSet.Count > 0) {
                        sets.Add(curSet);
                        curSet = new List<ACAMMove>();
                    }
                }
                else if(moves[i].Parent != lastParent) {
                    if(curSet.Count > 0) {
                        sets.Add(curSet);
                    }
                    curSet = new List<ACAMMove>() { moves[i] };
                }
                else {
                    curSet.Add(moves[i]);
                }
                // The parent is updated for rapid moves too, but a rapid move always leaves the
                // current set empty, so the next cutting move starts a fresh set either way.
                lastParent = moves[i].Parent;
            }
            if(curSet.Count > 0)
                sets.Add(curSet);
            return sets;
        }

        private void RemoveMeshes() {
            m_SweepsToMeshes.Clear();
            foreach(var meshPair in m_MeshesToSweeps) {
                RemoveEntity(meshPair.Key);
            }
            m_MeshesToSweeps.Clear();
            foreach(var mesh in m_CurrentMeshes)
                RemoveEntity(mesh);
            m_CurrentMeshes.Clear();
        }

        /// <summary>
        /// Clears all sweep state before SetPathData rebuilds it; without this, the Add calls on
        /// the move and sweep maps would throw for moves already present.
        /// </summary>
        private void RemoveSweeps() {
            foreach(var sweep in m_Sweeps)
                Features.Remove(sweep);
            m_MovesToParamBounds.Clear();
            m_MovesToSweeps.Clear();
            m_SweepsToMoves.Clear();
            m_Sweeps.Clear();
            RemoveMeshes();
            AllUsedMoves.Clear();
        }

        private void SetMeshColor(Mesh m) {
            m.Color = System.Drawing.Color.LightSlateGray;
            m.ColorMethod = colorMethodType.byLayer;
            m.EdgeStyle = Mesh.edgeStyleType.None;
            // Edges are computed after the edge style is set, so each compiled or temporary mesh
            // gets the same display settings.
            m.ComputeEdges();
        }

        private void SetPathData() {
            RemoveSweeps();
            TotalPathLength = 0;
            if(CAMElement == null) return;
            var connectedSets = BuildConnectedSets();
            // Each connected set becomes one sweep; the point, normal and tangent lists stay
            // parallel, with one entry per kept sample.
            foreach(var set in connectedSets) {
                var pts = new List<Point3D>();
                var normals = new List<Vector3D>();
                var tangents = new List<Vector3D>();
                Point3D lastPt = null;
                Vector3D lastTan = null;
                Vector3D lastNorm = null;
                double curLength = 0;
                for (int i = 0; i < set.Count; ++i)
                {
                    var thisCurve = set[i].MoveCurve;
                    if (thisCurve == null)
                        continue;
                    // Each move curve is tessellated at 0.005, and the curve parameter of every
                    // sample is recovered with ClosestPointTo so that tangents and normals can be
                    // evaluated there.
                    var curPts = thisCurve.ComputeTessellation(0.005);
                    var curParams = new double[curPts.Length];
                    var curTangents = new Vector3D[curPts.Length];
                    var curNormals = new Vector3D[curPts.Length];

                    for (int pIdx = 0; pIdx < curParams.Length; ++pIdx) {
                        set[i].MoveCurve.ClosestPointTo(curPts[pIdx], out var p);
                        curParams[pIdx] = p;
                    }
                    for (int pIdx = 0; pIdx < curParams.Length; ++pIdx) {
                        var par = curParams[pIdx];
                        curTangents[pIdx] = set[i].MoveCurve.TangentAt(par);
                        // The parameter is rescaled to 0..1 across the move, and the normal is
                        // blended linearly from the start normal to the end normal, then
                        // renormalized. With parameters running from 0 to 2, a sample at 1 gets an
                        // even mix of both.
                        var normParam = (par - curParams[0]) / (curParams[curParams.Length - 1] - curParams[0]);
                        curNormals[pIdx] = (1 - normParam) * set[i].LocalStartNormal + normParam * set[i].LocalEndNormal;
                        curNormals[pIdx].Normalize();
                    }

                    // Samples from a move inside a group are carried from the group's frame
                    // through global space into CAMElement's local frame, so every sweep is
                    // expressed in one frame.
                    if(set[i].ParentGroup != null) {
                        for(int pIdx = 0; pIdx < curPts.Length; ++pIdx) {
                            curPts[pIdx] = CAMElement.GlobalFrame.ToLocalPoint(set[i].ParentGroup.GlobalFrame.ToGlobalPoint(curPts[pIdx]));
                            curTangents[pIdx] = CAMElement.GlobalFrame.ToLocalVector(set[i].ParentGroup.GlobalFrame.ToGlobalVector(curTangents[pIdx]));
                            curNormals[pIdx] = CAMElement.GlobalFrame.ToLocalVector(set[i].ParentGroup.GlobalFrame.ToGlobalVector(curNormals[pIdx]));
                        }
                    }

                    for (int pIdx = 0; pIdx < curPts.Length; ++pIdx)
                    {
                        // A sample is kept if it is the first one, if its normal or tangent turns
                        // by more than about 18° from the last kept sample (a dot product below
                        // 0.95 for unit vectors), or if it lies more than 0.01 away. This drops
                        // the repeated point where consecutive moves meet.
                        if (lastPt == null || Vector3D.Dot(lastNorm,curNormals[pIdx]) < .95 || Vector3D.Dot(lastTan, curTangents[pIdx]) < 0.95 || lastPt.DistanceTo(curPts[pIdx]) > 0.01)
                        {
                            pts.Add(curPts[pIdx]);
                            normals.Add(curNormals[pIdx]);
                            tangents.Add(curTangents[pIdx]);
                            lastPt = curPts[pIdx];
                            lastTan = curTangents[pIdx];
                            lastNorm = curNormals[pIdx];
                        }
                    }
                    // The bounds are indices into the kept points, not lengths. If the first move
                    // keeps 11 points, its bounds are [0, 10]; if the next move adds 6, its bounds
                    // are [10, 16]. A move that keeps no points gets equal start and end.
                    var endLength = pts.Count - 1 ;
                    m_MovesToParamBounds.Add(set[i], new double[] { curLength, endLength });
                    curLength = endLength;
                }
                // The sweep gets the current profile, which may still be null; the Profile setter
                // later passes a new profile to all sweeps.
                var s = new DynamicSweep($"Sweep", Doc);
                s.Profile = Profile;
                s.SetData(pts.ToArray(), normals.ToArray(), tangents.ToArray());
                m_Sweeps.Add(s);
                m_SweepsToMoves.Add(s, set);
                foreach(var move in set) {
                    m_MovesToSweeps.Add(move, s);
                    // The total length sums the true curve lengths rather than the filtered
                    // samples; it feeds EstimatedVolume once all sets are built.
                    if(move.MoveCurve != null)
                        TotalPathLength += move.MoveCurve.Length();
                    AllUsedMoves.Add(move);
                }
            }
            EstimatedVolume = TotalPathLength * ProfileArea;
            BuildCompiledMeshes();
        }
    }
}
