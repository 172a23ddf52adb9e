/*
 * Builds one layer of constant-offset toolpaths. A triangle mesh is pushed along its vertex
 * normals by a distance that grows with the layer index, then converted to an OCC shape, and a
 * start curve is offset repeatedly across that surface. Build prepares the moved mesh, its OCC
 * form and a start curve oriented like the previous one. Process runs Build when Mesh is still
 * null, computes the offset wires, sorts them left or right of the start path into a LayerData,
 * and adds smoothed boundary loops of the moved mesh. The properties carry state between the two
 * steps.
 */
using g3;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.OCCT.CAM;
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.TopAbs;
using OCC.TopExp;
using OCC.TopoDS;
using OCC.TopTools;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using static OCC.TopAbs.TopAbs_ShapeEnum;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    public partial class ConstantOffsetLayer
    {
        /// <summary>
        /// Only WorkUnit is set here; ContourOptions, DMesh, LayerIndex and StartCurve must be
        /// assigned before Build or Process, since Build dereferences all of them.
        /// </summary>
        public ConstantOffsetLayer(ConstantOffsetWorkUnit wu)
        {
            WorkUnit = wu;
        }


        public MiteVex.LaserTools.CAM.Settings.ConstantOffsetSettings ContourOptions { get; set; }

        /// <summary>
        /// Holds the input mesh until Build runs, then the copy moved to this layer's offset.
        /// </summary>
        public DMesh3? DMesh { get; set; }
        public int LayerIndex { get; set; }
        /// <summary>
        /// OCC form of the moved mesh; Process treats null as "not built yet" and calls Build.
        /// </summary>
        public TopoDS_Shape? Mesh { get; set; }
        public TopoDS_Shape? OccStartCurve { get; set; }
        public OffsetPath OffsetStartPath { get; set; }
        public PtrBrepOffset BrepOffset { get; set; }
        public double Progress { get; private set; }
        public LayerData Result { get; set; }
        public List<devDept.Eyeshot.Entities.ICurve> SelectedCurves { get; set; }
        public devDept.Eyeshot.Entities.Curve StartCurve { get; set; }
        public ConstantOffsetWorkUnit WorkUnit { get; set; }

        public void Build(double repairTolerance = 0.15, int totalSteps = 10, bool buildDebugMeshes = false, List<devDept.Eyeshot.Entities.Entity>? debugEntityList = null)
        {
            // Example: LayerHeight 0.2 and LayerIndex 3 give 0.6; with ThinWall the step is -0.1
            // per layer, giving -0.3, so thin-wall layers move against the normal in half steps.
            // InitialSurfaceOffset is then added for every layer, index 0 included.
            var layerOffset = (WorkUnit.ThinWall ? -ContourOptions.LayerHeight * 0.5 : ContourOptions.LayerHeight) * LayerIndex;
            // possibly add an initial surface offset
            layerOffset += ContourOptions.InitialSurfaceOffset;
            var original_mesh = DMesh;
            // transform mesh along normals
            var new_dmesh = new DMesh3(original_mesh, false, true, true, true);
            if (original_mesh.HasVertexNormals == false)
            {
                MeshNormals.QuickCompute(new_dmesh);
            }
            foreach (var vid in new_dmesh.VertexIndices())
            {
                if (new_dmesh.IsVertex(vid))
                {
                    Vector3d v = new_dmesh.GetVertex(vid);
                    Vector3d n = new_dmesh.GetVertexNormal(vid);
                    var flip = ContourOptions.FlipNormals ? -1.0 : 1.0;
                    // A vertex at (1,2,3) with normal (0,0,1) and offset 0.6 moves to (1,2,3.6),
                    // or to (1,2,2.4) when FlipNormals is set.
                    var dv = v + layerOffset * flip * n;
                    new_dmesh.SetVertex(vid, dv);
                }
            }
            new_dmesh.AttachMetadata("is_partial", new object());
            // DMesh is replaced by the moved copy, so a second Build call would move the already
            // moved mesh again; Process also takes its boundary loops from this replaced mesh.
            DMesh = new_dmesh;
            if (buildDebugMeshes)
            {
                // Failures while showing the debug mesh are swallowed so they never stop Build.
                try
                {
                    var me = (Entity)EyeshotGeometry3.DMesh3ToEyeshotMesh(DMesh, false);
                    me.Color = System.Drawing.Color.LightBlue;
                    me.ColorMethod = colorMethodType.byLayer;
                    me.DebugView(default(Color), "Layer Mesh");
                }
                catch
                {

                }
            }
            // PtrBrepOffset later works on this OCC mesh, and the work unit maps the start curve
            // onto it.
            Mesh = DMesh.ToOccMesh();
            OccStartCurve =
                WorkUnit.MakeMappedOffsetStartCurve(Mesh);

            var startCrv = OccStartCurve.ToEyeshotBSplineCurve(0.1);

            // An dieser Stelle muss sichergestellt werden, dass beide Kurven die gleiche Richtung haben. 
            WorkUnit.Operation.AddDebugCurve(startCrv, Color.DarkBlue, true);

            // Only the old start point is compared: if it lies 5 units from the new curve's start
            // but 1 unit from its end, the new curve is reversed.
            if (startCrv.StartPoint.DistanceTo(StartCurve.StartPoint) > startCrv.EndPoint.DistanceTo(StartCurve.StartPoint))
            {
                startCrv.Reverse();
            }
            // wieder zuweisen, da die vorige Version falsch ausgerichtet ist
            StartCurve = startCrv;
        }
        /// <summary>
        /// OCC indexed maps are 1-based, so the loop runs from 1 to Size inclusive.
        /// </summary>
        private void AddDebugMeshVerts(TopoDS_Shape workMesh)
        {
            TopTools_IndexedMapOfShape allVertices = new TopTools_IndexedMapOfShape();
            TopExp.MapShapes(workMesh, TopAbs_VERTEX, ref allVertices);
            // Get each vertex
            List<devDept.Eyeshot.Entities.Point> points = new List<devDept.Eyeshot.Entities.Point>();
            for (int i = 1; i <= allVertices.Size(); i++)
            {
                // Get each vertex
                TopoDS_Vertex vertex = TopoDS.ToVertex(allVertices.FindKey(i));
                points.Add(new devDept.Eyeshot.Entities.Point(vertex.ToPoint3D()));
            }
            points.DebugView(Color.Aquamarine, "Layer Mesh vertices");
        }
        /// <summary>
        /// Walks the 1-based edge map like AddDebugMeshVerts and samples each edge into a B-spline
        /// at 0.1 tolerance for display.
        /// </summary>
        private void AddDebugMeshEdges(TopoDS_Shape workMesh)
        {
            TopTools_IndexedMapOfShape allEdges = new TopTools_IndexedMapOfShape();
            TopExp.MapShapes(workMesh, TopAbs_EDGE, ref allEdges);
            // Get each edge
            List<devDept.Eyeshot.Entities.Curve> curves = new List<devDept.Eyeshot.Entities.Curve>();
            for (int i = 1; i <= allEdges.Size(); i++)
            {
                // Get each edge
                TopoDS_Edge edge = TopoDS.ToEdge(allEdges.FindKey(i));
                // create curve from edge
                curves.Add(edge.ToEyeshotBSplineCurve(0.1));
            }
            curves.DebugView(Color.Aquamarine, "Layer Mesh edges");
        }
        /// <summary>
        /// Calls Build with its default arguments only when Mesh is null, so a layer the caller
        /// already built is not offset twice.
        /// </summary>
        public virtual void Process(Task normalMeshTask)
        {
            try
            {
                var sw = new Stopwatch();
                if (Mesh == null)
                {
                    Build();
                }              
                // Timing starts after Build, so the first logged time covers only the offset
                // calculation.
                sw.Start();

                // Build can leave Mesh null or empty; the exception lands in the catch below,
                // which logs it and passes it on to the caller.
                if (Mesh == null || Mesh.IsNull())
                    throw new ArgumentNullException("Mesh");

                if (OccStartCurve == null || OccStartCurve.IsNull())
                    throw new ArgumentNullException("OccStartCurve");
                TopoDS_Compound nwxtOffsetResult = null;

                if (ContourOptions.OffsetCount > 0)
                {
                    // Passes the straightening mode as int, the offset count and distance, the
                    // calculation tolerance, half that tolerance, and 0.5 degrees converted to
                    // radians.
                    BrepOffset = new PtrBrepOffset("offsetResultTest",
                    TopoDS_Shape.getCPtr(Mesh),
                    TopoDS_Shape.getCPtr(OccStartCurve),
                    (int)ContourOptions.StraighteningMode,
                    ContourOptions.OffsetCount, ContourOptions.Offset, ContourOptions.CalculationTolerance, false,
                    ContourOptions.CalculationTolerance * 0.5, devDept.Geometry.Utility.DegToRad(0.5));
                   var offsetResult = BrepOffset.Calculate();
                   sw.Stop();
                   Log.Debug("calculating offset curves took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                  
                   nwxtOffsetResult = new TopoDS_Compound(offsetResult, false);
                }
                else
                {
                    // With OffsetCount 0 or less this empty compound yields no offset paths,
                    // leaving the layer with only its start path and boundaries.
                    nwxtOffsetResult = new TopoDS_Compound();
                }               
              


                // Blocks until the given task finishes before any result is converted; a null task
                // skips the wait.
                normalMeshTask?.Wait();


                sw.Restart();
                // OffsetStartPath is built from StartCurve as oriented by Build, and every offset
                // path below is classified against it.
                var offsetResults = nwxtOffsetResult.GetAllCompounds();
                // create offset start path
                OffsetStartPath = new OffsetPath(WorkUnit.Operation, StartCurve, ContourOptions.ChordTolerance);

               
                {
                    // get the curves generated from offet shape
                    var result = new LayerData(OffsetStartPath);
                    result.BoundaryDistance = WorkUnit.Operation.OffsetOptions.FillBoundaryOffset;
                    // Result is assigned before it is filled, so if a later step throws it holds a
                    // partly filled layer; BoundaryDistance comes from the operation's fill
                    // boundary offset.
                    Result = result;
                    foreach (var compound in offsetResults)
                    {
                        for (int i = 0; i < compound.nbChildren; i++)
                        {
                            var entity = compound.ElementAt(i);
                            // Each wire's edges are merged into one curve and placed left or right
                            // by MostlyLeftOf; a nested compound has each of its wires handled the
                            // same way, and children of other shape types are dropped.
                            if (entity.shapeType == TopAbs_WIRE)
                            {
                                var offsetPath = new OffsetPath(WorkUnit.Operation,
                                    devDept.Eyeshot.Entities.Curve.Merge(entity.GetAllEdges().ToEyeshotICurves().ToList()), OffsetStartPath,
                                    ContourOptions.ChordTolerance);

                                if (offsetPath.MostlyLeftOf(OffsetStartPath))
                                {
                                    result.Left.Add(offsetPath);
                                }
                                else
                                {
                                    result.Right.Add(offsetPath);
                                }
                            }
                            else if (entity.shapeType == TopAbs_COMPOUND)
                            {
                                foreach (var entityInFace in entity.GetAllWires())
                                {
                                    var offsetPath = new OffsetPath(WorkUnit.Operation,
                                        devDept.Eyeshot.Entities.Curve.Merge(entityInFace.GetAllEdges().ToEyeshotICurves().ToList()),
                                        OffsetStartPath,
                                        ContourOptions.ChordTolerance);

                                    if (offsetPath.MostlyLeftOf(OffsetStartPath))
                                    {
                                        result.Left.Add(offsetPath);
                                    }
                                    else
                                    {
                                        result.Right.Add(offsetPath);
                                    }
                                }
                            }


                        }

                    }

                    //Calculate the boundary curves by generating a mesh boundary loop
                    var loops = new MeshBoundaryLoops(DMesh, true);

                    // Loops come from DMesh, which after Build is the moved mesh, so the
                    // boundaries follow this layer's surface.
                    var boundaries = loops.Loops.ConvertAll(loop => loop.ToCurve(DMesh));
                    //Convert d curves to Iverctor3d list
                    var vertsToP = boundaries.Select<DCurve3, IList<Vector3d>>(crv => crv.Vertices.ToList()).ToList();
                    //Smooth the boundary curves

                    vertsToP.ForEach(verts => CurveUtils.IterativeSmooth(ref verts, ContourOptions.BoundaryOptions.Amount, ContourOptions.BoundaryOptions.Iterations, true));
                    //Convert curves back to d curves
                    boundaries = vertsToP.ConvertAll(verts => new DCurve3(verts, true)).ToList();
                    // Smoothing treats each vertex list as closed, and the rebuilt DCurve3 objects
                    // are closed as well.
                    result.Boundaries.AddRange(boundaries);

                    sw.Stop();
                    Log.Debug("Converting offset curve results took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                    sw.Restart();
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and passed on to the caller.
                Log.Error(ex, "Offset Layer offset curve calculation failed! " + ex.Message);
                // A bare throw keeps the original stack trace for the caller.
                throw;

            }
        }
        
    }
}
