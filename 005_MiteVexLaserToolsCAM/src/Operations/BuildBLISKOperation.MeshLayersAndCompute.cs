/*
 * Turns a base curve into a stack of BLISK layers and drives the operation's recompute, cloning
 * and XML serialization. BuildLayersMeshBased revolves offset copies of the base curve around
 * RotationCenterFrame.Z and intersects each revolved mesh with the meshed build body. It then
 * splits each result by a tilted plane, builds a normal provider and start curve, and processes
 * every layer. It runs five passes over the same BLISKLayer array, each reading what the earlier
 * pass stored. Each pass records failures per layer index instead of stopping. Compute sets
 * RotationCenterFrame, rebuilds layers only when needed, then builds moves and clears the dirty
 * flags.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.CM2;
using MiteVex.LaserTools.Core.Geometry.Wrapped;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.OCCT.Extensions;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations
{
    public partial class BuildBLISKOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation, IAxisNormalProviderParent, INormalProviderParent, IGeometryAxisParent
    {
        /// <summary>
        /// Returns one BLISKLayer per index even when a layer fails; failed entries keep whatever
        /// fields were filled before the error. Reads RotationCenterFrame, which must already be
        /// set (Compute assigns it from the reference axis).
        /// </summary>
        public BLISKLayer[] BuildLayersMeshBased(Curve inputBaseCurve, int layerCount, double layerOffset)
        {
            PrepareCAMLibrary();
            double minAngle = 0, maxAngle = 0;
            Curve baseCurve = inputBaseCurve.Clone() as Curve;
            RotationCenterFrame.DebugView(nameof(RotationCenterFrame));

            var untrimmedReferenceGeometry = FaceSetsByName[BaseBodyFaceSetName].OriginalBody.Clone();
            var buildBody = FaceSetsByName[BuildBodyFaceSetName].OriginalBody.Clone() as Brep;
            
            buildBody.DebugView();

            // minAngle and maxAngle are the angular span, around the rotation frame, covered by
            // the build body's vertices; every layer is revolved over a range derived from them.
            WrappedGeometryUtil.GetCoveredAngleIntervalFromPointsBBox(buildBody.Vertices, Part.GlobalFrame, RotationCenterFrame, out minAngle, out maxAngle);

            var newbody = buildBody.ConvertToCM2Mesh(MeshConversionSettings.MaxEdgeLength, -Math.Min(ContourTolerance * 3.0, 0.1), 0.06, -0.001, 0.2,ChordalShapeControl.ApproximateAnisotropic,3,0,true);

            RotationCenterFrame.Root.Copy();

            var buildDMesh = newbody.ToDMesh3();
            // Repairs the volume mesh of the build body before compacting it, because it is the
            // Tool of every per-layer boolean below.
            new gs.CAMMeshAutoRepair(buildDMesh) { RepairTolerance = 0.05, IsSurfaceMesh = false, ErosionIterations = 2 }.Apply();
            buildDMesh.CompactInPlace(false);
            buildDMesh.ToEyeshotMesh(false);

            DMesh3[] allIntersectionsFromRotationStackMeshes = new DMesh3[layerCount];

            var tessellatedPoints = baseCurve.ComputeTessellation(ContourTolerance);
            var tessellatedBaseCurve = new LinearPath(tessellatedPoints);
            // Orients the tessellated path like the base curve: if its start lies nearer the
            // curve's end than the curve's start, it is reversed.
            if (tessellatedBaseCurve.StartPoint.DistanceTo(baseCurve.StartPoint) > tessellatedBaseCurve.StartPoint.DistanceTo(baseCurve.EndPoint))
                tessellatedBaseCurve.Reverse();

            // Largest distance of any tessellated point from its projection onto
            // RotationCenterFrame.Z, i.e. the outer radius used to size the angular step.
            var max = tessellatedPoints.Select(pt => (pt - pt.Projected(RotationCenterFrame.Z)).AsVector).Max(vec => vec.Length);

            // With cor at 0 both coefficients below are exactly 1, so the revolve range is not
            // scaled.
            var cor = 0.0;
            BLISKLayer[]  bliskLayers1 = new BLISKLayer[layerCount];
            // Each pass has its own error dictionary keyed by layer index, so one failing layer
            // never stops the others.
            var exceptions = new ConcurrentDictionary<int, Exception>();

            for (int i = 0; i < layerCount; i++)
            {
                try
                {
                    bliskLayers1[i] = new BLISKLayer(this);
                    bliskLayers1[i].LayerIndex = i;
                    // Every layer gets its own copy of OffsetOptions with linear straightening and
                    // a fixed boundary amount and iteration count.
                    bliskLayers1[i].ContourOptions = new ConstantOffsetSettings(OffsetOptions);
                    bliskLayers1[i].ContourOptions.StraighteningMode = StraighteningMode.Linear | StraighteningMode.LinearDecrease;
                    bliskLayers1[i].ContourOptions.FillBoundaryOffset = OffsetOptions.Offset;
                    bliskLayers1[i].ContourOptions.BoundaryOptions.Amount = 0.02;
                    bliskLayers1[i].ContourOptions.BoundaryOptions.Iterations = 300;

                    // Angular step for this layer's radius: layer 0 uses the outer radius plus
                    // LayerOffsetCorrectionPertubation, layer i uses the outer radius plus i times
                    // layerOffset (e.g. layerOffset 0.5, i = 3 adds 1.5).
                    var angle = WrappedGeometryUtil.ComputeAngleByContourTolerance(max + (i == 0 ? LayerOffsetCorrectionPertubation : (layerOffset * (i))), ContourTolerance);

                    Curve layerCurve = null;

                    // A polyline with more than two vertices is offset in the plane through the
                    // frame root spanned by its Y and Z axes; a single segment goes to the line
                    // branch below.
                    if (tessellatedBaseCurve.Vertices.Length != 2)
                    {
                        var offsetPlane = new Plane(RotationCenterFrame.Root, RotationCenterFrame.Y, RotationCenterFrame.Z);
                        // First tries the negative offset; if that start point ends up no farther
                        // from the axis than the base curve's start, it offsets with the positive
                        // distance instead, so layers move away from the axis.
                        var offsetPath = tessellatedBaseCurve.QuickOffset(-(i > 0 ? layerOffset * (i) : LayerOffsetCorrectionPertubation), offsetPlane, cornerType.Sharp).First() as LinearPath;
                        double refDistance = tessellatedBaseCurve.StartPoint.DistanceToSqu(tessellatedBaseCurve.StartPoint.Projected(RotationCenterFrame.Z));
                        bool closerToAxis = offsetPath.StartPoint.DistanceToSqu(offsetPath.StartPoint.Projected(RotationCenterFrame.Z)) <= refDistance;
                        layerCurve = offsetPath.GetNurbsForm();
                        if (closerToAxis)
                        {
                            offsetPath = tessellatedBaseCurve.QuickOffset((i > 0 ? layerOffset * (i) : LayerOffsetCorrectionPertubation), offsetPlane, cornerType.Sharp).First() as LinearPath;
                            layerCurve = offsetPath.GetNurbsForm();
                        }
                    }
                    else
                    {
                        var offsetLine = new Line(tessellatedBaseCurve.StartPoint, tessellatedBaseCurve.EndPoint);
                        var refframe= RotationCenterFrame.Copy();
                        var headingVectorFrameAligned = refframe.X;
                        // A straight base segment is offset along the rotation frame's X axis,
                        // with the same distance rule as the polyline branch.
                        layerCurve = new CompositeCurve(offsetLine.Offset(-(i>0? layerOffset * (i):LayerOffsetCorrectionPertubation), headingVectorFrameAligned, true)).GetNurbsForm();
                        double refXYAngle = offsetLine.StartPoint.DistanceToSqu(offsetLine.StartPoint.Projected(RotationCenterFrame.Z));
                        // Same side check using squared distances to the axis: if the offset start
                        // is not farther out, the opposite direction is used.
                        if(layerCurve.StartPoint.DistanceToSqu(layerCurve.StartPoint.Projected(RotationCenterFrame.Z))<=refXYAngle)
                            layerCurve = new CompositeCurve(offsetLine.Offset((i > 0 ? layerOffset * (i) : LayerOffsetCorrectionPertubation), headingVectorFrameAligned, true)).GetNurbsForm();
                    }

                    PrepareInterpolationCurve(layerCurve, false);

                    // Each layer tilts by one more increment, e.g. LayerAngle 0.1 and
                    // LayerAngleIncrement 0.05 give 0.2 for layer 2.
                    bliskLayers1[i].LayerAngle = LayerAngle + (LayerAngleIncrement) * (i);

                    var minAt = minAngle;
                    var maxAt = maxAngle;

                    var startAngle = layerCurve.StartPoint.GetLocalRelativeFrameAngleXY(Part.GlobalFrame, RotationCenterFrame);

                    var coeffcieLow = 1.0 - cor;
                    var coeffcieHigh = 1.0 + cor;

                    // Revolve limits relative to the layer curve's own start angle; e.g. minAt
                    // 0.2, maxAt 1.0, startAngle 0.5 give newMinAt −0.3 and newMaxAt 0.8.
                    var newMinAt = (minAt - startAngle) * coeffcieLow;
                    var newMaxAt = (maxAt - Math.Abs(minAt)) * coeffcieHigh;
                    var angleCountInt = Math.Ceiling((maxAt - minAt) / angle);

                    var startAngleDeg = devDept.Geometry.Utility.RadToDeg(startAngle);
                    var minAtDeg = devDept.Geometry.Utility.RadToDeg(minAt);
                    var maxAtDeg = devDept.Geometry.Utility.RadToDeg(maxAt);
                    var newMinAtDeg = devDept.Geometry.Utility.RadToDeg(newMinAt);
                    var newMaxAtDeg = devDept.Geometry.Utility.RadToDeg(newMaxAt);
                    
                    // create curve within angle range - from layer curve to min and above max with correction coefficient
                    bliskLayers1[i].AnalyticBaseGeometry =
                    layerCurve.RevolveAsBrep(newMinAt, newMaxAt, RotationCenterFrame.Z, RotationCenterFrame.Root, 0);

                    layerCurve.DebugView(name: $"layer{i} base curve");
                    bliskLayers1[i].AnalyticBaseGeometry.DebugView(name: $"layer{i} analytic base geometry");
                    // Meshes the revolved surface with the same CM2 settings as the build body
                    // except the chordal cap of 0.01; this untrimmed mesh is the emptiness test
                    // for every later pass.
                    bliskLayers1[i].UntrimmedBaseMesh = bliskLayers1[i].AnalyticBaseGeometry.ConvertToCM2Mesh(MeshConversionSettings.MaxEdgeLength, -Math.Min(ContourTolerance * 3.0, 0.01), 0.06, -0.001, 0.2, ChordalShapeControl.ApproximateAnisotropic, 3, 0, true);

                    bliskLayers1[i].UntrimmedBaseDMesh = bliskLayers1[i].UntrimmedBaseMesh.ToDMesh3();
                }
                catch (Exception ex)
                {
                    // If the layer constructor itself threw, the slot stays null and each later
                    // pass fails on it with a caught exception.
                    exceptions[i] = ex;
                }
            }


            var innerExceptions = new ConcurrentDictionary<int, Exception>();
            // Passed by ref into GetUntrimmed for every layer, so the surface from one layer is
            // what the next layer's call receives.
            devDept.Eyeshot.Entities.Surface untrimmedSurface = null;

            // Second pass, sequential: trims each revolved mesh to the build body and derives its
            // split plane and split curve.
            for (int i = 0; i < layerCount; i++)
            {
                try
                {
                    // Layers without an untrimmed mesh are recorded again here and skipped.
                    if (bliskLayers1[i].UntrimmedBaseMesh == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles.Length == 0)
                    {
                        innerExceptions[i] = new Exception("Untrimmed base mesh is empty.");
                        continue;
                    }

                    DMesh3 booleanResult;

                    // Intersection keeps only the part of the revolved layer surface that lies
                    // inside the build body mesh; the tool is not merged into the result.
                    var kt = new MeshBoolean
                    {
                        Target = bliskLayers1[i].UntrimmedBaseDMesh,
                        Tool = buildDMesh,
                        JoinToolWithTarget = false,
                        VertexSnapTol = 5e-5,
                        Mode = MeshBoolean.MeshBooleanOp.Intersection
                    };

                    kt.Compute();
                    booleanResult = kt.Result;
                    bliskLayers1[i].EMesh = booleanResult.ToEyeshotMesh();

                    // An empty intersection usually means the offset surface lies beyond the build
                    // body; the layer is skipped with no DMesh.
                    if (bliskLayers1[i].EMesh == null || bliskLayers1[i].EMesh?.Vertices?.Length == 0)
                    {
                        innerExceptions[i] = new Exception("There was no intersection between offset base and build body.");
                        continue;
                    }
                    var xVerticesSum = booleanResult.Vertices().Select(vt => vt.x);
                    var yVerticesSum = booleanResult.Vertices().Select(vt => vt.y);
                    var zVerticesSum = booleanResult.Vertices().Select(vt => vt.z);
                    // Despite the name, this is the mean of all result vertices, not a bounding
                    // box center.
                    var aabbCenter = new Point3D((xVerticesSum.Sum() / xVerticesSum.Count()), (yVerticesSum.Sum() / yVerticesSum.Count()), (zVerticesSum.Sum() / zVerticesSum.Count()));
                    var aabbCneterProjected = aabbCenter.Projected(RotationAxisVector);

                    // Unit radial direction from the rotation axis to that centroid; it becomes
                    // the axis the split plane tilts around.
                    bliskLayers1[i].PlaneRotationAxis = (aabbCenter - aabbCneterProjected).AsVector.NormalizedCopy();

                    // The plane starts as the one containing the rotation axis direction and the
                    // radial direction, is tilted by the layer angle about the radial axis, and is
                    // then put back through the centroid.
                    bliskLayers1[i].SplitPlane = new Plane(aabbCenter, RotationCenterFrame.Z, bliskLayers1[i].PlaneRotationAxis);
                    bliskLayers1[i].SplitPlane.Rotate(bliskLayers1[i].LayerAngle, bliskLayers1[i].PlaneRotationAxis);
                    bliskLayers1[i].SplitPlane.Origin = aabbCenter;

                    AddDebugEntity(new PlanarEntity(bliskLayers1[i].SplitPlane, (float)(aabbCenter - aabbCneterProjected).AsVector.Length * 2f), color: Color.Blue);
                    AddDebugEntity(new devDept.Eyeshot.Entities.Point(bliskLayers1[i].SplitPlane.Origin, 5.0f), color: Color.Red);
                    // Rebuild and Regen at 0.001 come before reading the first face's revolved
                    // surface, whose untrimmed form is cut by the plane at 0.003 and merged into a
                    // single split curve.
                    bliskLayers1[i].AnalyticBaseGeometry.Rebuild(0.001);
                    bliskLayers1[i].AnalyticBaseGeometry.Regen(0.001);
                    var cut = (bliskLayers1[i].AnalyticBaseGeometry.Faces.First().Surface as RevolvedSurf).GetUntrimmed(bliskLayers1[i].AnalyticBaseGeometry.Edges.ToList().ConvertAll(se => se.Curve), true, ref untrimmedSurface)
                    .Section(bliskLayers1[i].SplitPlane, 0.003);
                    bliskLayers1[i].SplitCurve = Curve.Merge(cut);
                    bliskLayers1[i].SplitCurve.DebugView(Color.Red, "SplitCurve");

                    // Only when SplitBy reports noIntersection are all output pieces merged into
                    // output[0] and used as the layer mesh; otherwise the unsplit intersection is
                    // kept.
                    var cutMeshes = bliskLayers1[i].EMesh.SplitBy(bliskLayers1[i].SplitPlane, false, out devDept.Eyeshot.Entities.Mesh[] output);
                    output.DebugView(Color.LightSeaGreen, "Split layer Meshes");

                    if (cutMeshes == booleanFailureType.noIntersection)
                    {
                        for (var imeshIterator = 1; imeshIterator < output.Length; imeshIterator++)
                        {
                            output[0].MergeWith(output[imeshIterator], true, true);
                        }
                        bliskLayers1[i].EMesh = output[0];
                    }

                    // The DMesh stored here is what the OCC mesh pass below requires.
                    bliskLayers1[i].DMesh = bliskLayers1[i].EMesh.ToDMesh3();

                }
                catch (Exception ex)
                {
                    innerExceptions[i] = ex;
                }
            }


            // Compute normals per layer in parallel
            var normalProviderPreparationErrors = new ConcurrentDictionary<int, Exception>();

            // Runs in parallel; each iteration writes only its own layer slot and its errors go to
            // a concurrent dictionary.
            Parallel.For(0, layerCount, (i) =>
            {
                try
                {
                    if (bliskLayers1[i].UntrimmedBaseMesh == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles.Length == 0)
                    {
                        normalProviderPreparationErrors[i] = new Exception("Untrimmed base mesh is empty.");
                        return;
                    }

                    // Copies the full untrimmed revolved mesh, not the trimmed one, into a
                    // RichSmooth mesh so normals cover the whole surface.
                    var mesh0 = new devDept.Eyeshot.Entities.Mesh(devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth)
                    {
                        Vertices = bliskLayers1[i].UntrimmedBaseMesh.Vertices.Select(v => v).ToArray(),
                        Triangles = bliskLayers1[i].UntrimmedBaseMesh.Triangles.ToList().ConvertAll(tri=>new SmoothTriangle(tri.V1,tri.V2,tri.V3)).ToArray(),
                        Normals = bliskLayers1[i].UntrimmedBaseMesh.Normals.Select(n => n).ToArray()
                    };

                    DMesh3 normalDmesh30 = mesh0.ToDMesh3();
                    var nMeshaabbTree0 = new DMeshAABBTree3(normalDmesh30);
                    // The AABB tree is built once here and handed to the provider for its normal
                    // lookups on this layer.
                    nMeshaabbTree0.Build(DMeshAABBTree3.BuildStrategy.TopDownMedian, DMeshAABBTree3.ClusterPolicy.MinimalVolume);

                    // Normals are interpolated from vertex normals without swapping Y and Z.
                    bliskLayers1[i].ToolpathNormalProvider = new MeshToolpathNormalProvider(normalDmesh30, nMeshaabbTree0)
                    {
                        NormalsCalculationMode = MiteVex.LaserTools.Core.Geometry.MeshToolpathNormalProvider.NormalsType.InterpolatedVertexNormal,
                        FlipYZ = false
                    };
                }
                catch (Exception ex)
                {
                    normalProviderPreparationErrors[i] = ex;
                }
            });


            var meshGenExceptions = new ConcurrentDictionary<int, Exception>();
            // Start curves are built sequentially; a null DMesh from the second pass skips the
            // layer.
            for (int i = 0; i < layerCount; i++)
            { 
                try
                {
                    if (bliskLayers1[i].UntrimmedBaseMesh == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles.Length == 0)
                    {
                        meshGenExceptions[i] = new Exception("Untrimmed base mesh is empty.");
                        continue;
                    }

                    if (bliskLayers1[i].DMesh == null)
                    {
                        meshGenExceptions[i] = new Exception("Dmesh is empty.");
                        continue;
                    }


                    // The OCC mesh set here is the precondition checked by the parallel processing
                    // pass.
                    bliskLayers1[i].Mesh = bliskLayers1[i].DMesh.ToOccMesh(0.001, false);

                    // Builds the start curve where the split curve meets the trimmed mesh, using a
                    // frame aligned with the split plane and a 5E-3 tolerance; Item1 is the OCC
                    // curve, Item2 the displayed one.
                    var startCurvePair = MakeOffsetStartCurve(bliskLayers1[i].Mesh, bliskLayers1[i].SplitCurve, new Frame(bliskLayers1[i].SplitPlane.Origin, bliskLayers1[i].SplitPlane.AxisX, bliskLayers1[i].SplitPlane.AxisY, bliskLayers1[i].SplitPlane.AxisZ, true), bliskLayers1[i].SplitPlane, 5E-3);
                    startCurvePair.Item2.LineWeight = 2;
                    startCurvePair.Item2.LineWeightMethod = colorMethodType.byLayer;
                    startCurvePair.Item2.DebugView(Color.Magenta, "StartESCurve" + i);
                    bliskLayers1[i].OccStartCurve = startCurvePair.Item1;
                    bliskLayers1[i].StartCurve = startCurvePair.Item2;
                }
                catch (Exception ex)
                {
                    meshGenExceptions[i] = ex;
                }
            }

            var exceptsComp = new ConcurrentDictionary<int, Exception>();

            // Step 2: Compute offsets in parallel with required data already set.
            Parallel.For(0, layerCount, (i) =>
            {
                try
                {
                    // A layer that failed early is recorded again in every later pass, e.g. an
                    // empty untrimmed mesh yields four log entries for the same index.
                    if (bliskLayers1[i].UntrimmedBaseMesh == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles == null || bliskLayers1[i].UntrimmedBaseMesh.Triangles.Length == 0)
                    {
                        exceptsComp[i] = new Exception("Untrimmed base mesh is empty.");
                        return;
                    }
                    if (bliskLayers1[i].Mesh == null)
                    {
                        exceptsComp[i] = new Exception("OCC Mesh is empty.");
                        return;
                    }
                    // Process runs only after the normal provider, OCC mesh and start curves are
                    // set; layers are processed concurrently.
                    bliskLayers1[i].Process();
                }
                catch (Exception ex)
                {
                    exceptsComp[i] = ex;
                }
            });

            // Failed layers stay in the array with partial data (a layer beyond the build body
            // has no intersection); the collected errors are logged, not rethrown.
            foreach (var layerError in exceptions.Concat(innerExceptions).Concat(normalProviderPreparationErrors).Concat(meshGenExceptions).Concat(exceptsComp))
                Serilog.Log.Error(layerError.Value, "BLISK layer {LayerIndex} could not be built.", layerError.Key);

            // The array is returned whether or not any layer failed; callers see failures only
            // through missing layer data and the log.
            return bliskLayers1;
        }

        /// <summary>
        /// Cloning goes through the copy constructor.
        /// </summary>
        public object Clone()
        {
            return new BuildBLISKOperation(this);
        }

        /// <summary>
        /// Does nothing unless the operation is dirty; layers are rebuilt only when needed, but
        /// moves are rebuilt on every dirty compute.
        /// </summary>
        public override void Compute()
        {
            if (!Dirty)
                return;

            CAMGroup.Name = this.Name;

            // The CAM group is inserted into the parent element only once.
            if (!m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            

            try
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                RemoveDebugEntities();
                CAMGroup.Clear();

                // RotationCenterFrame is rebuilt from the reference axis start and
                // RotationAxisVector before any layer is built, because all layer geometry is
                // measured in it.
                RotationCenterFrame = new Frame(ReferenceGeometryAxis.Axis.StartPoint, RotationAxisVector);
                CAMGroup.GlobalFrame = Part.GlobalFrame.Copy();


                // Layers are rebuilt if offset options changed, no layers exist yet, or
                // HasInvalidGeometry reports a problem; otherwise the stored layers are reused.
                if (OffsetOptions.Dirty || BLISKLayers == null || BLISKLayers.Length == 0 ||
                    HasInvalidGeometry())
                {
                    var _camGroup = new CAMGroup("Layers", this.Project);

                    var untrimmedReferenceGeometry = FaceSetsByName[BaseBodyFaceSetName].OriginalBody.Clone() as Brep;
                    // The base body clone is rebuilt and regenerated at the mesh tessellation
                    // tolerance before it is meshed for the bounding box.
                    untrimmedReferenceGeometry.Rebuild(0.0);
                    untrimmedReferenceGeometry.DebugView(name: "baseBody");

                    stopWatch.Stop();
                    stopWatch.Restart();
                    ResetMachine();

                    untrimmedReferenceGeometry.Regen(MeshConversionSettings.MeshTesselationTolerance);

                    BoundingBoxUtil.BuildAABB(untrimmedReferenceGeometry.ConvertToMesh(0, 0, devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth, true).Vertices,
                                              out var s_PointMin, out var s_PointMax);

                    var s_PointMinProjected = s_PointMin.Projected(RotationAxisVector);
                    var s_PointMaxProjected = s_PointMax.Projected(RotationAxisVector);
                    Curve baseCurve = null;


                    // The base curve comes from the base body and the rotation frame root.
                    baseCurve = CreateStartCurve(RotationCenterFrame.Root, untrimmedReferenceGeometry);


                    baseCurve.DebugView(name: "BaseCurve");

                    // Layers are built from NumLayers and LayerHeight and replace the stored
                    // array.
                    BLISKLayers = BuildNonplanarLayers(baseCurve, NumLayers, LayerHeight);

                    RemoveDebugEntities();
                }


                // Position tolerance is one hundredth of the contour tolerance, e.g. 0.05 gives
                // 0.0005.
                OffsetOptions.ChordTolerance = ContourTolerance;
                OffsetOptions.PositionTolerance = ContourTolerance * 0.01;

                BuildMoves(OffsetOptions.ChordTolerance, OffsetOptions.PositionTolerance);

                // Move tangents are computed after BuildMoves has filled the CAM group.
                CAMGroup.ComputeMoveTangents();

                // The dirty flags are cleared only on success, so a failed compute leaves the
                // operation dirty and it is recomputed next time.
                OffsetOptions.Dirty.Value = false;
                this.Dirty.Value = false;
            }

            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Could not calculate toolpaths.");
                // The error is logged, then rethrown wrapped with the original as inner exception.
                throw new Exception("Could not calculate toolpath.", ex);
            }
        }
        /// <summary>
        /// Serializes the base feature data first, then this operation's properties into the same
        /// element.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement this_element = base.ConvertToXElement(ctx);

            WritePropertiesToXElement(this_element, ctx);

            return this_element;
        }

    }
}
