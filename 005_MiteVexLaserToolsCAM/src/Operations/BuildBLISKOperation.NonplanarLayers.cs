/*
 * Builds the layers of a BLISK build on nested cylinders or cones that share the base body's
 * conical or cylindrical axis, or RotationCenterFrame.Z when the base body has neither. Each
 * layer's radius grows by layerOffset per layer. A first pass creates each BLISKLayer, sets its
 * fill options and cuts the build body with an analytic cylinder or cone at that radius to get the
 * layer's trimmed base geometry. A second pass reads that geometry back, extracts its boundary
 * loops, unwraps them into a plane, meander-hatches them and wraps the hatch lines back onto the
 * surface as OffsetPath moves in the layer's Result. Both passes use the same height formula and
 * the same radial window. Failures are caught per layer, so one bad layer does not stop the
 * others.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using g3;

using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.Wrapped;
using MiteVex.LaserTools.OCCT.Extensions;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;

using OCC.BRepAlgoAPI;
using OCC.gce;
using OCC.gp;
using OCC.Precision;
using OCC.ShapeAnalysis;

using Serilog;

using Vector3 = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Operations
{
    public partial class BuildBLISKOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation, IAxisNormalProviderParent, INormalProviderParent, IGeometryAxisParent
    {
        /// <summary>
        /// Returns an array with one slot per requested layer. Layer li is placed at radius
        /// brepHeight + layerOffset * li, except layer 0, which sits at brepHeight +
        /// LayerOffsetCorrectionPertubation. Slots of skipped or failed layers come back as they
        /// were left.
        /// </summary>
        public ConstantOffsets.BLISKLayer[] BuildNonplanarLayers(
            Curve inputBaseCurve, int layerCount, double layerOffset)

        {
            double minSupportAngle = 0;
            double maxSupportAngle = 0;
            this.PrepareCAMLibrary();

            // Tessellation and orientation below work on this clone, not on the caller's curve
            // instance.
            var baseCurve = inputBaseCurve.Clone() as Curve;

            RotationCenterFrame.DebugView("RotationCenterFrame");

            // The first conical face of the base body face set makes every layer a cone. Failing
            // that, the first face that is cylindrical and not conical supplies the axis for
            // cylinders.
            var conicalFace = this.FaceSetsByName[BaseBodyFaceSetName].Faces
                .FirstOrDefault(f => f.Face.Surface is ConicalSurf);
            var conicalSurf = conicalFace?.Face.Surface as ConicalSurf;
            // With no conical face, the null-conditional chain stops early and conicalPar is null.
            // With one, First() takes its first parametric surface cast to ConicalSurface, which
            // supplies the tip and radius.
            var conicalPar = conicalFace?.Face.Parametric.Select(par => par as ConicalSurface).First();
            var isConical = conicalSurf != null;

            var cylindricalFace = this.FaceSetsByName[BaseBodyFaceSetName].Faces
                .FirstOrDefault(f => !(f.Face.Surface is ConicalSurf) && f.Face.Surface is CylindricalSurf);
            var cylindricalSurf = cylindricalFace?.Face.Surface as CylindricalSurf;
            var isCylindrical = cylindricalSurf != null;

            var cylRadius = 0d;
            // The default axis is the cylinder's own Z axis, or RotationCenterFrame.Z when no
            // cylindrical face exists. The conical branch below replaces it.
            Vector3 basePlaneNormal = isCylindrical ? cylindricalSurf.Plane.AxisZ : RotationCenterFrame.Z.Copy();
            var basePlaneNormalOriginal = basePlaneNormal.Copy();
            Point3D basePlanePoint = new Point3D();

            if (isCylindrical)
                basePlanePoint = cylindricalSurf.Plane.Origin;
            else if (isConical)
                basePlanePoint = conicalSurf.Plane.Origin;
           
            // Conical wins over cylindrical: isCylindrical is cleared even when both faces exist.
            // The axis becomes the unit vector from the cone's plane origin toward its tip.
            // cylRadius holds HalfAngle here and is later passed to Math.Tan, so it is used in
            // radians.
            if (isConical)
            {
                cylRadius = conicalSurf.HalfAngle;
                var coneHeight = (conicalPar.Tip - conicalPar.Plane.Origin).AsVector.Length;
                isCylindrical = false;
                basePlaneNormal = (conicalPar.Tip - conicalPar.Plane.Origin).AsVector.NormalizedCopy().NormalizedCopy();
                basePlanePoint = conicalPar.Plane.Origin;
            }

            // From here on exactly one of isCylindrical and isConical is true. With neither face,
            // the layers are cylinders on RotationCenterFrame.Z, placed at the world origin
            // because cylindricalSurf stays null.
            if (!isCylindrical && !isConical)
                isCylindrical = true;



            // Rebuild and Regen act on clones, so the face sets' OriginalBody instances are not
            // changed here.
            var fullBaseBrep = this.FaceSetsByName[BaseBodyFaceSetName].OriginalBody.Clone() as Brep;
            var fullBuildBrep = this.FaceSetsByName[BuildBodyFaceSetName].OriginalBody.Clone() as Brep;

            fullBaseBrep.Rebuild(0.001, treatAsVolume: false);
            fullBuildBrep.Rebuild(0.001, treatAsVolume: false);
            fullBaseBrep.Regen(0.01);
            fullBuildBrep.Regen(0.01);
            fullBuildBrep.DebugView(name: "Eyeshot BuildBody");

            // build body as occ shape
            var buildShape = fullBuildBrep.ToOccShapeIGES().First();

            // OCCT's ShapeAnalysis_ShapeTolerance.Tolerance returns the smallest sub-shape
            // tolerance for mode -1 and the largest for mode 1. These bound the shape fixing, and
            // the fixed shape is then sewn at 0.001.
            ShapeAnalysis_ShapeTolerance shapeTollTool = new ShapeAnalysis_ShapeTolerance();
            double toll = shapeTollTool.Tolerance(buildShape, -1);
            double maxToll = shapeTollTool.Tolerance(buildShape, 1);
            buildShape = buildShape.GetFixedBRep(Precision.Confusion(), toll, maxToll).GetSewedBRep(0.001);

            // maxToll carries on into the second pass, where 1.1 * maxToll is the closure
            // tolerance for building composite curves.
            toll = shapeTollTool.Tolerance(buildShape, -1);
            maxToll = shapeTollTool.Tolerance(buildShape, 1);

            // A failed ToSolid is only logged. buildShape then stays the sewn shape, and the cuts
            // below run against that instead of a solid.
            try
            {
                buildShape = buildShape.ToSolid();

                buildShape.ToEyeshotBrep().DebugView(name: "OCC BuildBody");
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "BuildBody is not convertible to a solid.");
            }
            WrappedGeometryUtil.GetCoveredAngleIntervalFromPointsBBox(
                fullBuildBrep.Vertices, Part.GlobalFrame, RotationCenterFrame, out minSupportAngle, out maxSupportAngle);

            var zero = RotationCenterFrame.Root.Copy();

            // this is the base of the toolpath. in the case of conical this is at the tip
            var basePoints = baseCurve.ComputeTessellation(this.ContourTolerance);
            // basePath is oriented to start at the curve's start point: if its first vertex lies
            // nearer the curve's end point, the path is reversed.
            var basePath = new LinearPath(basePoints);
            if (basePath.StartPoint.DistanceTo(baseCurve.StartPoint) >
                basePath.StartPoint.DistanceTo(baseCurve.EndPoint))
                basePath.Reverse();

            // now find the max radius of the toolpath
            var maxRadius = basePoints.ToList()
                .ConvertAll(v => (Point3D)RotationCenterFrame.ToLocalPoint(v))
                .Select(pt => (pt - pt.Projected(Vector3.AxisZ)).AsVector)
                .Max(vec => vec.Length);
            // Each value is the largest length of a point minus its projection on Vector3.AxisZ,
            // with points taken in RotationCenterFrame local coordinates. maxRadius uses the base
            // curve's tessellation and maxRadius2 uses every vertex of the build body's mesh.
            var maxRadius2 = fullBuildBrep.ConvertToMesh(0, 0, Mesh.natureType.MulticolorSmooth, true).Vertices.ToList()
                .ConvertAll(v => (Point3D)RotationCenterFrame.ToLocalPoint(v))
                .Select(pt => (pt - pt.Projected(Vector3.AxisZ)).AsVector)
                .Max(vec => vec.Length);
            // we need the maximum radius of the curve points OR the disk in the 
            // center of the conical brep at lowest layer height
            if (isConical)
            {
                maxRadius2 = Math.Max(maxRadius2, conicalSurf.Radius);
            }

            var layers = new BLISKLayer[layerCount];

            // minH and maxH are the extreme positions of the base body's vertices along
            // RotationCenterFrame.Z, each being the dot product of the vector from Root to the
            // vertex with Z. Their difference is the length of every layer cylinder.
            double minH = double.PositiveInfinity;
            double maxH = double.NegativeInfinity;
            foreach (var pt in fullBaseBrep.Vertices)
            {
                // still works in conical case, because there it assumes that Z
                // is parallel to the axis.
                double h = new Vector3D(RotationCenterFrame.Root, pt) * RotationCenterFrame.Z;
                minH = Math.Min(minH, h);
                maxH = Math.Max(maxH, h);
            }

            double avgH = (minH + maxH) * 0.5;
            Point3D placementPointOriginal = RotationCenterFrame.Root + RotationCenterFrame.Z * avgH;


            // brepHeight is the radius that every layer height is measured from: the base curve's
            // largest radius for cylinders, or the cone's parametric radius for cones.
            double brepHeight = maxRadius;
            if (isConical)
                brepHeight = conicalPar.Radius;
            else
                brepHeight = maxRadius;


            var maxZAbortLevel = Math.Min(maxRadius2 + 10 * LayerOffsetCorrectionPertubation,
                brepHeight + layerCount * layerOffset + 10 * LayerOffsetCorrectionPertubation);
                    maxZAbortLevel = brepHeight + layerCount * layerOffset + 10 * LayerOffsetCorrectionPertubation;
            // Layer heights and retry radii are accepted only within [brepHeight - 10*pert,
            // brepHeight + layerCount*layerOffset + 10*pert], where the upper bound is the value
            // assigned last. Example: brepHeight 50, 4 layers, layerOffset 0.5 and pert 0.01 give
            // [49.9, 52.1], so all four heights 50.01, 50.5, 51 and 51.5 pass.
            var minZAbortLevel = brepHeight - 10 * LayerOffsetCorrectionPertubation;

            var basePlaneExceptions = new ConcurrentDictionary<int, Exception>();
            Stopwatch sw = new Stopwatch();
            sw.Start();
            
            // First pass, run serially: create each layer, set its fill options and find its
            // trimmed base geometry.
            for (int li = 0; li < layerCount; ++li)
            {
                try
                {
                    // The layer is stored in the array before any check, so even layers skipped by
                    // the window below keep an object in their slot.
                    var layer = new BLISKLayer(this);
                    layers[li] = layer;
                    layer.LayerIndex = li;
                    layer.ContourOptions = new ConstantOffsetSettings(this.OffsetOptions);
                    layer.ContourOptions.StraighteningMode =
                        StraighteningMode.Linear |
                        StraighteningMode.LinearDecrease;

                    // This is half the offset for now. The second pass sets it to 0 before
                    // LayerData copies it into BoundaryDistance.
                    layer.ContourOptions.FillBoundaryOffset = OffsetOptions.Offset * 0.5;
                    
                    layer.ContourOptions.BoundaryOptions.Amount = 0.02;
                    // small distance between boundary layers
                    layer.ContourOptions.BoundaryOptions.Iterations = 300;

                    // Because % binds tighter than +, only LayerAngleIncrement * li is reduced mod
                    // 360. For example, LayerAngle 30, increment 90 and li 4 give 30 + 360 % 360 =
                    // 30.
                    layer.LayerAngle = LayerAngle + LayerAngleIncrement * (li) % 360;

                    // Layer 0 sits LayerOffsetCorrectionPertubation above brepHeight instead of
                    // exactly on it. Later layers step by layerOffset; with brepHeight 50,
                    // layerOffset 0.5 and pert 0.01 the heights are 50.01, 50.5, 51. The second
                    // pass repeats this formula, so both copies must change together.
                    double layerHeight = brepHeight + (li == 0 ? LayerOffsetCorrectionPertubation : layerOffset * li);
                    var layerAngleDelta = WrappedGeometryUtil.ComputeAngleByContourTolerance(layerHeight, this.ContourTolerance);
                    // Out-of-window layers keep their BLISKLayer and its options, but get no base
                    // geometry in this pass.
                    if (layerHeight < minZAbortLevel || layerHeight > maxZAbortLevel)
                        continue;


                    // we are here, because the normal of the body is not 
                    // changing linear with the distance of the toolpath
                    // e.g. vane tip edge, extreme leading edges
                    layer.ToolpathNormalProvider = new CylinderNormalProvider(RotationCenterFrame.Copy(),0.1);

                    // the boolean op sometimes gives us two open trims instead of a closed annular 
                    // we "shake" the layer basering up and down if this is the case
                    List<Brep> trimRings = null;
                    // Radius search: dir 0 tries layerHeight once. Each later dir first tries
                    // layerHeight + dir*pert, and tries layerHeight - dir*pert only when the + cut
                    // succeeded but returned no rings. With pert 0.01 around 50.5 this gives 50.5,
                    // 50.51, (50.49), 50.52, and so on. A candidate outside the window ends that
                    // dir.
                    Brep trim2 = null;
                    // distorting the radius already fixes many errors, so lets use cylindrical radius instead of z here

                    for (int dir = 0; trim2 == null && dir < 10; ++dir)
                    {
                        for (int isigns = 0; isigns < 2; ++isigns)
                        {
                            var trim = layerHeight + ((isigns == 0) ? 1 : -1) * dir * LayerOffsetCorrectionPertubation;
                            if (trim < minZAbortLevel || trim > maxZAbortLevel)
                                break;

                            if (isCylindrical)
                            {
                                // The cylinder has radius trim and spans maxH - minH along its
                                // axis. The transform then places it on the base frame.
                                layer.AnalyticBaseGeometry = Brep.CreateCylinder(trim, maxH - minH, 0.0);

                                if (cylindricalSurf != null)
                                {
                                    var newPlane = new Frame(
                                        basePlanePoint, 
                                        basePlaneNormal);
                                    layer.AnalyticBaseGeometry.TransformBy(newPlane.GetTransform());
                                }
                                else
                                {
                                    // With no cylindrical face, the cylinder is placed at the
                                    // world origin on basePlaneNormal, which is
                                    // RotationCenterFrame.Z in this case.
                                    var newPlane = new Frame(new Point3D(), basePlaneNormal);
                                    layer.AnalyticBaseGeometry.TransformBy(newPlane.GetTransform());
                                }
                            }
                            else
                            if (isConical)
                            {
                                // (angle created is half angle for cone)
                                var tmpBrep = Brep.CreateCone(trim, trim/ Math.Tan(cylRadius));
                                // tmpBrep's second argument is trim / tan(cylRadius); for example,
                                // a half angle of π/6 and trim 20 give about 34.6. The frame puts
                                // the cone on the base cone's plane origin, with its axis pointing
                                // toward the tip.
                                var newPlane = new Frame(basePlanePoint, basePlaneNormal);
                                layer.AnalyticBaseGeometry = tmpBrep;
                                layer.AnalyticBaseGeometry.TransformBy(
                                    newPlane.GetTransform());
                            }

                            layer.AnalyticBaseGeometry.DebugView(name: $"Base body layer_{li}");

                            // Rebuild and Regen come before the OCC conversion, which uses IGES
                            // for cylinders and the other exporter for cones, as the comment below
                            // explains.
                            layer.AnalyticBaseGeometry.Rebuild(0.001, treatAsVolume: false);
                            layer.AnalyticBaseGeometry.Regen(0.01);

                            // boolean operation with occ only works if you create
                            // the brep as iges. VTK file has problems with NURBS                          
                            if (isCylindrical)
                                layer.OCCBaseGeometry = layer.AnalyticBaseGeometry.ToOccShapeIGES().First();
                            else if (isConical)
                                // USE VTK FILE
                                layer.OCCBaseGeometry = layer.AnalyticBaseGeometry.ToOccShape().First();
                            
                            // The layer's tool shape is fixed using its own smallest and largest
                            // sub-shape tolerances.
                            toll = shapeTollTool.Tolerance(layer.OCCBaseGeometry, -1);
                            maxToll = shapeTollTool.Tolerance(layer.OCCBaseGeometry, 1);
                            layer.OCCBaseGeometry = layer.OCCBaseGeometry.GetFixedBRep(Precision.Confusion(), toll, maxToll);


                            toll = shapeTollTool.Tolerance(buildShape, -1);
                            maxToll = shapeTollTool.Tolerance(buildShape, 1);

                            // BRepAlgoAPI_Cut subtracts the layer's cylinder or cone from the
                            // build shape. If the cut is not done or reports nothing generated,
                            // this dir ends and the search moves to the next radius.
                            BRepAlgoAPI_Cut cut = new BRepAlgoAPI_Cut(
                                buildShape
                                , layer.OCCBaseGeometry
                                );

                            if (!cut.IsDone() || !cut.HasGenerated())
                            {
                                layer.AnalyticBaseGeometry = null;
                                break;
                            }

                            // Only the first shape of the cut result is used. If it reports
                            // IsNull, the Eyeshot intersection of the build body and the layer
                            // geometry is used instead, under a lock on fullBuildBrep.
                            var cutShape = cut.Shape().FirstOrDefault();

                            if (!cutShape.IsNull())
                            {
                                trimRings = cutShape.ToEyeshotBrep();
                                layer.OCCBaseGeometry = cutShape;
                            }
                            else
                                lock(fullBuildBrep)
                                    trimRings = Brep.Intersection(fullBuildBrep, layer.AnalyticBaseGeometry).ToList();

                            // The number of pieces decides the outcome: several pieces are
                            // stitched into one Brep, a single piece is used directly, and none
                            // moves the search to the next candidate radius.
                            if (trimRings.Count > 1)
                            {
                                // there should be another way, but stitching an annulus of 
                                // accepted curves is the only thing i can think of right now.
                                trim2 = new BrepStitcher(trimRings.ToArray())
                                {
                                    AutoRebuildInputs = true
                                }.Compute();
                                break;
                            }
                            else if (trimRings.Count == 0)
                            {
                                // no intersection has been found with input.
                                if (isigns == 1 || dir == 0)
                                    break;
                                else
                                    continue;
                            }
                            else
                            {
                                trim2 = trimRings.First();
                                break;
                            }
                        }
                    }

                    // Trimmed rings replace the analytic cylinder or cone as the layer's base
                    // geometry. When no candidate yielded rings, AnalyticBaseGeometry is not
                    // replaced here.
                    if (trim2 != null)
                    {
                        layer.AnalyticBaseGeometry = trim2.Clone() as Brep;
                        layer.AnalyticBaseGeometry.Rebuild(0.001, treatAsVolume: false);
                        layer.AnalyticBaseGeometry.Regen(0.01);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is stored under the layer index and logged. The layer keeps
                    // whatever was assigned before the throw, and the loop goes on with the next
                    // layer.
                    basePlaneExceptions[li] = ex;
                    Log.Error(ex, "BLISK layer {LayerIndex}: base geometry generation failed.", li);
                }
            }


            sw.Stop();

            var toolpathGenerationExceptions = new ConcurrentDictionary<int, Exception>();

            // mergedCurves and allLoops2dUnwrapped feed only the views at the end. The two
            // boundary dictionaries keep each layer's hatch moves before and after wrapping.
            var mergedCurves = new ConcurrentDictionary<int, CompositeCurve>();
            var allLoops2dUnwrapped = new ConcurrentDictionary<int, LinearPath>();
            var allLoops2dTestPathBoundaries = new ConcurrentDictionary<int, LinearPath>();
            var allLoops2dBoundary = new ConcurrentDictionary<int, System.Collections.Generic.ICollection<LinearPath>>();
            var allLoops2dBoundaryTransformed = new ConcurrentDictionary<int, System.Collections.Generic.ICollection<LinearPath>>();

            sw.Restart();
            // Second pass: turn each layer's base geometry into wrapped hatch toolpaths.
            for (int li = 0; li < layerCount; ++li)
            {
                try
                {
                    // Layers whose AnalyticBaseGeometry is null are skipped. The window check
                    // repeats the first pass's check with the same formula.
                    if (layers[li].AnalyticBaseGeometry == null)
                        continue;

                    var layer = layers[li];

                    double layerHeight = brepHeight + (li == 0 ? LayerOffsetCorrectionPertubation : layerOffset * li);
                    if (layerHeight < minZAbortLevel || layerHeight > maxZAbortLevel)
                        continue;

                    layer.AnalyticBaseGeometry.DebugView(name: $"layer{li} boolean result brep");
                    Surface surface = null;
                    AnalyticSurf newCircularSurface = null;
                    // Exactly one branch runs, because one of the two flags is always true. The
                    // extractor also returns the layer's analytic surface through
                    // newCircularSurface, and the cone branch needs it to build the unwrap frame.
                    if (isCylindrical)
                        surface = ExtractCylindricalBuildSurface(li, layers, layerHeight, 10 * LayerOffsetCorrectionPertubation, out newCircularSurface);
                    else if(isConical)
                        surface = ExtractConicalBuildSurface(li, layers, layerHeight, out newCircularSurface);

                    surface.DebugView(name: $"layer{li} surface");
                    // ExtractLoops3D gives the layer surface's boundary curves. In the first
                    // branch only CompositeCurve entries are kept, sorted longest first.
                    var curveSets = surface.ExtractLoops3D();

                    CompositeCurve masterCurve = null;

                    var lowerPlaneSections = new List<GeneralPolygon2d>();



                    bool makeOutlineCurvedGeometry = false;

                    var extendedCompositeLines = new List<CompositeCurve>();
                    if (curveSets != null && curveSets.Length > 0)
                    {
                        foreach (var curveSet in curveSets)
                        {
                            if(curveSet is CompositeCurve cc)
                            {
                                var tmp = new CompositeCurve(cc.CurveList.ToArray(), maxToll * 1.1);
                                extendedCompositeLines.Add(cc);
                            }
                        }

                        extendedCompositeLines = extendedCompositeLines
                            .OrderByDescending(cs => cs.Length())
                            .ToList();
                    }
                    else
                    {
                        // Reached when no loops were extracted. makeOutlineCurvedGeometry is
                        // false, so the connected-curve path runs rather than ExtractBuildContour.
                        if (!makeOutlineCurvedGeometry)
                        {
                            // Curves whose ends lie within 5 * ContourTolerance are grouped. Each
                            // group is built into a sorted, oriented composite curve that counts
                            // as closed within 1.1 * maxToll.
                            var compCurves = CurveUtil.BuildConnectedCurveSets(curveSets, this.ContourTolerance * 5).ConvertAll(cs =>
                                CurveUtil.BuildCompositeCurve(cs, sortAndOrient: true, closureTol: maxToll*1.1));
                            compCurves = compCurves
                                .OrderByDescending(cs => cs.Length())
                                .ToList();
                            // When there is more than one composite and the longest is open, their
                            // NURBS forms are joined into masterCurve instead of becoming source
                            // loops. Otherwise every composite is used as a source loop.
                            if (compCurves.Count > 1 && !compCurves.First().IsClosed)
                                masterCurve = new CompositeCurve(
                                    compCurves.ConvertAll(
                                        
                                        (cc) => cc.GetNurbsForm()), true);
                            else if (compCurves.Count > 0)
                                extendedCompositeLines.AddRange(compCurves);
                        }
                        else
                        {
                            var curve = ExtractBuildContour(li, layers, layerHeight, 10 * LayerOffsetCorrectionPertubation);
                            masterCurve = new CompositeCurve(new List<Curve>()
                            {
                                curve
                            });
                            extendedCompositeLines.Add(masterCurve);
                        }

                    }
                    // Each composite is tessellated at ContourTolerance. These paths become both
                    // the fill region and the boundaries stored on the layer.
                    var sourceLoops = extendedCompositeLines.ConvertAll(slc => slc.ConvertToLinearPath(this.ContourTolerance));


                    var resultLoops = new List<LinearPath>();
                    {
                        // The contour-tolerance angle at this radius is multiplied by layerHeight
                        // to give a length along the layer. That length is passed to the wrap
                        // helpers.
                        var layerAbortSize = WrappedGeometryUtil.ComputeAngleByContourTolerance(layerHeight, this.ContourTolerance) * layerHeight;

                        foreach (var loopIn in sourceLoops)
                        {
                            mergedCurves[li] = masterCurve;

                            LinearPath unwrappedPath2d = null;
                            // Cylindrical loops are unwrapped by arc length around
                            // RotationCenterFrame. Conical loops use a frame at the cone tip whose
                            // Z points toward the cone's plane origin.
                            if (isCylindrical)
                                unwrappedPath2d = WrappedGeometryUtil.UnwrapCylindricalPathUsingArcLength(loopIn, Part.GlobalFrame,
                                    RotationCenterFrame);
                            else if (isConical)
                            {
                                var cone = newCircularSurface as ConicalSurf;
                                var tip = cone.Tip;
                                // xAxis runs from the tip to the plane origin. Its length is
                                // passed together with the cone radius to both the unwrap and the
                                // wrap helpers.
                                var xAxis = (cone.Plane.Origin - cone.Tip).AsVector;
                                var zAxis = xAxis.NormalizedCopy();
                                var envFrame = new Frame(tip, zAxis);

                                unwrappedPath2d = WrappedGeometryUtil.UnwrapConicalPath(loopIn, cone.Radius, xAxis.Length, envFrame);
                                
                                WrappedGeometryUtil.WrapPathOntoCone(unwrappedPath2d, layerHeight,
                                    xAxis.Length,
                                    layerAbortSize,
                                    envFrame);
                            }

                            unwrappedPath2d.DebugView(name: $"BLISK layer_{li} 2D unwrapped boundary");
                            // allLoops2dUnwrapped keeps only the last loop per layer, while
                            // resultLoops collects every loop for building polygons.
                            allLoops2dUnwrapped[li] = unwrappedPath2d;
                            resultLoops.Add(unwrappedPath2d);
                        }

                        // The unwrapped loops are turned into g3 GeneralPolygon2d regions (outer
                        // boundary plus holes) at tolerance 0.001. Each region is hatched on its
                        // own.
                        var generalPolygon2Ds = GeometryUtil.ConvertToGeneralPolygon(resultLoops, 0.001);

                        foreach (var polygon in generalPolygon2Ds)
                        {
                            List<Path> paths = new List<Path>();
                                
                            // Hatching happens in the flat unwrapped plane with line spacing
                            // Offset, at the layer's angle, in a bidirectional meander. The
                            // results are wrapped back onto the surface below.
                            BuildUtil.AppendMeanderHatching(ref paths, polygon, this.Offset, this.Offset, 
                                layer.LayerAngle, false, MiteVex.Slicer.Data.FillMethod.Bidirectional, RegionType.Part, -1, new SlicerParameters(), 0);

                            // Paths are keyed by hatch index ie, so sorting the keys later
                            // restores hatch order. finishedMovesFixedAx holds only wrapped paths
                            // with at least two vertices.
                            ConcurrentDictionary<int, ICurve> finishedMovesFixedAx = new ConcurrentDictionary<int, ICurve>();
                            ConcurrentDictionary<int, LinearPath> finishedMovesNotTransformed =
                                new ConcurrentDictionary<int, LinearPath>();
                            ConcurrentDictionary<int, LinearPath> finishedMovesTransformed =
                                new ConcurrentDictionary<int, LinearPath>();
                            // Set to 0 before LayerData reads it, so BoundaryDistance ends up 0
                            // rather than the half offset set in the first pass.
                            layer.ContourOptions.FillBoundaryOffset = 0;

                            for (int ie = 0; ie < paths.Count; ++ie)
                            {
                                var path = paths[ie];
                                // Only non-contour hatch paths become moves, flattened to Z = 0
                                // before wrapping back onto the surface.
                                if (path.PathType != PathType.Contour)
                                {
                                    var points = new List<Point3D> { new Point3D(path.StartPoint.X, path.StartPoint.Y, 0) };
                                    foreach (var move in path.Moves)
                                        points.Add(new Point3D(move.Target.X, move.Target.Y, 0));

                                    // A path with only its start point produces no move.
                                    if (points.Count > 1)
                                    {
                                        var linearPath = new devDept.Eyeshot.Entities.LinearPath(points);
                                        finishedMovesNotTransformed[ie] = linearPath;

                                        // Each hatch line is wrapped back at radius layerHeight
                                        // onto the cylinder around RotationCenterFrame, or onto
                                        // the cone using the same tip frame as the unwrap.
                                        if (isCylindrical)
                                            linearPath = WrappedGeometryUtil.WrapPathOntoCylinder(linearPath, layerHeight,
                                                layerAbortSize,
                                                Part.GlobalFrame,
                                                RotationCenterFrame);
                                        else if (isConical)
                                        {
                                            var cone = newCircularSurface as ConicalSurf;
                                            var tip = cone.Tip;
                                            var xAxis = (cone.Plane.Origin - cone.Tip).AsVector;
                                            var zAxis = xAxis.NormalizedCopy();
                                            var envFrame = new Frame(tip, zAxis);

                                            linearPath = WrappedGeometryUtil.WrapPathOntoCone(linearPath, layerHeight,
                                                xAxis.Length,
                                                layerAbortSize,
                                                envFrame);
                                        }
                                        finishedMovesTransformed[ie] = linearPath;
                                        if (linearPath.Vertices.Length > 1)
                                            finishedMovesFixedAx[ie] = linearPath;
                                    }
                                }
                            }

                            // These are reassigned for each polygon, so after the loop they hold
                            // the last polygon's paths.
                            allLoops2dBoundary[li] = finishedMovesNotTransformed.Values.ToList();
                            allLoops2dBoundaryTransformed[li] = finishedMovesTransformed.Values.ToList();

                            // Sorting the keys makes moves appear in hatch order, whatever order
                            // the dictionary enumerates in.
                            var ordering = finishedMovesFixedAx.Keys.ToList();
                            ordering.Sort();

                            for(int idx = 0; idx < ordering.Count; ++idx)
                            {
                                // The first path of the layer, over all polygons, becomes its start
                                // path, and the rest are added to Result.Left. If the start path
                                // throws, Result stays unset and the next path is tried instead.
                                if(layer.Result.Left == null)
                                {
                                    try
                                    {
                                        layer.OffsetStartPath = new OffsetPath(
                                            (IHasNormalToolpathProvider)layer,
                                            finishedMovesFixedAx[ordering[idx]],
                                            layer.ContourOptions.ChordTolerance,
                                            50,
                                            0);
                                        layer.Result = new LayerData(layer.OffsetStartPath)
                                        {
                                            BoundaryDistance = layer.ContourOptions.FillBoundaryOffset,
                                        };
                                    }
                                    catch (Exception)
                                    {
                                        // no recovery. this is our basic offset loop
                                    }
                                }
                                else
                                    layer.Result.Left.Add(new OffsetPath(
                                        (IHasNormalToolpathProvider)layer, finishedMovesFixedAx[ordering[idx]],
                                        layer.ContourOptions.ChordTolerance,
                                        50,
                                        0));
                            }
                            // With no moves and no result yet, the layer still gets a LayerData
                            // around an OffsetPath with a null curve, so Result is assigned before
                            // boundaries are added.
                            if (finishedMovesFixedAx.Count == 0 && layer.Result.Left == null)
                            {
                                layer.OffsetStartPath = new OffsetPath(
                                    (IHasNormalToolpathProvider)layer,
                                    null,
                                    layer.ContourOptions.ChordTolerance,
                                    50,
                                    0);
                                layer.Result = new LayerData(layer.OffsetStartPath)
                                {
                                    BoundaryDistance = layer.ContourOptions.FillBoundaryOffset,
                                };
                            }

                            // The stored boundaries are the 3D source loops, not their unwrapped
                            // forms.
                            foreach (var sourceLoop in sourceLoops)
                            {
                                var path = sourceLoop.ToDCurve3(this.ContourTolerance);
                                layer.Result.Boundaries.Add(path);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // As in the first pass, the failure is kept under the layer index and logged,
                    // and later layers still run.
                    toolpathGenerationExceptions[li] = ex;
                    Log.Error(ex, "BLISK layer {LayerIndex}: toolpath generation failed.", li);
                }
            }

            // Shows the last unwrapped loop and the merged curve of each layer that produced them.
            // The returned array still holds skipped and failed layers in their slots.
            allLoops2dUnwrapped.Values.ToList().DebugView(name: "2D Boundary");
            mergedCurves.Values.ToList().DebugView(name: "3D Boundary");
            sw.Stop();
            return layers;
        }


    }
}
