/*
 * Extends the BLISK build operation with start-curve construction, CAM library setup and XML
 * persistence. MakeOffsetStartCurve maps a split curve onto a work mesh: it gathers mesh vertices
 * near a plane, orders them along the curve, then links consecutive vertices by mesh edges into a
 * compound. CreateStartCurve intersects the body with two planes through a center and sets
 * BuildSurfaceDiameter as a side effect. PrepareInterpolationCurve orients a curve along the
 * rotation frame's Z and trims it to a covered height interval. ReadPropertiesFromXElement and
 * WritePropertiesToXElement use matching element and attribute names.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

using devDept.Geometry;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.Wrapped;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.OCCT.Extensions;
using MiteVex.LaserTools.OCCT.Util;

using OCC.Message;
using OCC.TopAbs;
using OCC.TopExp;
using OCC.TopoDS;
using OCC.TopTools;

using Serilog;

using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.CAM.Operations
{

    public partial class BuildBLISKOperation :
                             FaceSetOperation,
                             ICloneable,
                             IGeometryAxisOperation

    {

        /// <summary>
        /// collects the mesh vertices lying in the start intersection plane, orders them along the split curve
        /// and chains the mesh edges connecting them
        /// </summary>
        /// <exception cref="Exception">thrown if the start curve cannot be mapped onto the work mesh</exception>
        public (TopoDS_Compound, devDept.Eyeshot.Entities.Curve) MakeOffsetStartCurve(TopoDS_Shape workMesh, devDept.Eyeshot.Entities.Curve splitCurve, 
                                                                                      Frame startIntersectionFrame, devDept.Geometry.Plane startIntersectionPlane,
                                                                                      double positionTolerance = 0.005)
        {
            // Any failure in this block, including an empty vertex set or an unmapped edge chain,
            // is rethrown wrapped in one generic exception.
            try
            {
                var liChain = new List<TopoDS_Vertex>();
                // A concurrent bag is used because the parallel loop below adds to it from several
                // threads; it keeps no order, so the vertices are sorted afterwards.
                var vertexBag = new ConcurrentBag<TopoDS_Vertex>();
                var vertices = new List<TopoDS_Vertex>();
                var edgeList = new List<TopoDS_Edge>();


                var vertexToEdgeMap = new TopTools_IndexedDataMapOfShapeListOfShape();
                var shapeIndexMap = new TopTools_IndexedMapOfShape();
                // Index map of every edge in the mesh.
                TopExp.MapShapes(workMesh, TopAbs_ShapeEnum.TopAbs_EDGE, ref shapeIndexMap);
                // Builds a map from each vertex to the edges that contain it, with each edge
                // listed once per vertex; the chaining step reads candidate edges from it.
                TopExp.MapShapesAndUniqueAncestors(workMesh, TopAbs_ShapeEnum.TopAbs_VERTEX, TopAbs_ShapeEnum.TopAbs_EDGE, ref vertexToEdgeMap);

                var count = vertexToEdgeMap.Size();

                // OCCT indexed maps are 1-based, so the range runs from 1 to count inclusive.
                Parallel.For(1, count + 1, (i) =>
                {
                    var v = TopoDS.ToVertex(vertexToEdgeMap.FindKey(i));
                    if (Math.Abs(startIntersectionPlane.DistanceTo(v.ToEyeshotPoint())) < positionTolerance)
                        vertexBag.Add(v);
                    return;
                });

                // Maps a vertex to the parameter of its closest point on the split curve, which is
                // the sort key for ordering along the curve.
                Func<TopoDS_Vertex, double> parFunc  = (v) =>
                {
                    var par = 0d;
                    splitCurve.ClosestPointTo(v.ToPoint3D(), out par);
                    return par;
                };

                var unsortedVertices = vertexBag.ToList().ConvertAll(v =>
                                                    {
                                                        return new KeyValuePair<double, TopoDS_Vertex>(parFunc(v), v);
                                                    });

                // Sorting by parameter puts the vertices in curve order, e.g. parameters 0.7, 0.2
                // and 0.5 become 0.2, 0.5, 0.7.
                vertices = (unsortedVertices.OrderBy(vk => vk.Key)
                                            .ToList())
                                                        .ConvertAll(d => d.Value);

                splitCurve.Regen(0.001);

                // When no vertex lies within positionTolerance of the plane, First throws and the
                // outer handler wraps the error. For a closed curve, the first vertex is repeated
                // at the end.
                if (splitCurve.IsClosed && vertices.First() != vertices.Last())
                {
                    vertices.Add(vertices.First());
                }



                var dictVertEdgs = new Dictionary<TopoDS_Vertex, List<TopoDS_Edge>>();
                List<TopoDS_Edge> curEdges = null;
                foreach (var v in vertices)
                {
                    // Each vertex enters liChain and the dictionary only once here; the closing
                    // vertex of a loop is appended to liChain after this pass.
                    if (!dictVertEdgs.ContainsKey(v))
                    {
                        liChain.Add(v);
                        curEdges = vertexToEdgeMap.FindFromKey(v)
                                                 .ToList()
                                                 .ConvertAll(edg => TopoDS.ToEdge(edg));
                        dictVertEdgs.Add(v, curEdges);
                    }

                }

                // Closes the loop again, since the repeated vertex was dropped by the duplicate
                // check. With a closed chain A, B, C this yields A, B, C, A and pairs A-B, B-C,
                // C-A.
                if (splitCurve.IsClosed && liChain.Count > 1)
                    liChain.Add(liChain[0]);


                TopoDS_Vertex? startVertex = null;
                TopoDS_Vertex? endVertex = null;
                for (var i = 0; i < liChain.Count; i++)
                {
                    if (i < liChain.Count - 1)
                    {
                        // Consecutive chain vertices form the pair; every one of them is a key
                        // of the dictionary.
                        startVertex = liChain[i];
                        endVertex = liChain[i + 1];

                        // Each candidate edge of the start vertex is tested against the pair; the
                        // tuple's first flag marks a match and the second says the edge must be
                        // reversed.
                        var edgeRuleSet = dictVertEdgs[startVertex].ConvertAll(edg => (edg, edg.EvaluateEdgeByVertices(startVertex, endVertex, 0.001)));

                        // Falls back to the end vertex's edges when none of the start vertex's
                        // edges matches.
                        if (edgeRuleSet.Count() == 0 || !edgeRuleSet.Any(tup => tup.Item2.Item1))
                        {
                            edgeRuleSet = dictVertEdgs[endVertex].ConvertAll(edg => (edg, edg.EvaluateEdgeByVertices(startVertex, endVertex, 0.001)));
                        }

                        // When nothing matches, FirstOrDefault returns the default tuple: a null
                        // edge, false flags and a null target. The check below detects that, and
                        // the pair is skipped.
                        var (delg, (check, swap, target)) = edgeRuleSet.FirstOrDefault(fe => fe.Item2.Item1);

                        if (delg is null && !check && !swap && target is null)
                        {
                            Log.Debug("Could not find matching edge or vertices.");
                            continue;
                        }

                        shapeIndexMap.FindIndex(delg);

                        // A swapped edge is reversed so its orientation follows the chain
                        // direction.
                        if (swap)
                            delg.Reverse();

                        edgeList.Add(delg);

                    }

                }


                // Fails when no pair produced an edge; the outer handler wraps this exception too.
                if (edgeList.Count < 1)
                {
                    throw new InvalidOperationException("Could not map curve geometry.");
                }

                var startComp = edgeList.ToCompound();


                var debug_polImit = true;

                // Shows the sorted vertices in green and the chained polyline in red in the debug
                // view.
                if (debug_polImit)
                {
                    devDept.Eyeshot.Entities.LinearPath debug_linearPathDebug = new devDept.Eyeshot.Entities.LinearPath(liChain.ConvertAll(vert => vert.ToEyeshotPoint()));

                    vertices.ToPoint3D().ConvertAll(pt => new devDept.Eyeshot.Entities.Point(pt)).DebugView(Color.Green);

                    debug_linearPathDebug.DebugView(Color.Red, "Offset StartCurve");
                }



                // Returns the edge compound together with the NURBS form of a polyline through the
                // chain vertices, so both results follow the same vertex order.
                return (startComp, new devDept.Eyeshot.Entities.LinearPath(liChain.ConvertAll(vert => vert.ToEyeshotPoint())).GetNurbsForm());


            }
            catch (Exception e)
            {
                throw new Exception($"Start curve not connected to machining surfaces.", e);
            }


        }
        #region Read Write
        /// <summary>
        /// Restores settings written by WritePropertiesToXElement. Missing child elements generally
        /// fall back to default-constructed settings, and many attributes have explicit defaults.
        /// </summary>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);

            var technologyElmt = elmt.Element("TechnologySettings");

            // Without a stored element, fresh technology settings are created and named after the
            // operation.
            TechnologySettings = technologyElmt != null
                               ? new TechnologySettings(technologyElmt, ctx)
                               : TechnologySettings.CreateForNewOperation(Project, Name + " technology");
            // The project is assigned in both branches, so loaded and newly created settings point
            // to this operation's project.
            TechnologySettings.Project = this.Project;

            OffsetOptions = new ConstantOffsetSettings(elmt.Element("ContourOptions"), ctx);

            MinimalRetractDistance = elmt.DoubleAttribute("MinimalRetractDistance", 0.1);
            MinimalRetractDistance = 0.1;

            // If reading the attribute throws, the retract height falls back to 10.0, the same
            // value as the default.
            try
            {
                ConnectionRetractHeight = elmt.DoubleAttribute("ConnectionRetractHeight", 10.0);
            }
            catch 
            {
                ConnectionRetractHeight = 10.0;
            }

            SafeRetractDistance = elmt.DoubleAttribute("SafeRetractDistance");
            SafeRetractFeed = elmt.DoubleAttribute("SafeRetractFeed");
            ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed");
            ContourFeed = elmt.DoubleAttribute("ContourFeed");
            LeadInFeed = elmt.DoubleAttribute("LeadInFeed");
            LeadOutFeed = elmt.DoubleAttribute("LeadOutFeed");
            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);
            ArcFitSettings = new ArcFitSettings(elmt.Element("ArcFitSettings"), ctx);

            PatternSettings = new RadialDistributionSettings(elmt.Element("PatternSettings"), ctx);

            RotationCenterFrame = Frame.FromXElement(elmt.Element("RotationCenterFrame"));

            NormalsChangeRateSmoothingSettings = new NormalsChangeRateSmoothingSettings(elmt.Element("NormalsChangeRateSmoothingSettings"), ctx);

            SideAngle = elmt.DoubleAttribute("SideAngle");

            AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle");

            LayerAngleIncrement = elmt.DoubleAttribute("LayerAngleIncrement", 45.0);
            LayerAngle = elmt.DoubleAttribute("LayerAngle", 90.0);

            LayerHeight = elmt.DoubleAttribute("LayerHeight", 5.0);
            NumLayers = elmt.IntAttribute("NumLayers", 20);
            Offset = elmt.DoubleAttribute("Offset", 1.0);
            // NaN marks a diameter that has not been determined yet; CreateStartCurve sets it from
            // the body geometry.
            BuildSurfaceDiameter = elmt.DoubleAttribute("BuildSurfaceDiameter", double.NaN);

            // A missing AngleLimits element gives default limits.
            var limits = elmt.Element("AngleLimits");
            if (limits != null)
            {
                AngleLimits = new NormalAngleLimit(limits, ctx);
            }
            else
            {
                AngleLimits = new NormalAngleLimit();
            }

            // A missing mesh conversion element gives default settings.
            var meshConvElmt = elmt.Element("MeshConversionSettings");

            if (meshConvElmt is not null)
            {
                MeshConversionSettings = new BrepMeshConversionSettings(meshConvElmt);
            }
            else
            {
                MeshConversionSettings = new BrepMeshConversionSettings();
            }


        }

        /// <summary>
        /// Writes the attribute and element names that ReadPropertiesFromXElement looks up.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            // Technology settings are written only when present; on reading, a missing element
            // produces new settings.
            if (TechnologySettings != null)
                elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));

            elmt.SetAttributeValue("ConnectionRetractHeight", ConnectionRetractHeight);
            elmt.SetAttributeValue("SafeRetractDistance", SafeRetractDistance);
            elmt.SetAttributeValue("SafeRetractFeed", SafeRetractFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("LeadInFeed", LeadInFeed);
            elmt.SetAttributeValue("LeadOutFeed", LeadOutFeed);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
            elmt.SetAttributeValue("SideAngle", SideAngle);
            elmt.SetAttributeValue("LayerAngle", LayerAngle);
            elmt.SetAttributeValue("LayerAngleIncrement", LayerAngleIncrement);
            elmt.SetAttributeValue("LayerHeight", LayerHeight);
            elmt.SetAttributeValue("NumLayers", NumLayers);
            elmt.SetAttributeValue("Offset", Offset);
            elmt.SetAttributeValue("BuildSurfaceDiameter", BuildSurfaceDiameter);

            elmt.Add(RotationCenterFrame.ToXElement("RotationCenterFrame"));
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));

            // The reference axis is written only when a serialization context exists and an axis
            // is set.
            if (ctx != null)
                if (ReferenceGeometryAxis != null)
                    elmt.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));

            elmt.Add(ArcFitSettings.ToXElement("ArcFitSettings", ctx));
            elmt.Add(PatternSettings.ToXElement("PatternSettings", ctx));
            elmt.Add(OffsetOptions.ToXElement("ContourOptions", ctx));
            elmt.Add(MeshConversionSettings.ConvertToXElement("MeshConversionSettings"));

            elmt.Add(NormalsChangeRateSmoothingSettings.ToXElement("NormalsChangeRateSmoothingSettings", ctx));

        }
        #endregion


        /// <summary>
        /// Returns the first curve separated from the body's intersection with two planes through
        /// the center, and sets BuildSurfaceDiameter from that curve's vertices. If no curve is
        /// found, First throws.
        /// </summary>
        private devDept.Eyeshot.Entities.Curve CreateStartCurve(Point3D center, devDept.Eyeshot.Entities.Brep body)
        {

            // Works on a copy, so RotationCenterFrame is left unchanged, and rotates it 1 degree
            // about its Z axis.
            var offGen = RotationCenterFrame.Copy();
            offGen.RotateAroundZ(Utility.DegToRad(1.0));

            var xs = offGen.X;
            var ys = offGen.Y;

            // The two planes pass through the center with the rotated X and Y axes as normals.
            var plane = new devDept.Geometry.Plane(center, xs);
            var planeY = new devDept.Geometry.Plane(center, ys);

            var separatedCurves = BRepUtil.GetSeparatedIntersectionPlaneCurve(body, plane, planeY, ContourTolerance, ContourTolerance);

            separatedCurves.DebugView(Color.Green, "BLISK start curve candidates");

            var sc = separatedCurves.First();
            sc.Regen(0.01);


            // For each vertex relative to the center, takes the distance between the point and its
            // projection by RotationAxisVector; twice the largest value becomes
            // BuildSurfaceDiameter.
            var possHeights = sc.Vertices.ToList().ConvertAll(vt =>
            {
                var rel = new Point3D(vt.X - center.X, vt.Y - center.Y, vt.Z - center.Z);
                return rel.Projected(RotationAxisVector).DistanceTo(rel);
            });

            BuildSurfaceDiameter = possHeights.Max() * 2.0;

            var forDebug = sc.Clone() as devDept.Eyeshot.Entities.Curve;
            forDebug.DebugView(Color.Blue, "BLISK start curve");

            return sc;
        }

        /// <summary>
        /// Unlocks the OCCT CAM library, then routes OCCT messages to a printer and sets the
        /// default message gravity to trace level.
        /// </summary>
        private void PrepareCAMLibrary()
        {
            MiteVex.LaserTools.OCCT.CAM.Library.UnlockLicense();

            OCCUtil.AddOStreamPrinter();
            OCCUtil.SetDefaultMessageGravitiy(Message_Gravity.Message_Trace);
        }

        /// <summary>
        /// Orients baseCurve and trims it to the covered height interval. The interval comes from
        /// the given points, or from the build body's original vertices when no points are given.
        /// </summary>
        private void PrepareInterpolationCurve(devDept.Eyeshot.Entities.Curve baseCurve, bool inverted, IEnumerable<devDept.Geometry.Point3D> points = null)
        {


            // Signed heights of the curve ends along the frame's Z. For example, heights 12 and 3
            // with inverted false reverse the curve so it runs from low to high.
            var p1 = baseCurve.StartPoint.GetSignedProjection(RotationCenterFrame.Z);
            var p2 = baseCurve.EndPoint.GetSignedProjection(RotationCenterFrame.Z);

            if (p1 > p2 && !inverted)
                baseCurve.Reverse();

            double lowerBound, upperBound;

            // The height interval is taken with an argument of 0.1.
            if (points is null || points.Count() == 0)
                WrappedGeometryUtil.GetCoveredHeightInterval(FaceSetsByName[BuildBodyFaceSetName].OriginalBody.Vertices, RotationCenterFrame, out lowerBound, out upperBound, 0.1);
            else
                WrappedGeometryUtil.GetCoveredHeightInterval(points, RotationCenterFrame, out lowerBound, out upperBound, 0.1);

            try
            {
                // The lower trim keeps the positive side only when inverted, and the upper trim
                // keeps the opposite side. The plane origins use the bound as a global Z
                // coordinate.
                baseCurve.TrimBy(new devDept.Geometry.Plane(new Point3D(0, 0, lowerBound), RotationAxisVector),
                                    ContourTolerance, keepPositive: inverted);
            }
            catch 
            { 
            }

            // As with the lower trim, a failed trim is ignored and leaves this end of the curve as
            // it was.
            try
            {
                baseCurve.TrimBy(new devDept.Geometry.Plane(new Point3D(0, 0, upperBound), RotationAxisVector), ContourTolerance, keepPositive: !inverted);
            }
            catch 
            { 
            }
        }
    }
}
