/*
 * Computes constant-offset toolpath layers for a ConstantOffsetOperation as a background work
 * unit, caching intermediate geometry on the operation so later runs can reuse it. Work checks the
 * dirty flags and calls GetOffsetCurves for each contour. GetOffsetCurves clears cached state
 * through cascading rebuild flags, then stitches a Brep, meshes and repairs it into
 * Operation.DMesh and a FemMesh, converts that mesh to an OCC shape and maps the selected start
 * curve onto the shape's edges. It then builds the layers, and either processes layer 0 and copies
 * its result up in Z for planar bases or processes every layer in parallel. The normal-mesh task
 * and the cancellation source are shared fields: Work creates the source first, GetOffsetCurves
 * may start the task, and both wait for it before moves are built and an optional text dump is
 * written.
 */
namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets {
    using CAM.Geometry;
    using CAM.Toolpath;
    using Core;
    using Core.Conversions;
    using Core.Debugging;
    using Core.Geodesics;
    using Core.Geometry;
    using Core.Geometry.CM2;
    using Core.Geometry.WorkUnits;
    using Core.Util;
    using devDept.Eyeshot;
    using devDept.Eyeshot.Control;
    using devDept.Eyeshot.Entities;
    using devDept.Geometry;
    using g3;
    using gs;
    using MiteVex.LaserTools.OCCT.CAM;
    using MiteVex.LaserTools.OCCT.Extensions;
    using MiteVex.LaserTools.OCCT.Util;
    using OCC.BRepExtrema;
    using OCC.BRepPrimAPI;
    using OCC.BRepTools;
    using OCC.Geom;
    using OCC.Prs3d;
    using OCC.TopAbs;
    using OCC.TopExp;
    using OCC.TopTools;
    using OCC.TopoDS;
    using OCCT.Extensions;
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using Color = System.Drawing.Color;
    using Path = System.IO.Path;
    using Point = devDept.Eyeshot.Entities.Point;
    using Timer = System.Timers.Timer;

    /// <summary>
    /// Work unit whose Work override runs on a BackgroundWorker; WorkCancel and WorkFail mark the
    /// operation for a full recalculation, and WorkComplete pushes debug entities into the
    /// viewport.
    /// </summary>
    public class ConstantOffsetWorkUnit : AWorkUnitEx {
        /// <summary>
        /// Entities added to the viewport's root block in WorkComplete, before the base completion
        /// runs.
        /// </summary>
        private List<Entity> m_DebugEntities = new List<Entity>();
        /// <summary>
        /// Asynchronous normal-mesh and provider initialisation started by GetOffsetCurves for
        /// surface normals. It is passed to every layer's Process call and waited on in
        /// GetOffsetCurves and Work. It is only started while null, so Work resets it to null at
        /// the end of each run and on cancellation.
        /// </summary>
        private Task m_NormalMeshTask;
        /// <summary>
        /// Created fresh at the start of each Work call and handed to the normal-mesh
        /// initialisation. It is cancelled when the user cancels and disposed in Work's finally
        /// block.
        /// </summary>
        private CancellationTokenSource m_CancelTokenSource;

        /// <summary>
        /// The operation's project viewport goes to the base class; the start-curve map starts
        /// empty and both the planar and thin-wall flags start false.
        /// </summary>
        public ConstantOffsetWorkUnit(ConstantOffsetOperation operation) : base(operation.Project.Viewport) {
            this.Operation = operation;
            this.StartCurveMap = new List<(int, bool)>();
            this.HasPlanarBaseSurfaces = false;
            this.ThinWall = false;
        }

        /// <summary>
        /// When true, Work calls Operation.BuildMoves after the offsets and normal data are ready.
        /// </summary>
        public bool BuildMoves { get; set; }
        /// <summary>
        /// Recomputed on every GetOffsetCurves call. It is true only when every parametric surface
        /// of every Brep face is planar within 0.01, and it selects the fast path that translates
        /// layer 0 instead of computing each layer.
        /// </summary>
        public bool HasPlanarBaseSurfaces { get; set; }

        public ConstantOffsetOperation Operation { get; set; }

        /// <summary>
        /// Each entry holds a 1-based index into the TopExp edge map of the work shape plus a
        /// reversal flag. MakeOffsetStartCurve appends entries and MakeMappedOffsetStartCurve
        /// replays them in order.
        /// </summary>
        public List<(int edgeIndex, bool isReversed)> StartCurveMap { get; protected set; }

        /// <summary>
        /// When true, GetOffsetCurves writes LayerCount = 1 into the options and builds one layer
        /// with index 1 instead of layer 0. It also rules out the planar fast path.
        /// </summary>
        public bool ThinWall { get; set; }

        public bool UpdateRenderData { get; set; }

        public bool UpdateSetup { get; set; }

        /// <summary>
        /// Static, so it applies to every instance; when set, Work ends with WriteDump.
        /// </summary>
        public static bool DumpDiagnostics;

        /// <summary>
        /// Rebuilds the start curve from StartCurveMap without any geometric matching. The indices
        /// were taken from the edge map of the shape used in MakeOffsetStartCurve, so the lookup
        /// returns the same edges only for a shape with identical topology and traversal order.
        /// </summary>
        public TopoDS_Compound MakeMappedOffsetStartCurve(TopoDS_Shape workMesh) {
            try {
                List<TopoDS_Edge> startCurveEdges = new List<TopoDS_Edge>();
                TopTools_IndexedMapOfShape mapOfAllEdges = new TopTools_IndexedMapOfShape();
                // OCC indexed maps are 1-based, which matches the indices stored by
                // MakeOffsetStartCurve.
                TopExp.MapShapes(workMesh, TopAbs_ShapeEnum.TopAbs_EDGE, ref mapOfAllEdges);
                foreach (var item in this.StartCurveMap) {
                    var shape = mapOfAllEdges.FindKey(item.edgeIndex);
                    var edg = TopoDS.ToEdge(shape);
                    // The edge is reversed in place so the compound follows the direction recorded
                    // when the map was built.
                    if (item.isReversed) {
                        edg.Reverse();
                    }

                    startCurveEdges.Add(edg);
                }

                return startCurveEdges.ToCompound();
            }
            catch (Exception ex) {
                // Any failure is rethrown with a layer-level message and the original as the inner
                // exception; this includes an index outside the map.
                throw new Exception("Could not make mapped offset start curve for this layer.", ex);
            }
        }

        /// <summary>
        /// Maps the selected CAD curves onto edges of the meshed OCC shape. It keeps the mesh
        /// vertices lying within inflateBy of a tessellated copy of the curves and orders them by
        /// their parameter along the merged curve. For each consecutive pair it then picks the mesh
        /// edge that joins them. Every edge found is recorded in StartCurveMap and added to the
        /// returned compound. With the caller's maxMeshEdgeLength of 2.0, inflateBy is 1.0, so only
        /// vertices closer than 1.0 to the curve take part.
        /// </summary>
        public TopoDS_Compound MakeOffsetStartCurve(TopoDS_Shape workMesh, List<ICurve> curves, double deviation, double maxAngleDeflect, double maxLength, double inflateBy, double positionTolerance = 0.01) {
            try {
                // Fixed to true, so the green vertex points and the red polyline are always handed
                // to the operation's debug entities.
                bool debugVisualize = true;
                // The merged curve is used only to order vertices by parameter and to test whether
                // the start curve is closed.
                var mCurve = Curve.Merge(curves);
                var nurbsCurves = curves.ConvertAll(curve => curve.GetNurbsForm()).ToList();
                // The curves are sampled with the given chord deviation, angle and maximum segment
                // length. The box tree over that polyline answers the per-vertex distance queries
                // below.
                var tess = curves.ComputeTessellation(deviation, maxAngleDeflect, maxLength);
                var tessDCurve = new DCurve3(tess.ToVector3d(false), false);
                var tesBoxTree = new DCurve3BoxTree(tessDCurve);

                // get shape face vertices
                List<TopoDS_Vertex> startCurveSelectionVertices = new List<TopoDS_Vertex>();
                List<TopoDS_Vertex> drawOrder = new List<TopoDS_Vertex>();
                //get edges from start curve
                List<TopoDS_Edge> mergedStartCurveEdges = new List<TopoDS_Edge>();
                TopTools_IndexedDataMapOfShapeListOfShape mapOfVertices = new TopTools_IndexedDataMapOfShapeListOfShape();
                TopTools_IndexedMapOfShape mapOfAllEdges = new TopTools_IndexedMapOfShape();
                TopExp.MapShapes(workMesh, TopAbs_ShapeEnum.TopAbs_EDGE, ref mapOfAllEdges);
                // Maps each mesh vertex to the edges that contain it; the loop below reads the
                // keys and the pairing loop reads their edge lists.
                TopExp.MapShapesAndUniqueAncestors(workMesh, TopAbs_ShapeEnum.TopAbs_VERTEX, TopAbs_ShapeEnum.TopAbs_EDGE, ref mapOfVertices, false);
                var vertCount = mapOfVertices.Size();
                // Runs from 1 to Size inclusive because the indexed map is 1-based.
                for (int i = 1; i <= vertCount; i++) {
                    var v = TopoDS.ToVertex(mapOfVertices.FindKey(i));
                    var pt = v.ToVector3d();
                    // A vertex is kept only when its distance to the sampled curve is below
                    // inflateBy. With inflateBy 1.0, a vertex 0.8 away is kept and one 1.2 away is
                    // dropped. Mesh vertices beside the curve but inside the band are kept as
                    // well.
                    if (tesBoxTree.Distance(pt) < inflateBy) {
                        startCurveSelectionVertices.Add(v);
                    }
                }

                // Returns the parameter of the closest point on the merged curve, so sorting by it
                // puts the vertices in the curve's own direction.
                Func<TopoDS_Vertex, double> parFunc = v => {
                    mCurve.ClosestPointTo(v.ToPoint3D(), out double par);
                    return par;
                };
                // OrderBy is stable, so vertices with equal parameters keep their map order. An
                // empty selection makes First() throw below, and the outer catch turns that into
                // the "not connected" error.
                startCurveSelectionVertices = startCurveSelectionVertices.ConvertAll(v => new KeyValuePair<double, TopoDS_Vertex>(parFunc(v), v)).OrderBy(vk => vk.Key).ToList().ConvertAll(d => d.Value);
                // For a closed curve the first vertex is appended again so the last pair closes
                // the loop back to the start.
                if (mCurve.IsClosed && startCurveSelectionVertices.First() != startCurveSelectionVertices.Last()) {
                    startCurveSelectionVertices.Add(startCurveSelectionVertices.First());
                }

                // Caches the ancestor edges of each distinct selected vertex. drawOrder records
                // each vertex once, in sorted order, for the debug polyline.
                var edgesByVertex = new Dictionary<TopoDS_Vertex, List<TopoDS_Edge>>();
                List<TopoDS_Edge> edges = null;
                foreach (var v in startCurveSelectionVertices) {
                    if (edgesByVertex.ContainsKey(v) == false) {
                        drawOrder.Add(v);
                        edges = mapOfVertices.FindFromKey(v).ToList().ConvertAll(edg => TopoDS.ToEdge(edg));
                        edgesByVertex.Add(v, edges);
                    }
                }

                TopoDS_Vertex startVertex = null;
                TopoDS_Vertex endVertex = null;

                // This walks consecutive vertex pairs of the ordered selection, including the
                // repeated start vertex of a closed curve. For each pair, it looks
                // for a mesh edge joining them among the edges of the start vertex, and falls back
                // to the edges of the end vertex.
                for (int i = 0, j = 1; j < startCurveSelectionVertices.Count; i++, j++) {
                    startVertex = startCurveSelectionVertices[i];
                    endVertex = startCurveSelectionVertices[j];
                    // Each candidate edge of the start vertex is tested against the pair; a result
                    // whose right flag is set is what the search accepts.
                    var comparisonResults = edgesByVertex[startVertex].ConvertAll(edg => (edg, edg.EvaluateEdgeByVertices(startVertex, endVertex)));
                    // The end vertex's edges are searched only when the start vertex has no edges
                    // or none of them matched.
                    if (comparisonResults.Count() == 0 || comparisonResults.Any(tup => tup.Item2.right) == false) {
                        comparisonResults = edgesByVertex[endVertex].ConvertAll(edg => (edg, edg.EvaluateEdgeByVertices(startVertex, endVertex)));
                    }

                    // When nothing matches, FirstOrDefault yields the default tuple: a null edge,
                    // false flags and null vertices. The next test recognises exactly that case.
                    var (foundEdge, edgeInfo) = comparisonResults.FirstOrDefault(fe => fe.Item2.right);
                    // A pair that has no joining mesh edge is skipped, for example two sorted
                    // vertices that are not neighbours in the mesh. The start curve then has a gap
                    // at that point.
                    if (foundEdge == null && edgeInfo.right == false && edgeInfo.reversed == false && edgeInfo.vertices == null) {
                        Log.Debug("Could not find matching edge or vertices.");
                        continue;
                    }
                    else {
                        // The index is looked up before the edge is reversed, and the same
                        // reversal flag is stored, so MakeMappedOffsetStartCurve can repeat both
                        // steps.
                        var edgeIndex = mapOfAllEdges.FindIndex(foundEdge);
                        if (edgeInfo.reversed) {
                            foundEdge.Reverse();
                        }

                        this.StartCurveMap.Add((edgeIndex, edgeInfo.reversed));
                        mergedStartCurveEdges.Add(foundEdge);
                    }
                }

                // Having no matched edge at all is treated as a failure rather than returning an
                // empty compound.
                if (mergedStartCurveEdges.Count < 1) {
                    throw new InvalidOperationException("Could not map curve geometry.");
                }

                TopoDS_Compound startCompound = mergedStartCurveEdges.ToCompound();
                if (debugVisualize) {
                    var redLine = new LinearPath(drawOrder.ConvertAll(vert => vert.ToEyeshotPoint()));
                    this.Operation.AddDebugEntities(startCurveSelectionVertices.ToPoint3D().ConvertAll(pt => new Point(pt)), Color.Green);
                    this.Operation.AddDebugEntity(redLine, Color.Red);
                }

                return startCompound;
            }
            catch (Exception ex) {
                // Every failure in this method, including the one above, surfaces with this
                // message and keeps the original as the inner exception.
                throw new Exception("Start curve not connected to machining surfaces.", ex);
            }
        }

        /// <summary>
        /// Stitches the contour faces into one Brep on a separate task, rebuilds it and transforms
        /// it by the inverse of the source feature's global frame. It also pairs each distinct Brep
        /// face item with its face for the caller. The calling thread polls every 100 ms. On
        /// cancellation it cancels the shared token source and throws OperationCanceledException,
        /// but the stitching task itself receives no token.
        /// </summary>
        private Brep BuildContourFacesBRep(Contour contour, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs, out List<KeyValuePair<Brep, Brep.Face>> selectedBrepFaces) {
            var stitcher = new BrepStitcher(contour.Faces) { ConvertToNurbs = true, Tolerance = 0.0001 };
            var brepFacePairs = contour.Faces.Where(face => face.Item is Brep).Distinct().ToList().ConvertAll(face => new KeyValuePair<Brep, Brep.Face>(face.Item as Brep, (face.Item as Brep).Faces[face.Index]));
            // The task is created unstarted, so stitching begins only at Start inside the try
            // block.
            Task<Brep> brepTask = new Task<Brep>(() => {
                Brep stitchedBrep = stitcher.Compute();
                stitchedBrep.Rebuild(0, false);
                stitchedBrep.TransformBy(contour.SourceFeature.GlobalFrame.GetInverseTransform());
                return stitchedBrep;
            });
            try {
                brepTask.Start();
                while (brepTask.Wait(100) == false) {
                    if (this.Cancelled(worker, doWorkEventArgs)) {
                        this.m_CancelTokenSource.Cancel();
                        throw new OperationCanceledException();
                    }
                }
            }
            catch (AggregateException ae) {
                throw ae.InnerException;
            }
            catch (Exception) {
                throw;
            }

            // The out list is assigned only on success; a thrown exception leaves it unassigned
            // for the caller.
            selectedBrepFaces = brepFacePairs;
            return brepTask.Result;
        }

        /// <summary>
        /// Turns the stitched Brep into the FemMesh used for the offsets and also sets
        /// Operation.DMesh. GetOffsetCurves passes true for alternativeGenerateTriangulation and
        /// experimentalMeshRepair, so that call takes the CM2 mesher path and the D3 repair path.
        /// The angle default is 5 degrees, which is about 0.0873 radians.
        /// </summary>
        private FemMesh ConvertToFemMesh(Brep stitchedBrep, out bool meshNeedsStiching, List<KeyValuePair<Brep, Brep.Face>> selectedBrepFaces = null, double weldTolerance = 0.5, double maxMeshEdgeLength = 2.0, double triangulationDeviation = 0.05, double triangulationAngleDeviation = 5.0f * Math.PI / 180, bool generateMissingTriangulation = true, bool alternativeGenerateTriangulation = false, bool experimentalMeshRepair = false, bool generateCavityLoops = false) {
            // The user's auto-repair option decides whether the D3 repair stage actually repairs;
            // remeshing stays off here.
            bool meshAutoRepair = Operation.OffsetOptions.MeshAutoRepair;
            bool meshUseRemesh = false;
            bool debugVisualize = true;
            int meshRepairIterations = 10;
            // Repair tolerance and weld tolerance are the same value.
            double meshRepairTolerance = weldTolerance;
            meshNeedsStiching = false;
            Mesh mesh;
            Brep result;
            if (alternativeGenerateTriangulation) {
                result = stitchedBrep;
                // Here the CM2 mesher builds the mesh straight from the Brep. The fourth argument
                // scales with the edge length, so 2.0 gives -0.002.
                mesh = result.ConvertToCM2Mesh(maxMeshEdgeLength, -triangulationDeviation, weldTolerance, -maxMeshEdgeLength * 0.001, 0.5f, ChordalShapeControl.ApproximateAnisotropic, 1, 0, true);
                mesh.DebugView(default(Color), "cm2 workmesh");
            }
            else {
                try {
                    // The first attempt uses the configured chord deviation; if it throws, the
                    // catch logs a warning and retries with a deviation of 0.
                    mesh = stitchedBrep.ConvertToMesh(triangulationDeviation, 0, Mesh.natureType.RichSmooth, true);
                }
                catch (Exception ex) {
                    Log.Warning(ex, "Could not convert to mesh. Trying fallback...");
                    try {
                        mesh = stitchedBrep.ConvertToMesh(0, 0, Mesh.natureType.RichSmooth, true);
                    }
                    catch (Exception ex2) {
                        throw new Exception("Could not convert brep to workMesh.", ex2);
                    }
                }

                // Free edges are computed and the mesh is welded at weldTolerance. Normals are
                // recomputed after the weld so they match the merged vertices.
                mesh.EdgeStyle = Mesh.edgeStyleType.Free;
                mesh.ComputeEdges();
                mesh.Weld(weldTolerance);
                mesh.UpdateNormals();
                result = stitchedBrep;
                // Every stitched face is meshed again and merged into the mesh; the out flag
                // reports whether anything was added.
                if (generateMissingTriangulation) {
                    this.GenerateMissingTriangulations(result, mesh, out meshNeedsStiching, maxMeshEdgeLength, triangulationDeviation, triangulationAngleDeviation);
                }
            }

            if (experimentalMeshRepair) {
                // minEdgeLength is 0.48 times the maximum edge length, so 2.0 gives 0.96 against a
                // target of 2.0. Remeshing is disabled by meshUseRemesh, so the stage converts,
                // optionally extracts cavities and optionally repairs. It sets Operation.DMesh
                // itself.
                mesh = this.RepairMeshWithD3(result, mesh, meshAutoRepair, meshUseRemesh, meshRepairIterations, maxMeshEdgeLength * 0.48, maxMeshEdgeLength, meshRepairTolerance, triangulationDeviation, Remesher.TargetProjectionMode.Inline, this.Operation.OffsetOptions.TrimToolpathWithCavities);
            }
            else {
                // Without repair, the Eyeshot mesh becomes Operation.DMesh directly and is
                // compacted in place, so its vertex and triangle ids are dense.
                this.Operation.DMesh = mesh.ToDMesh3(false);
                this.Operation.DMesh.CompactInPlace(false);
            }

            // The material and the regen parameters reuse the triangulation tolerances passed in.
            FemMesh femMesh = mesh.ConvertToFemMesh(Material.Aluminium);
            femMesh.Regen(new RegenParams(triangulationDeviation, triangulationAngleDeviation));
            if (debugVisualize) {
                // The boundary mesh is cloned before it becomes a light-gray debug entity, so the
                // entity is not the FemMesh's own object.
                var boundaryMesh = femMesh.BoundaryMesh.Clone() as Mesh;
                this.Operation.AddDebugEntity(boundaryMesh, Color.LightGray);
            }

            return femMesh;
        }

        /// <summary>
        /// Merges a mesh of every stitched Brep face into inputMesh. A face that has a tessellation
        /// is rebuilt from its vertices and triangles, and any other face is converted with
        /// ConvertToMesh. Each face adds one mesh, so needsStitching is true for any Brep with at
        /// least one face. The input mesh is changed in place and also returned.
        /// </summary>
        private Mesh GenerateMissingTriangulations(Brep stitchedBrep, Mesh inputMesh, out bool needsStitching, double targetEdgeLength, double triangulationDeviation, double triangulationAngleDeviation) {
            List<Mesh> nonTriangulatedFaceMeshes = new List<Mesh>();
            foreach (var face in stitchedBrep.Faces) {
                if (face.Tessellation == null) {
                    nonTriangulatedFaceMeshes.Add(face.ConvertToMesh(Mesh.natureType.RichSmooth, stitchedBrep, false));
                }
                else {
                    nonTriangulatedFaceMeshes.Add(new Mesh(face.Tessellation.Vertices, face.Tessellation.GetTriangles()));
                }
            }

            needsStitching = nonTriangulatedFaceMeshes.Count > 0;
            nonTriangulatedFaceMeshes.ForEach(msh => inputMesh.MergeWith(msh, true, true));

            return inputMesh;
        }

        /// <summary>
        /// Builds the offset layers of one contour and returns their results keyed by layer index.
        /// Cached geometry on the operation is cleared according to the flags and rebuilt in a
        /// fixed order: Brep, FemMesh and DMesh, normal providers, OCC work shape, OCC start curve,
        /// then the layers. Each stage needs the one before it. The method checks for cancellation
        /// between stages and throws OperationCanceledException.
        /// </summary>
        private Dictionary<int, LayerData> GetOffsetCurves(
            BackgroundWorker worker,
            DoWorkEventArgs doWorkEventArgs,
            Contour contour,
            bool rebuildBrep,
            bool remesh,
            bool rebuildStartCurve,
            bool recalculateOffsets) {
            // Edge length follows the offset but is capped at 2.0. An offset of 0.5 with factor 2
            // gives 1.0; an offset of -3 with factor 1 gives min(3, 2) = 2.0.
            double maxMeshEdgeLength = Math.Min(Math.Abs(Operation.OffsetOptions.Offset) * Operation.OffsetOptions.OffsetToMaxEdgeLengthFactor, 2.0);
            double weldTolerance = Operation.OffsetOptions.WeldTolerance;
            double triangulationDeviation = Operation.OffsetOptions.TriangulationDeviation;
            double triangulationAngleDeviation = Operation.OffsetOptions.TriangulationAngleDeviation;
            // These fixed switches feed ConvertToFemMesh: CM2 meshing, D3 repair, missing-face
            // triangulation on, and cavity loops off.
            bool generateMissingTriangulations = true;
            bool experimentalMeshPreparation = true;
            bool experimentalMeshRepair = true;
            bool makeFmmMesh = false;
            bool experimentalAlternateCalculation = false;
            bool prepareAverageNormalMesh = true;
            var sw = new Stopwatch();
            // The flags cascade: a Brep rebuild forces a remesh, a remesh forces a new start
            // curve, and a new start curve forces new offsets. Each step nulls the cached objects
            // that the null checks below rebuild.
            if (rebuildBrep) {
                Operation.Brep = null;
                remesh = true;
                rebuildStartCurve = true;
            }

            if (remesh) {
                Operation.OperationWorkMesh = null;
                Operation.DMesh = null;
                Operation.WorkShape = null;
                rebuildStartCurve = true;
            }

            if (rebuildStartCurve) {
                Operation.OffsetCalculationStartCurve = null;
                recalculateOffsets = true;
            }

            if (recalculateOffsets) {
                Operation.BrepOffset = null;
            }

            List<KeyValuePair<Brep, Brep.Face>> selectedBrepFaces = null;

            base.UpdateProgress(0.0, 4.0, "Preparing data...", worker);
            if (this.Cancelled(worker, doWorkEventArgs)) {
                throw new OperationCanceledException();
            }

            // Prepare geometry:
            if (Operation.Brep == null) {
                // The Brep is built by Contour's own builder and moved into global coordinates
                // with the forward frame transform.
                Operation.Brep = Contour.BuildContourFacesBRep(contour, worker, doWorkEventArgs, out selectedBrepFaces, true, false, null, null, true);
                Operation.Brep.TransformBy(contour.SourceFeature.GlobalFrame.GetTransform());
            }

            // All() over an empty face list is true, so a Brep without faces counts as planar.
            HasPlanarBaseSurfaces = Operation.Brep.Faces.All(
                face => {
                    return face.Parametric.All(
                        fac => {
                            return fac.Geometry.IsPlanar(0.01, out var plane);
                        }
                    );
                }
            );

            base.UpdateProgress(1.0, 4.0, "Preparing data...", worker);
            // Runs before meshing because the repair inside ConvertToFemMesh reads
            // Operation.OffsetStartCurve.
            Operation.UpdateStartCurve();
            if (Operation.OperationWorkMesh == null) {
                ExecuteInThread(worker,
                    () => {
                        sw.Restart();
                        // Apart from the FemMesh, this call also sets Operation.DMesh on both of
                        // its paths, and the WorkShape step below depends on it.
                        Operation.OperationWorkMesh = ConvertToFemMesh(Operation.Brep, out bool meshNeedsStiching, selectedBrepFaces, weldTolerance, maxMeshEdgeLength, triangulationDeviation, triangulationAngleDeviation, generateMissingTriangulations, experimentalMeshPreparation, experimentalMeshRepair, makeFmmMesh);
                        sw.Stop();
                        Log.Debug("preparing mesh for calculations took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                    }, 20);

                // The switch is false here, so the method continues; when set, it returns an empty
                // result right after meshing.
                if (experimentalAlternateCalculation) {
                    return new Dictionary<int, LayerData>();
                }
            }

            if (this.Cancelled(worker, doWorkEventArgs)) {
                throw new OperationCanceledException();
            }

            // For surface normals the provider is started asynchronously only if no task exists
            // yet. Otherwise the providers are initialised synchronously with the shared token.
            if (this.Operation.NormalProviderType == NormalProviderType.SurfaceNormals && prepareAverageNormalMesh && this.m_NormalMeshTask == null) {
                this.m_NormalMeshTask = this.Operation.InitializeNormalMeshAndProviderAsync(this.m_CancelTokenSource);
            }
            else {
                this.Operation.InitializeNormalsProviders(m_CancelTokenSource.Token);
            }

            base.UpdateProgress(2.0, 4.0, "Preparing data...", worker);
            // The OCC shape is built from the D3 mesh only when it is not cached and a D3 mesh
            // exists.
            if (Operation.WorkShape == null && Operation.DMesh != null) {
                ExecuteInThread(worker,
                    () => {
                        sw.Restart();
                        Operation.WorkShape = Operation.DMesh.ToOccMesh(0.001);
                        sw.Stop();
                        Log.Debug("Transferring mesh to OCC took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                    }, 20);
            }

            if (this.Cancelled(worker, doWorkEventArgs)) {
                throw new OperationCanceledException();
            }

            // The contour curves serve both for mapping the start curve and as the SelectedCurves
            // of the later layers.
            var selectedEdgeCurves = contour.GetCurves().ToList();
            if (Operation.OffsetCalculationStartCurve == null || Operation.OffsetCalculationStartCurve.IsNull()) {
                ExecuteInThread(worker,
                    () => {
                        sw.Restart();
                        // Uses chord deviation 0.01, a 0.5 degree angle and segments up to the
                        // mesh edge length. The vertex band is half that length and the position
                        // tolerance a tenth of it, so 2.0 gives 1.0 and 0.2.
                        Operation.OffsetCalculationStartCurve = MakeOffsetStartCurve(Operation.WorkShape, selectedEdgeCurves, 0.01, 0.5 * Math.PI / 180, maxMeshEdgeLength, maxMeshEdgeLength * 0.5, maxMeshEdgeLength * 0.1);
                        sw.Stop();
                        Log.Debug("Matching offset start curve to mesh took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                    }, 20);
            }

            if (this.Cancelled(worker, doWorkEventArgs)) {
                throw new OperationCanceledException();
            }

            base.UpdateProgress(0.0, Operation.OffsetOptions.LayerCount, "Calculating Offsets...", worker);
            // Sets is rebuilt from scratch on every call, even when cached meshes are reused.
            Operation.Sets = new List<ConstantOffsetLayer>();

            // Do masterlayer right away while normal mesh/provider are still working.
            var firstLayer = new ConstantOffsetLayer(this) { DMesh = Operation.DMesh, Mesh = Operation.WorkShape.MakeCopy(), StartCurve = Operation.OffsetStartCurve, OccStartCurve = Operation.OffsetCalculationStartCurve.MakeCopy(), LayerIndex = 0, ContourOptions = new Settings.ConstantOffsetSettings(Operation.OffsetOptions) };
            // A nonzero initial surface offset removes the shape from layer 0 and gives it a layer
            // height of zero.
            if (Operation.OffsetOptions.InitialSurfaceOffset != 0) {
                firstLayer.Mesh = null;
                firstLayer.ContourOptions.LayerHeight = 0.0;
            }

            // The layer count is overwritten in the shared options, not only for this run. Sets
            // ends up holding only the thin-wall layer with index 1; firstLayer is never added or
            // processed, so the result has the single key 1.
            if (this.ThinWall) {
                Operation.OffsetOptions.LayerCount = 1;
                ConstantOffsetLayer thinWallLayer = new ConstantOffsetLayer(this) { DMesh = Operation.DMesh, StartCurve = Operation.OffsetStartCurve, SelectedCurves = selectedEdgeCurves.ToList(), LayerIndex = 1, ContourOptions = new Settings.ConstantOffsetSettings(Operation.OffsetOptions) };
                Operation.Sets.Add(thinWallLayer);
            }
            else {
                // Initialize remaining layers:
                for (int j = 1; j < Operation.OffsetOptions.LayerCount; j++) {
                    ConstantOffsetLayer set = new ConstantOffsetLayer(this) { DMesh = Operation.DMesh, StartCurve = Operation.OffsetStartCurve, SelectedCurves = selectedEdgeCurves.ToList(), LayerIndex = j, ContourOptions = new Settings.ConstantOffsetSettings(Operation.OffsetOptions) };
                    Operation.Sets.Add(set);
                }

                Operation.Sets.Insert(0, firstLayer);
            }

            if (this.Cancelled(worker, doWorkEventArgs)) {
                throw new OperationCanceledException();
            }

            // Planar fast path: only layer 0 is computed, and every higher layer is a copy
            // translated along the operation's Z axis.
            if (this.HasPlanarBaseSurfaces && !this.ThinWall) {
                ExecuteInThread(worker,
                    () => {
                        firstLayer.Process(this.m_NormalMeshTask);
                    }, 20);

                if (this.Cancelled(worker, doWorkEventArgs)) {
                    throw new OperationCanceledException();
                }

                for (int j = 1; j < Operation.OffsetOptions.LayerCount; j++) {
                    // The translation is j times LayerHeight along global Z, so height 0.2 at j =
                    // 2 moves by 0.4. With LayerCount 1 the loop does not run.
                    var layerTranslation = Operation.GlobalFrame.Z.ToVector3d(false) * j * Operation.OffsetOptions.LayerHeight;
                    Operation.Sets[j].OffsetStartPath = new OffsetPath(firstLayer.OffsetStartPath, layerTranslation);
                    Operation.Sets[j].StartCurve = firstLayer.StartCurve.Clone() as Curve;
                    Operation.Sets[j].StartCurve.Translate(layerTranslation.ToEyeshotVector(false));
                    // Can simply be offset in Z by delta h:
                    Operation.Sets[j].Result = new LayerData() {
                        StartCurve = new OffsetPath(firstLayer.Result.StartCurve, layerTranslation),
                        Left = firstLayer.Result.Left.ConvertAll(offsetPath => new OffsetPath(offsetPath, layerTranslation)),
                        Right = firstLayer.Result.Right.ConvertAll(offsetPath => new OffsetPath(offsetPath, layerTranslation)),
                        Unsorted = firstLayer.Result.Unsorted.ConvertAll(offsetPath => new OffsetPath(offsetPath, layerTranslation)),
                        Boundaries = firstLayer.Result.Boundaries.ConvertAll(boundary => new DCurve3(boundary, layerTranslation))
                    };
                    if (this.Cancelled(worker, doWorkEventArgs)) {
                        throw new OperationCanceledException();
                    }

                    base.UpdateProgress(j, Operation.OffsetOptions.LayerCount, "Calculating Offsets...", worker);
                }
            }
            else {
                // Parallel path: each layer is processed on its own task, with the number of tasks
                // running at once bounded.
                int degreeOfParallelism = ConstantOffsetOperation.ParallelizationDegree;

                // adjust number of cores and ram if necessary
                PerformanceCounter cpuCounter = new PerformanceCounter("Memory", "Available MBytes");
                float freeMem = cpuCounter.NextValue();
                // The configured degree is cut to 10 only when it is above 15 and less than 30000
                // MB is free. 16 with 24000 MB gives 10, 16 with 32000 MB stays 16, and 12 stays
                // 12.
                if (degreeOfParallelism > 15 && freeMem < 30000f) {
                    degreeOfParallelism = 10;
                }

                int done = 0;
                // The limited-concurrency scheduler makes the factory run at most
                // degreeOfParallelism layer tasks at a time.
                var lcts = new LimitedConcurrencyLevelTaskScheduler(degreeOfParallelism);
                TaskFactory factory = new TaskFactory(lcts);

                CancellationTokenSource offsetCancelSource = new CancellationTokenSource();
                // Each task processes one layer through ExecuteInThread with the pool's token.
                // Only when that returns true is the shared counter incremented and progress
                // reported, under a lock on the worker so increments do not interleave.
                List<Task> offsetTasks = this.Operation.Sets.ConvertAll(set => factory.StartNew(() => {
                    if (this.ExecuteInThread(offsetCancelSource.Token, () => {
                        set.Process(this.m_NormalMeshTask);
                    }, 100)) {
                        if (worker != null) {
                            lock (worker) {
                                // Update the progress bar.
                                this.UpdateProgress(++done, this.Operation.OffsetOptions.LayerCount, "Calculating Offsets...", worker);
                            }
                        }
                    }
                }, offsetCancelSource.Token));

                // wait and react to cancellation of the task pool
                while (Task.WaitAll(offsetTasks.ToArray(), 100, offsetCancelSource.Token) == false) {
                    if (this.Cancelled(worker, doWorkEventArgs)) {
                        offsetCancelSource.Cancel();
                        break;
                    }
                }

                offsetCancelSource.Dispose();

                // Cancellation is rethrown only after the pool's source has been disposed.
                if (this.Cancelled(worker, doWorkEventArgs)) {
                    throw new OperationCanceledException();
                }
            }

            // Wait for normal mesh and provider to be finished:
            base.UpdateProgress(0.0, 2.0, "Preparing normal data...", worker);
            // The normal data has to be complete before results are returned. While waiting,
            // cancellation also cancels the shared source so the provider stops.
            if (m_NormalMeshTask != null) {
                while (m_NormalMeshTask.Wait(100) == false) {
                    if (this.Cancelled(worker, doWorkEventArgs)) {
                        this.m_CancelTokenSource?.Cancel();
                        throw new OperationCanceledException();
                    }
                }
            }

            // collect data for result
            var result = new Dictionary<int, LayerData>();
            // Results are keyed by LayerIndex; Add throws on a duplicate index, and the indices
            // assigned above are distinct.
            Operation.Sets.ForEach(set => result.Add(set.LayerIndex, set.Result));
            return result;
        }

        /// <summary>
        /// Runs at the start of every Work call: it unlocks the library, attaches an output printer
        /// to OCC messages and sets the default message gravity to trace.
        /// </summary>
        private void PrepareCAMLibrary() {
            Library.UnlockLicense();
            OCCUtil.AddOStreamPrinter();
            OCCUtil.SetDefaultMessageGravitiy(OCC.Message.Message_Gravity.Message_Trace);
        }

        /// <summary>
        /// Produces the repaired D3 mesh in Operation.DMesh and returns it as an Eyeshot mesh. The
        /// D3 mesh comes from inputMesh, or from per-face tessellations when inputMesh is null.
        /// Steps then run in a fixed order: optional cavity extrusion, optional repair, optional
        /// remesh, and a compacting copy. erosionIterations is iterations + 2 and both uses
        /// subtract 2, so 10 iterations give 10 erosion iterations and 10 remesh passes.
        /// </summary>
        private Mesh RepairMeshWithD3(Brep stitchedBrep, Mesh inputMesh, bool repair, bool remesh, int iterations, double minEdgeLength, double targetEdgeLength, double repairTolerance, double triangulationDeviation, Remesher.TargetProjectionMode targetProjectionMode, bool generateCavityTrimMeshes = false) {
            int erosionIterations = iterations + 2;
            DMesh3Builder builder = new DMesh3Builder();
            // Duplicate and non-manifold triangles are dropped instead of making AppendTriangle
            // fail.
            builder.DuplicateTriBehavior = DMesh3Builder.AddTriangleFailBehaviors.DiscardTriangle;
            builder.NonManifoldTriBehavior = DMesh3Builder.AddTriangleFailBehaviors.DiscardTriangle;
            // The last flag enables face groups, which AppendTriangle fills with the Brep face
            // index.
            builder.AppendNewMesh(true, false, true, true);
            if (inputMesh == null) {
                foreach (var stitchedFace in stitchedBrep.Faces) {
                    int faceIndex = Array.IndexOf(stitchedBrep.Faces, stitchedFace);
                    List<Mesh> nonEyeshotSupportedFaceMeshes = new List<Mesh>();
                    // A face without a usable tessellation is converted to surfaces, and each
                    // surface is meshed at the chord deviation with a 5 degree angle.
                    if (stitchedBrep.Faces[faceIndex].Tessellation == null || stitchedBrep.Faces[faceIndex].Tessellation.Vertices.Length == 0) {
                        var faceSurface = stitchedFace.ConvertToSurface();

                        foreach (var item in faceSurface) {
                            Mesh msh = item.ConvertToMesh(triangulationDeviation, 5.0 * Math.PI / 180, Mesh.natureType.Smooth, false);
                            nonEyeshotSupportedFaceMeshes.Add(msh);
                        }
                    }
                    else {
                        Mesh msh = new Mesh(stitchedBrep.Faces[faceIndex].Tessellation.Vertices, stitchedBrep.Faces[faceIndex].Tessellation.GetTriangles());
                        nonEyeshotSupportedFaceMeshes.Add(msh);
                    }

                    List<int> brepVertexIndices = new List<int>();
                    List<int> brepTriangleIndices = new List<int>();
                    foreach (var msh in nonEyeshotSupportedFaceMeshes) {
                        foreach (var vert in msh.Vertices) {
                            brepVertexIndices.Add(builder.AppendVertex(vert.X, vert.Y, vert.Z));
                        }

                        // The face index is stored as each triangle's group, so triangles can be
                        // traced back to their Brep face.
                        foreach (var tri in msh.Triangles) {
                            brepTriangleIndices.Add(builder.AppendTriangle(brepVertexIndices[tri.V1], brepVertexIndices[tri.V2], brepVertexIndices[tri.V3], faceIndex));
                        }
                    }
                }

                // Everything was appended into the single mesh opened above, which becomes
                // Operation.DMesh.
                var dmesh = builder.Meshes.First();
                this.Operation.DMesh = dmesh;
            }
            else {

                // here we have a valid triangulated mesh
                inputMesh.UpdateNormals();
                this.Operation.DMesh = inputMesh.ToDMesh3(false);
            }

            // Boundary loops whose vertices all lie more than 0.02 from the start curve are cavity
            // candidates. Any loop with a vertex within 0.02 marks the start curve as lying on a
            // boundary.
            if (generateCavityTrimMeshes) {
                var mBou = new MeshBoundaryLoops(Operation.DMesh);

                List<ICurve> cavityLoops = new List<ICurve>();
                bool noLoopOnStartCurve = true;
                var startCurveDCurve = Operation.OffsetStartCurve.ToDCurve3(0.01);
                var startCurveTree = new DCurve3BoxTree(startCurveDCurve);
                foreach (var item in mBou) {
                    var loopCurve = item.ToCurve(null);
                    if (loopCurve.Vertices.All(v => startCurveTree.Distance(v) > 0.02)) {
                        cavityLoops.Add(loopCurve.ToLinearPath());
                    }
                    else {
                        noLoopOnStartCurve = false;
                    }
                }

                // Loops are sorted longest first. When none touches the start curve, the longest
                // must be dropped, so more than one loop is needed; otherwise one loop is enough.
                // Three untouched loops give two extruded cavities, and one untouched loop gives
                // none.
                var orderedCavities = cavityLoops.OrderByDescending(crv => crv.Length()).ToList();
                if (orderedCavities.Count > (noLoopOnStartCurve ? 1 : 0)) {
                    // When no loop touches the start curve, the longest remaining loop is taken to
                    // be the outer boundary and is dropped. Cavity extrusion happens only when
                    // at least one cavity loop remains.
                    if (noLoopOnStartCurve) {
                        orderedCavities.RemoveAt(0);
                    }

                    LinearExtrusionWorkUnit workUnit = new LinearExtrusionWorkUnit(this.Viewport, Color.AliceBlue, Color.AliceBlue, colorMethodType.byLayer);
                    workUnit.ExtrudeCurves = orderedCavities;
                    // With LayerCount 4 and LayerHeight 0.5, H = 2.5, so the extrusion vector is
                    // 15 along part Z and the offset is -7.5. The offset is always minus half the
                    // extrusion length.
                    workUnit.ExtrusionVector = Operation.Part.GlobalFrame.Z * (Operation.OffsetOptions.LayerCount + 1) * Operation.OffsetOptions.LayerHeight * 6;
                    workUnit.OffsetVector = -1.0 * Operation.Part.GlobalFrame.Z * (Operation.OffsetOptions.LayerCount + 1) * Operation.OffsetOptions.LayerHeight * 3;
                    workUnit.DraftAngle = 0.0;
                    workUnit.BooleanMode = BooleanBodyMode.Union;
                    workUnit.MeshTesselationTolerance = Operation.OffsetOptions.ChordTolerance;
                    workUnit.BrepForBoolean = null;
                    workUnit.ExtrudeAsMesh = true;
                    // The extrusion work unit runs synchronously here, and only its non-null Mesh
                    // results are kept as cavity meshes.
                    workUnit.DoWork();

                    Operation.CavityMeshes = workUnit.ResultEntities.Where(mesh => mesh != null && mesh as Mesh != null).ToList().ConvertAll(ent => ent as Mesh);
                }
                else {
                    // An empty list rather than null marks that cavity extraction ran and found
                    // nothing.
                    Operation.CavityMeshes = new List<Mesh>();
                }
            }

            if (repair) {
                CAMMeshAutoRepair repairer = new CAMMeshAutoRepair(Operation.DMesh);       // won't work correctly-ish if applied multiple times
                repairer.RepairTolerance = repairTolerance;
                repairer.IsSurfaceMesh = true;
                repairer.ErosionIterations = erosionIterations - 2;  // have to repair right the first time...

                // The start curve is sampled at 0.01 and registered as a loop to keep during
                // repair.
                var loopCurve = Operation.OffsetStartCurve.ToDCurve3(0.01);
                repairer.LoopsToKeep.Add(loopCurve);
                repairer.Apply();
            }

            if (remesh) {
                RemesherPro remesher = new RemesherPro(Operation.DMesh);
                remesher.PreventNormalFlips = true;
                remesher.SetTargetEdgeLength(targetEdgeLength);
                remesher.MinEdgeLength = minEdgeLength;
                // All boundary edges are fixed, so remeshing cannot move open borders such as the
                // start-curve boundary.
                MeshConstraintUtil.FixAllBoundaryEdges(remesher);

                // Unless projection is disabled, refined vertices are projected back onto a target
                // built from the current D3 mesh, using the requested mode.
                if (targetProjectionMode != Remesher.TargetProjectionMode.NoProjection) {
                    remesher.SetProjectionTarget(MeshProjectionTarget.Auto(Operation.DMesh));
                    remesher.ProjectionMode = targetProjectionMode;
                }

                remesher.Precompute();
                for (int i = 0; i < erosionIterations - 2; ++i) {
                    remesher.BasicRemeshPass();
                }
            }

            // The copy is compacted and carries normals, colors and UVs, so ids left sparse by
            // discarded or removed triangles become dense.
            this.Operation.DMesh = new DMesh3(Operation.DMesh, true, true, true, true);
            Mesh eyeMesh = Operation.DMesh.DMesh3ToEyeshotMesh(false);
            return eyeMesh;
        }

        /// <summary>
        /// Recomputes the offsets only when the operation, its geometry or its options are dirty.
        /// It then waits for the normal data, optionally builds moves, optionally writes the dump
        /// and reports 100 %. Cancellation returns quietly, other errors are wrapped and rethrown,
        /// and the token source is always disposed.
        /// </summary>
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs) {
            this.m_CancelTokenSource = new CancellationTokenSource();
            try {
                this.PrepareCAMLibrary();
                var sw = new Stopwatch();
                sw.Start();
                // now do the offset calc:
                if ((bool)Operation.Dirty || Operation.GeometryIsDirty || (bool)Operation.OffsetOptions.Dirty) {
                    try {
                        // Results are cleared before the contour loop, so a failure leaves empty
                        // collections rather than stale ones.
                        Operation.OffsetLayers = new Dictionary<int, LayerData>();
                        Operation.Sets = new List<ConstantOffsetLayer>();
                        sw.Start();
                        // A full Brep rebuild follows dirty geometry, a pending complete
                        // recalculation (set by WorkCancel and WorkFail) or a dirty operation.
                        // Meshing and start-curve mapping are always redone here, and the cascade
                        // in GetOffsetCurves then also forces new offsets.
                        var rebuildBrep = Operation.GeometryIsDirty || Operation.NeedsCompleteReCalculation || (bool)Operation.Dirty;
                        var remesh = true;
                        var rebuildStartCurve = true;
                        var recalculateOffsets = false;
                        foreach (var contour in Operation.Contours) {
                            if (this.Cancelled(worker, doWorkEventArgs)) {
                                return;
                            }

                            // Each contour's result is assigned to Operation.OffsetLayers in turn.
                            Operation.OffsetLayers = GetOffsetCurves(worker, doWorkEventArgs, contour, rebuildBrep, remesh, rebuildStartCurve, recalculateOffsets);
                        }

                        // Dirty flags are cleared only after every contour has succeeded, so a
                        // cancelled or failed run is recomputed next time.
                        this.Operation.GeometryIsDirty = false;
                        this.Operation.NeedsCompleteReCalculation = false;
                        this.Operation.OffsetOptions.Dirty.Value = false;
                        this.Operation.Dirty.Value = false;
                        sw.Stop();
                        Log.Debug("Building offset curves took, overall: {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                    }
                    catch (OperationCanceledException) {
                        // Cancellation stops the normal-data work, discards the task and returns
                        // without clearing any dirty flag.
                        this.m_CancelTokenSource?.Cancel();
                        this.m_CancelTokenSource?.Dispose();
                        this.m_NormalMeshTask = null;
                        return;
                    }
                    catch (Exception ex) {
                        Log.Debug(ex, "Error in ConstantOffsetWorkUnit.DoWork()");
                        // The inner message is added to the text so the user sees the cause
                        // directly.
                        throw new Exception("Could not compute offset toolpaths:\r\n " + ex.Message, ex);
                    }
                }

                if (this.Cancelled(worker, doWorkEventArgs)) {
                    return;
                }

                // Waits for any normal-mesh task still pending. On cancellation it cancels the
                // shared source and leaves the loop; the check after disposal then returns.
                if (this.m_NormalMeshTask != null) {
                    UpdateProgress(0, 2, "Building normal data...", worker);
                    while (this.m_NormalMeshTask.Wait(100) == false) {
                        if (Cancelled(worker, doWorkEventArgs)) {
                            this.m_CancelTokenSource.Cancel();
                            break;
                        }
                    }
                }

                this.m_CancelTokenSource?.Dispose();
                this.m_NormalMeshTask = null;
                if (this.Cancelled(worker, doWorkEventArgs)) {
                    return;
                }

                // Moves are built with the configured chord and position tolerances; a failure is
                // logged and rethrown as "BuildMoves failed".
                if (BuildMoves) {
                    UpdateProgress(1, 2, "Building moves...", worker);
                    try {
                        Operation.BuildMoves(Operation.OffsetOptions.ChordTolerance, Operation.OffsetOptions.PositionTolerance);
                    }
                    catch (Exception ex) {
                        Log.Debug(ex, "Error in ConstantOffsetWorkUnit.DoWork()");
                        throw new Exception("BuildMoves failed.", ex);
                    }
                }

                if (DumpDiagnostics) {
                    WriteDump();
                }

                // Only the final progress report is wrapped here, with the move-building message.
                try {
                    UpdateProgressTo100("Finished offset calculation", worker);
                }
                catch (Exception ex) {
                    Log.Debug(ex, "Could not build constant offset operation moves!");
                    throw new Exception("Could not build constant offset operation moves!", ex);
                }
            }
            catch {
                throw;
            }
            finally {
                // Runs on every exit, including the early returns after cancellation.
                this.m_CancelTokenSource?.Dispose();
            }
        }

        // Dev diagnostics: dumps the calculated offset curves + goal parameters.
        private void WriteDump() {
            // Builds the whole report in memory and writes it at the end. Any exception is logged
            // as a warning and never leaves the method.
            try {
                // Invariant culture keeps '.' as the decimal separator; "R" writes doubles so they
                // round-trip exactly.
                var inv = System.Globalization.CultureInfo.InvariantCulture;
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("=== CONSTANT OFFSET (OLD / OCCT) DUMP ===");
                sb.AppendLine("PARAMS");
                sb.AppendLine("  Offset(spacing)=" + Operation.OffsetOptions.Offset.ToString("R", inv));
                sb.AppendLine("  StartOffset=" + Operation.OffsetOptions.StartOffset.ToString("R", inv));
                sb.AppendLine("  OffsetCount=" + Operation.OffsetOptions.OffsetCount.ToString());
                sb.AppendLine("  LayerCount=" + Operation.OffsetOptions.LayerCount.ToString());
                sb.AppendLine("  OverallSortingMode=" + Operation.OverallSortingMode.ToString());
                sb.AppendLine("  LeftSortingMode=" + Operation.LeftSortingMode.ToString());
                sb.AppendLine("  RightSortingMode=" + Operation.RightSortingMode.ToString());
                sb.AppendLine("  StartCurveInclusion=" + Operation.StartCurveInclusion.ToString());
                sb.AppendLine("  MachiningSidesFlipped=" + Operation.MachiningSidesFlipped.ToString());
                sb.AppendLine("  CreateBoundary=" + Operation.OffsetOptions.BoundaryOptions.CreateBoundary.ToString());
                sb.AppendLine("  FillBoundaryOffset=" + Operation.OffsetOptions.FillBoundaryOffset.ToString("R", inv));
                sb.AppendLine("RAW_OFFSETLAYERS (one OffsetPath per offset wire; OCCT does not set RingIndex)");
                // Each layer lists its left and right paths with endpoints projected onto the
                // start curve's start-to-end direction.
                if (Operation.OffsetLayers != null) {
                    foreach (var layer in Operation.OffsetLayers) {
                        var ld = layer.Value;
                        sb.AppendLine("  LAYER " + layer.Key);
                        DumpSide(sb, inv, "LEFT", ld.Left, ld.StartCurve);
                        DumpSide(sb, inv, "RIGHT", ld.Right, ld.StartCurve);
                    }
                }

                sb.AppendLine("RING_SPACING (3D dist to previous ring: min/avg/max over samples; UNRELIABLE from the first split wire onwards -- OCCT sets no RingIndex, so the two halves of one offset count as two rings)");
                if (Operation.OffsetLayers != null) {
                    foreach (var layer in Operation.OffsetLayers) {
                        // Only sides with more than one grouped ring are listed, since spacing
                        // needs a previous ring.
                        var left = OffsetDumpUtil.GroupRings(layer.Value.Left);
                        if (left.Count > 1) {
                            sb.AppendLine("  LAYER " + layer.Key + " LEFT (rings=" + left.Count + ")");
                            OffsetDumpUtil.AppendSpacing(sb, inv, left);
                        }

                        var right = OffsetDumpUtil.GroupRings(layer.Value.Right);
                        if (right.Count > 1) {
                            sb.AppendLine("  LAYER " + layer.Key + " RIGHT (rings=" + right.Count + ")");
                            OffsetDumpUtil.AppendSpacing(sb, inv, right);
                        }
                    }
                }

                sb.AppendLine("EFFECTIVE_STEPOVER (per path: distance of its points to the nearest point on ANY other path; no ring reconstruction, so directly comparable with the NX dump. Values above nominal = the coating thins out there)");
                if (Operation.OffsetLayers != null) {
                    foreach (var layer in Operation.OffsetLayers) {
                        // Stepover is reported only for sides with at least two paths, because
                        // each path is measured against the others.
                        if (layer.Value.Left != null && layer.Value.Left.Count > 1) {
                            sb.AppendLine("  LAYER " + layer.Key + " LEFT (paths=" + layer.Value.Left.Count + ")");
                            OffsetDumpUtil.AppendEffectiveStepover(sb, inv, layer.Value.Left, Operation.OffsetOptions.Offset);
                        }

                        if (layer.Value.Right != null && layer.Value.Right.Count > 1) {
                            sb.AppendLine("  LAYER " + layer.Key + " RIGHT (paths=" + layer.Value.Right.Count + ")");
                            OffsetDumpUtil.AppendEffectiveStepover(sb, inv, layer.Value.Right, Operation.OffsetOptions.Offset);
                        }
                    }
                }

                if (Operation.OffsetLayers != null) {
                    foreach (var layer in Operation.OffsetLayers) {
                        if (layer.Value.Left != null && layer.Value.Left.Count > 0) {
                            sb.AppendLine("  LAYER " + layer.Key + " LEFT");
                            // The end-behaviour window is five times the offset but at least 5, so
                            // offset 0.5 gives 5 and offset 2 gives 10.
                            OffsetDumpUtil.AppendEndBehaviour(sb, inv, layer.Value.Left, Math.Max(5.0 * Operation.OffsetOptions.Offset, 5.0));
                        }

                        if (layer.Value.Right != null && layer.Value.Right.Count > 0) {
                            sb.AppendLine("  LAYER " + layer.Key + " RIGHT");
                            OffsetDumpUtil.AppendEndBehaviour(sb, inv, layer.Value.Right, Math.Max(5.0 * Operation.OffsetOptions.Offset, 5.0));
                        }
                    }
                }

                this.AppendGeodesicProfile(sb, inv);
                sb.AppendLine("SORTED_MOVE_CURVES (final machining order + direction; link = straight-line distance from the previous path's end to this path's start = the connecting rapid)");
                // The final sort order comes from the operation itself at the chord tolerance;
                // every layer lists its path count and linking distances.
                foreach (var layer in Operation.GetSortedMoveCurvesDebug(Operation.OffsetOptions.ChordTolerance)) {
                    sb.AppendLine("  LAYER " + layer.Key + " count=" + layer.Value.Count);
                    OffsetDumpUtil.AppendLinks(sb, inv, layer.Value, false);
                }

                var dir = Path.Combine(Path.GetTempPath(), "ConstantOffsetOld");
                System.IO.Directory.CreateDirectory(dir);
                // The name has one-second resolution, so two dumps in the same second write to the
                // same file and the later one overwrites.
                var file = Path.Combine(dir, "dump_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
                System.IO.File.WriteAllText(file, sb.ToString());
                Serilog.Log.Information("Constant offset (old) dump written to {0}", file);
            }
            catch (Exception ex) {
                Serilog.Log.Warning(ex, "Constant offset (old) dump failed.");
            }
        }

        // For layer 0: samples the geodesic distance field of the base curve at 11 evenly spaced vertices of
        // every produced path, taking the field value of the mesh vertex nearest to each sample. A pass that is
        // a true iso-line keeps the value near-constant along its whole length.
        private void AppendGeodesicProfile(System.Text.StringBuilder sb, System.Globalization.CultureInfo inv) {
            // Each early exit below writes a line explaining why no profile follows instead of
            // failing silently.
            sb.AppendLine("GEODESIC_PROFILE (geodesic distance to the base curve, sampled ALONG each pass, using the same FMM field the NX operation builds. Flat profile = the pass is a true iso-line; rising towards the ends = straightened / flat front)");
            try {
                if (this.Operation.DMesh == null) {
                    sb.AppendLine("  (Operation.DMesh is null -> not available; the planar-faces fast path or a cached result can leave it unset)");
                    return;
                }

                if (this.Operation.OffsetLayers == null || !this.Operation.OffsetLayers.ContainsKey(0)) {
                    sb.AppendLine("  (no layer 0)");
                    return;
                }

                // Layer 0 is read directly; the thin-wall layout has only key 1 and ends at the
                // check above.
                LayerData ld = this.Operation.OffsetLayers[0];
                if (ld.StartCurve.Path == null || ld.StartCurve.Path.VertexCount < 2) {
                    sb.AppendLine("  (no start curve path -> cannot seed the field)");
                    return;
                }

                // The field is computed on an Eyeshot copy of the current D3 mesh, because the
                // seed and field helpers take an Eyeshot mesh.
                devDept.Eyeshot.Entities.Mesh m = Core.Conversions.EyeshotGeometry3.DMesh3ToEyeshotMesh(this.Operation.DMesh, false);
                if (m == null || m.Vertices == null || m.Vertices.Length == 0 || m.Triangles == null || m.Triangles.Length == 0) {
                    sb.AppendLine("  (DMesh -> Eyeshot mesh conversion gave nothing)");
                    return;
                }

                // The start-curve polyline vertices are copied into Point3D form to seed the
                // distance field.
                devDept.Geometry.Point3D[] cv = new devDept.Geometry.Point3D[ld.StartCurve.Path.VertexCount];
                for (int i = 0; i < cv.Length; i++) {
                    Vector3d q = ld.StartCurve.Path.GetVertex(i);
                    cv[i] = new devDept.Geometry.Point3D(q.x, q.y, q.z);
                }

                // The seed band collects the mesh vertices near the base curve, each with a
                // starting distance; an empty band means the curve does not touch this mesh.
                Dictionary<int, double> seed = GeodesicFromCurve.BuildCurveSeedBand(m, new List<devDept.Geometry.Point3D[]> { cv }, 1);
                sb.AppendLine("  mesh vertices=" + m.Vertices.Length + " triangles=" + m.Triangles.Length + "  basePts=" + cv.Length + "  seedBand=" + seed.Count);
                if (seed.Count == 0) {
                    sb.AppendLine("  (empty seed band -> the base curve does not project onto this mesh; the profile would be meaningless)");
                    return;
                }

                // One distance per mesh vertex, indexed like m.Vertices, which AppendProfileSide
                // relies on.
                double[] field = FastMarchingGeodesics.DistanceFieldFromBand(m, seed);
                if (field == null) {
                    sb.AppendLine("  (field computation returned null)");
                    return;
                }

                sb.AppendLine("  nominal spacing=" + Operation.OffsetOptions.Offset.ToString("R", inv) + "  StartOffset=" + Operation.OffsetOptions.StartOffset.ToString("R", inv) + "   (a geodesic pass k would read ~StartOffset+(k+1)*spacing at EVERY sample)");
                this.AppendProfileSide(sb, inv, m, field, "LEFT", ld.Left);
                this.AppendProfileSide(sb, inv, m, field, "RIGHT", ld.Right);
                // The start curve is profiled against its own field as a check; its samples should
                // read close to zero.
                this.AppendProfileSide(sb, inv, m, field, "STARTCURVE (control: must read ~0)", new List<OffsetPath> { ld.StartCurve });
            }
            catch (Exception ex) {
                sb.AppendLine("  GEODESIC_PROFILE_ERROR " + ex.Message);
            }
        }

        /// <summary>
        /// Prints an 11-sample distance profile for each path, plus min, average and max over the
        /// valid samples. Paths that are null or have fewer than two vertices are skipped.
        /// </summary>
        private void AppendProfileSide(System.Text.StringBuilder sb, System.Globalization.CultureInfo inv, devDept.Eyeshot.Entities.Mesh mesh, double[] field, string name, List<OffsetPath> paths) {
            if (paths == null || paths.Count == 0) {
                return;
            }

            sb.AppendLine("  " + name + " count=" + paths.Count);
            for (int p = 0; p < paths.Count; p++) {
                DCurve3 curve = paths[p].Path;
                if (curve == null || curve.VertexCount < 2) {
                    continue;
                }

                // 11 samples at 0..100% of the path's vertex range.
                double[] profile = new double[11];
                System.Text.StringBuilder vals = new System.Text.StringBuilder();
                System.Text.StringBuilder coords = new System.Text.StringBuilder();
                for (int s = 0; s < 11; s++) {
                    // Indices are evenly spread and rounded. With 21 vertices they are 0, 2, …,
                    // 20. With 5 vertices they are 0, 0, 1, 1, 2, 2, 2, 3, 3, 4, 4, so short paths
                    // repeat vertices.
                    int sampleIndex = (int)Math.Round(s * (double)(curve.VertexCount - 1) / 10.0);
                    Vector3d pos = curve.GetVertex(sampleIndex);
                    int vi = Core.Geodesics.GeodesicFromCurve.NearestVertex(mesh, new devDept.Geometry.Point3D(pos.x, pos.y, pos.z));
                    // A nearest-vertex index outside the field gives NaN, which is printed as "-"
                    // and left out of the statistics.
                    double value = vi >= 0 && vi < field.Length ? field[vi] : double.NaN;
                    profile[s] = value;
                    if (vals.Length > 0) {
                        vals.Append(' ');
                    }

                    vals.Append(double.IsNaN(value) || double.IsInfinity(value) ? "-" : value.ToString("F2", inv));
                    if (coords.Length > 0) {
                        coords.Append(' ');
                    }

                    coords.Append(double.IsNaN(value) || double.IsInfinity(value) ? "-" : value.ToString("F2", inv)).Append("@(").Append(pos.x.ToString("F3", inv)).Append(',').Append(pos.y.ToString("F3", inv)).Append(',').Append(pos.z.ToString("F3", inv)).Append(')');
                }

                double min = double.MaxValue;
                double max = 0.0;
                double sum = 0.0;
                int valid = 0;
                for (int s = 0; s < 11; s++) {
                    double value = profile[s];
                    if (double.IsNaN(value) || double.IsInfinity(value)) {
                        continue;
                    }

                    if (value < min) {
                        min = value;
                    }

                    if (value > max) {
                        max = value;
                    }

                    sum += value;
                    valid++;
                }

                // Sample 5 is the midpoint of the vertex range, at 50 %.
                double mid = profile[5];
                sb.AppendLine("    [" + p + "] mid=" + (double.IsNaN(mid) || double.IsInfinity(mid) ? "-" : mid.ToString("F2", inv)) + " min=" + (valid > 0 ? min.ToString("F2", inv) : "-") + " avg=" + (valid > 0 ? (sum / valid).ToString("F2", inv) : "-") + " max=" + (valid > 0 ? max.ToString("F2", inv) : "-") + "  profile(0..100%): " + vals);
                sb.AppendLine("         samples dist@(x,y,z): " + coords);
            }
        }

        /// <summary>
        /// Prints each path's endpoints and their positions along the start curve's start-to-end
        /// direction. Without a start-curve path it uses the origin and the X axis.
        /// </summary>
        private void DumpSide(System.Text.StringBuilder sb, System.Globalization.CultureInfo inv, string name, List<OffsetPath> paths, OffsetPath startCurve) {
            sb.AppendLine("    " + name + " count=" + (paths != null ? paths.Count : 0));
            if (paths == null) {
                return;
            }

            Vector3d origin = startCurve.Path != null ? startCurve.Path.Start : new Vector3d(0, 0, 0);
            Vector3d axis = startCurve.Path != null ? (startCurve.Path.End - origin) : new Vector3d(1, 0, 0);
            // A closed start curve has a zero axis, which stays unnormalised, so every projection
            // prints 0.00.
            if (axis.Length > 1e-9) {
                axis /= axis.Length;
            }

            for (int i = 0; i < paths.Count; i++) {
                var op = paths[i];
                string ps = op.Path != null ? Proj(op.Path.Start, origin, axis).ToString("F2", inv) : "?";
                string pe = op.Path != null ? Proj(op.Path.End, origin, axis).ToString("F2", inv) : "?";
                sb.AppendLine("      [" + i + "] start=" + (op.Path != null ? V(op.Path.Start, inv) : "null") + " end=" + (op.Path != null ? V(op.Path.End, inv) : "null") + " projStart=" + ps + " projEnd=" + pe + " pts=" + (op.Path != null ? op.Path.VertexCount : 0));
            }
        }

        /// <summary>
        /// Signed distance of p along dir from origin: p - origin = (3, 4, 0) with dir (1, 0, 0)
        /// gives 3.
        /// </summary>
        private static double Proj(Vector3d p, Vector3d origin, Vector3d dir) {
            return (p - origin).Dot(dir);
        }

        /// <summary>
        /// Three decimals in invariant culture, separated by spaces so commas cannot be confused
        /// with decimal marks.
        /// </summary>
        private static string V(Vector3d v, System.Globalization.CultureInfo inv) {
            return "(" + v.x.ToString("F3", inv) + " " + v.y.ToString("F3", inv) + " " + v.z.ToString("F3", inv) + ")";
        }

        protected override void WorkCancel(Workspace environment) {
            Log.Debug("------------------------> Constant offset cancelled!");
            // Forces the next Work run to rebuild the Brep and everything derived from it.
            this.Operation.NeedsCompleteReCalculation = true;
            base.WorkCancel(environment);
        }

        protected override void WorkComplete(Workspace environment) {
            // Debug entities are added to the viewport's root block before the base completion
            // runs.
            foreach (var ent in m_DebugEntities) {
                Operation.Project.Viewport.RootBlock.Entities.Add(ent);
            }

            base.WorkComplete(environment);
        }

        protected override void WorkFail(Workspace environment) {
            Log.Debug("------------------------> Constant offset failed!");
            // As with cancellation, the next run starts from a full rebuild.
            this.Operation.NeedsCompleteReCalculation = true;
            base.WorkFail(environment);
        }
    }
}
