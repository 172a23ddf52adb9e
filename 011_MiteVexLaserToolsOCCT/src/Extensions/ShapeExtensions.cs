/*
 * Extension methods linking OpenCascade topology with Eyeshot entities and g3 meshes: they list
 * sub-shapes, compare vertices and edges by coordinates, turn face boundary wires into ordered 2D
 * and 3D trim curves, rebuild cylindrical faces as trimmed Eyeshot surfaces, match edges across
 * shapes by their B-spline data, filter shapes by XCAF color and build triangle shells from
 * meshes. Face data flows from GeEdgeLoopsInOrder or GetOuterEdgeLoopsInOrder, which repair each
 * wire, through the curve collectors to the trim-loop builders that the cylinder methods call.
 * Edge matching rests on IsBSplineEqual, so edges that match must share degree, knots and pole
 * count. No state is kept between calls, and most failures are rethrown as a new Exception
 * wrapping the original.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using OCC.BOPAlgo;
using OCC.BRep;
using OCC.BRepAdaptor;
using OCC.BRepAlgoAPI;
using OCC.BRepBndLib;
using OCC.BRepBuilderAPI;
using OCC.BRepExtrema;
using OCC.BRepGProp;
using OCC.gp;
using OCC.GProp;
using OCC.TopAbs;
using OCC.TopoDS;
using OCC.BRepTools;
using OCC.Geom;
using OCC.GeomAPI;
using OCC.Bnd;
using OCC.Geom2d;
using OCC.Geom2dAdaptor;
using g3;
using Line = devDept.Eyeshot.Entities.Line;
using Brep = devDept.Eyeshot.Entities.Brep;
using ICurve = devDept.Eyeshot.Entities.ICurve;
using CylindricalSurface = devDept.Eyeshot.Entities.CylindricalSurface;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using OCC.XCAFDoc;
using OCC.Quantity;
using OCC.TColgp;
using OCC.TopExp;
using OCC.TColStd;
using OCC.IFSelect;
using OCC.ShapeFix;
using OCC.ShapeAnalysis;
using OCC.GeomAdaptor;
using OCC.GeomAbs;
using OCC.Adaptor2d;
using OCC.Adaptor3d;
using Serilog;

namespace MiteVex.LaserTools.OCCT.Extensions
{
    /// <summary>
    /// Holds no fields, so its methods share no state and may be called in any order.
    /// </summary>
    public static class ShapeExtensions
    {
        /// <summary>
        /// Compares by position, not by topological identity. The vertex counts as contained when
        /// any vertex the edge explorer finds lies within Precision.Confusion() of it, so a
        /// separate vertex object at the same coordinates also matches. A reversed or closed edge
        /// behaves the same way because only distances are tested.
        /// </summary>
        public static bool ContainsVertex(this TopoDS_Edge edge, TopoDS_Vertex vertex)
        {
            try
            {
                var pntToFind = BRep_Tool.Pnt(vertex);
                var points = GetAllVertices(edge);
                var pointInEdge = points.Any(vert => pntToFind.Distance(BRep_Tool.Pnt(vert)) <= OCC.Precision.Precision.Confusion());

                return pointInEdge;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not check, if edge contains vertex.", ex);
            }
        }

        /// <summary>
        /// Checks whether both vertices are assigned to the edge. Order of vertices is irrelevant.
        /// </summary>
        /// <param name="edge"></param>
        /// <param name="startVertex"></param>
        /// <param name="endVertex"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static bool ContainsVertices(this TopoDS_Edge edge, TopoDS_Vertex startVertex, TopoDS_Vertex endVertex, double tolerance = 0.001)
        {
            try
            {
                gp_Pnt start = BRep_Tool.Pnt(startVertex);
                gp_Pnt end = BRep_Tool.Pnt(endVertex);
                // GetAllVertices gives the edge's vertices in explorer order, and the test below
                // reads only the first two. An edge for which the explorer yields fewer than two
                // vertices makes the indexing throw, and that surfaces as the wrapped exception.
                List<TopoDS_Vertex> points = GetAllVertices(edge);
                gp_Pnt[] edgePnts = points.Select(v => BRep_Tool.Pnt(v)).ToArray();

                // Both orders are accepted, with each point lying strictly within the tolerance
                // (below 0.001 by default). For example, edge points (0,0,0) and (5,0,0) with
                // start (5,0,0.0004) and end (0,0,0) fail this forward test but pass the swapped
                // one, so the method returns true.
                bool containsVerts = edgePnts[0].Distance(start) < tolerance && edgePnts[1].Distance(end) < tolerance;
                if (!containsVerts && edgePnts[1].Distance(start) < tolerance && edgePnts[0].Distance(end) < tolerance)
                {
                    containsVerts = true;
                }

                return containsVerts;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not check, if edge contains vertex.", ex);
            }
        }

        /// <summary>
        /// Straight-line Euclidean distance between the two vertices' 3D points; the vertices' own
        /// tolerances play no part.
        /// </summary>
        public static double DistanceTo(this TopoDS_Vertex left, TopoDS_Vertex right)
        {
            try
            {
                gp_Pnt leftPnt = BRep_Tool.Pnt(left);
                gp_Pnt rightPnt = BRep_Tool.Pnt(right);
                double distance = leftPnt.Distance(rightPnt);

                return distance;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not calculate vertex distance.", ex);
            }
        }

        /// <summary>
        /// Same distance, measured against a g3 Vector3d whose x, y and z are read as a point. For
        /// example, a vertex at (1,2,2) and the vector (0,0,0) are 3 apart.
        /// </summary>
        public static double DistanceTo(this TopoDS_Vertex left, Vector3d right)
        {
            try
            {
                gp_Pnt leftPnt = BRep_Tool.Pnt(left);
                gp_Pnt rightPnt = new gp_Pnt(right.x, right.y, right.z);
                double distance = leftPnt.Distance(rightPnt);

                return distance;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not calculate vertex distance.", ex);
            }
        }

        /// <summary>
        /// Same two-order test as ContainsVertices, but it also reports which order matched and
        /// returns the edge's vertex objects in explorer order. The forward order is tried first,
        /// so reversed is true only when the forward test failed and the swapped one passed. When
        /// neither test passes, both flags are false. For example, edge points (0,0,0),(10,0,0)
        /// with start (10,0,0) and end (0,0,0) give (true, true, [v0, v1]).
        /// </summary>
        public static (bool right, bool reversed, TopoDS_Vertex[] vertices) EvaluateEdgeByVertices(this TopoDS_Edge edge, TopoDS_Vertex startVertex, TopoDS_Vertex endVertex, double tolerance = 0.001)
        {
            try
            {
                gp_Pnt start = BRep_Tool.Pnt(startVertex);
                gp_Pnt end = BRep_Tool.Pnt(endVertex);
                // The vertex array is returned exactly as found, so callers can index it with the
                // same first/second meaning that the reversed flag refers to.
                TopoDS_Vertex[] edgeVerts = GetAllVertices(edge).ToArray();
                gp_Pnt[] edgePnts = edgeVerts.Select(v => BRep_Tool.Pnt(v)).ToArray();

                bool reversed = false;
                bool containsVerts = edgePnts[0].Distance(start) < tolerance && edgePnts[1].Distance(end) < tolerance;
                if (!containsVerts && edgePnts[1].Distance(start) < tolerance && edgePnts[0].Distance(end) < tolerance)
                {
                    reversed = true;
                    containsVerts = true;
                }

                return (containsVerts, reversed, edgeVerts);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not check, if edge contains vertex.", ex);
            }
        }

        /// <summary>
        /// Get all compounds contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Compound> GetAllCompounds(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_Compound> ret = new List<TopoDS_Compound>();
                // Exploration stops at a shape of the requested type, so a compound input yields a
                // one-item list holding the shape itself; nested compounds are not listed
                // separately.
                var compExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_COMPOUND);
                while (compExplorer.More())
                {
                    ret.Add(TopoDS.ToCompound(compExplorer.Current()));
                    compExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get compounds.", ex);
            }
        }

        /// <summary>
        /// Get all compound solids contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_CompSolid> GetAllCompSolids(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_CompSolid> ret = new List<TopoDS_CompSolid>();
                var compSolidExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_COMPSOLID);
                while (compSolidExplorer.More())
                {
                    ret.Add(TopoDS.ToCompSolid(compSolidExplorer.Current()));
                    compSolidExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get compound solids.", ex);
            }
        }

        /// <summary>
        /// Get all edges contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Edge> GetAllEdges(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_Edge> ret = new List<TopoDS_Edge>();
                // The explorer does not merge shared sub-shapes, so an edge bounding two faces is
                // reported once per face. A box therefore yields 24 edges, not 12, and callers
                // that need unique edges must deduplicate them, for example with IsSame.
                var edgeExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE);
                while (edgeExplorer.More())
                {
                    ret.Add(TopoDS.ToEdge(edgeExplorer.Current()));
                    edgeExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get eges.", ex);
            }
        }

        /// <summary>
        /// Get all faces contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Face> GetAllFaces(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_Face> ret = new List<TopoDS_Face>();
                // A face shared by several shells is likewise listed once per occurrence, each
                // time with the orientation it has in that occurrence.
                var faceExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_FACE);
                while (faceExplorer.More())
                {
                    ret.Add(TopoDS.ToFace(faceExplorer.Current()));
                    faceExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get faces.", ex);
            }
        }

        /// <summary>
        /// Get all shells contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Shell> GetAllShells(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_Shell> ret = new List<TopoDS_Shell>();
                var shellExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_SHELL);
                while (shellExplorer.More())
                {
                    ret.Add(TopoDS.ToShell(shellExplorer.Current()));
                    shellExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get shells.", ex);
            }
        }

        /// <summary>
        /// Get all solids contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Solid> GetAllSolids(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_Solid> ret = new List<TopoDS_Solid>();
                // Solids are found at any depth below compounds or compsolids, in the explorer's
                // depth-first order.
                var solidExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_SOLID);
                while (solidExplorer.More())
                {
                    ret.Add(TopoDS.ToSolid(solidExplorer.Current()));
                    solidExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get solids.", ex);
            }
        }

        /// <summary>
        /// Get all vertices contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Vertex> GetAllVertices(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_Vertex> ret = new List<TopoDS_Vertex>();
                // Every edge reports both of its vertices, and shared vertices repeat once per
                // occurrence, so a box gives 48 entries for its 8 corners. The vertex checks above
                // call this on a single edge, where it normally yields that edge's two end
                // vertices.
                var vertExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_VERTEX);
                while (vertExplorer.More())
                {
                    ret.Add(TopoDS.ToVertex(vertExplorer.Current()));
                    vertExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get vertices.", ex);
            }
        }

        /// <summary>
        /// Get all wires contained in a shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Wire> GetAllWires(this TopoDS_Shape shape)
        {
            try
            {
                List<TopoDS_Wire> ret = new List<TopoDS_Wire>();
                // Each face contributes its own wires, so a face with one hole adds two entries.
                var wireExplorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_WIRE);
                while (wireExplorer.More())
                {
                    ret.Add(TopoDS.ToWire(wireExplorer.Current()));
                    wireExplorer.Next();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get wires.", ex);
            }
        }

        /// <summary>
        /// Get explorer for desired sub-shapes.
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="shapeType"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static TopExp_Explorer GetExplorer(this TopoDS_Shape shape, TopAbs_ShapeEnum shapeType)
        {
            try
            {
                // Returns the explorer already positioned on the first match; the caller moves it
                // with More(), Current() and Next().
                return new TopExp_Explorer(shape, shapeType);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get TopExp_Explorer for shape type \"" + shapeType.ToString() + "\"", ex);
            }
        }

        /// <summary>
        /// Get edges of a face.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<List<TopoDS_Edge>> GeEdgeLoopsInOrder(this TopoDS_Face face)
        {
            // Produces one edge list per wire of the face, in the order the wire explorer finds
            // the wires; nothing here marks which list is the outer boundary. Each wire is first
            // repaired against the face with ShapeFix_Wire, and its edges are then read in the
            // order stored in the repaired wire. That order is what makes the loops usable as
            // ordered trim sequences further down the chain.
            List<List<TopoDS_Edge>> edgeLoops = new List<List<TopoDS_Edge>>();
            var wireExpl = new TopExp_Explorer(face, TopAbs_ShapeEnum.TopAbs_WIRE);

            var stv = new ShapeAnalysis_ShapeTolerance();
            var minimalTolerance = stv.Tolerance(face, -1);
            // Tolerance mode 1 returns the largest tolerance found on the face's sub-shapes, and
            // mode -1 the smallest. The largest is passed as the working precision of the wire
            // repair, so the repair uses the coarsest tolerance already present on the face.
            var maximalTolerance = stv.Tolerance(face, 1);

            while (wireExpl.More())
            {
                var wire = TopoDS.ToWire(wireExpl.Current());
                // The wire is repaired in the context of this face, including its edge order and
                // connectivity. Wire() then returns the resulting wire, which is the one explored
                // below.
                var sFix_wire = new ShapeFix_Wire(wire, face, maximalTolerance);
                sFix_wire.Perform();
                var fixed_wire = sFix_wire.Wire();
                // A plain TopExp_Explorer on the wire yields each edge with its orientation inside
                // the wire. The pcurve and 3D curve lookups made later on these edges depend on
                // that orientation.
                TopExp_Explorer edgeExplorer = new TopExp_Explorer(fixed_wire, TopAbs_ShapeEnum.TopAbs_EDGE);
                List<TopoDS_Edge> edges = new List<TopoDS_Edge>();
                while (edgeExplorer.More())
                {
                    TopoDS_Edge edge = TopoDS.ToEdge(edgeExplorer.Current());
                    edges.Add(edge);
                    edgeExplorer.Next();
                }
                // A wire without edges still adds an empty list, so the number of lists always
                // equals the number of wires the explorer reports.
                edgeLoops.Add(edges);
                wireExpl.Next();
            }

            return edgeLoops;
        }


        /// <summary>
        /// Get edges of outer wire (loop) of a face.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<TopoDS_Edge> GetOuterEdgeLoopsInOrder(this TopoDS_Face face)
        {
            List<TopoDS_Edge> outerEdgeLoop = new List<TopoDS_Edge>();

            // BRepTools.OuterWire picks the face's outer boundary. The remaining steps repeat
            // GeEdgeLoopsInOrder for that single wire but return a flat edge list instead of a
            // list of loops.
            TopoDS_Wire outerWire = BRepTools.OuterWire(face);

            var stv = new ShapeAnalysis_ShapeTolerance();
            var minimalTolerance = stv.Tolerance(face, -1);
            var maximalTolerance = stv.Tolerance(face, 1);

            var sFix_wire = new ShapeFix_Wire(outerWire, face, maximalTolerance);
            sFix_wire.Perform();
            var fixed_wire = sFix_wire.Wire();
            TopExp_Explorer outerWireExplorer = new TopExp_Explorer(fixed_wire, TopAbs_ShapeEnum.TopAbs_EDGE);
            while (outerWireExplorer.More())
            {
                TopoDS_Edge edge = TopoDS.ToEdge(outerWireExplorer.Current());
                outerEdgeLoop.Add(edge);
                outerWireExplorer.Next();
            }

            return outerEdgeLoop;
        }

        /// <summary>
        /// Get 2D parametric curves of ordered edge loops. The trimming information of the parameteric curves is maintained.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static List<List<Geom2d_Curve>> GetOrderedEdgeLoopTrimmedParametricCurves(this TopoDS_Face face)
        {
            // Each pcurve from GetOrderedEdgeLoopParametricCurves is passed to Trimmed with its
            // edge's parameter range [fp, lp], and loop structure and edge order are kept. Edges
            // with no pcurve on the face were already dropped by that method.
            var pcrvs = GetOrderedEdgeLoopParametricCurves(face);

            List<List<Geom2d_Curve>> pcurves = new List<List<Geom2d_Curve>>();
            foreach (var ec in pcrvs)
            {
                List<Geom2d_Curve> loopCurves = new List<Geom2d_Curve>();
                foreach (var edgeCrvs in ec)
                {
                    Geom2d_Curve curve = edgeCrvs.crv.Trimmed(edgeCrvs.fp, edgeCrvs.lp);
                    loopCurves.Add(curve);
                }
                pcurves.Add(loopCurves);
            }
            return pcurves;
        }

        /// <summary>
        /// Get 2D parameteric Bspline curves of ordered edge loops. The trimming information of the parameteric curves is maintained.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static List<List<Geom2d_BSplineCurve>> GetOrderedEdgeLoopTrimmedParametricBSplineCurves(this TopoDS_Face face)
        {
            // Follows the same loop walk as the trimmed-curve version, but produces B-spline
            // curves through ToBSplineCurveData, with line curves taking a separate branch from
            // all other curve types.
            var pcrvs = GetOrderedEdgeLoopParametricCurves(face);

            List<List<Geom2d_BSplineCurve>> pcurves = new List<List<Geom2d_BSplineCurve>>();
            foreach (var ec in pcrvs)
            {
                List<Geom2d_BSplineCurve> loopCurves = new List<Geom2d_BSplineCurve>();
                foreach (var edgeCrvs in ec)
                {
                    //trim curve first to get the full representation
                    Geom2d_Curve curve = edgeCrvs.crv.Trimmed(edgeCrvs.fp, edgeCrvs.lp);

                    //if the type is anything but a line then invoke the method trimmed on the BSplineCurve to get the same orientation
                    Geom2dAdaptor_Curve bsc = new Geom2dAdaptor_Curve(curve);
                    // The curve type is read through an adaptor on the trimmed curve, and only a
                    // line result takes the else branch.
                    GeomAbs_CurveType type = bsc.GetCurveType();
                    var curveBsplineData = edgeCrvs.crv.ToBSplineCurveData(edgeCrvs.fp, edgeCrvs.lp);
                    if (type != GeomAbs_CurveType.GeomAbs_Line)
                    {
                        // Non-line curves are trimmed again to the domain range that
                        // ToBSplineCurveData reports together with the converted curve.
                        loopCurves.Add(curveBsplineData.curve.Trimmed(curveBsplineData.domainMin, curveBsplineData.domainMax));
                    }
                    else
                    {
                        // For a line, the converted curve from ToBSplineCurveData is used as
                        // returned, without a second trim.
                        loopCurves.Add(curveBsplineData.curve);
                    }

                }
                pcurves.Add(loopCurves);
            }
            return pcurves;
        }

        /// <summary>
        /// Get 3D parameteric Bspline curves of ordered edge loops. The trimming information of the parameteric curves is maintained.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static List<List<Geom_BSplineCurve>> GetOrderedEdgeLoopTrimmedSpatialBSplineCurves(this TopoDS_Face face)
        {
            // The loops come from GetOrderedEdgeLoopSpatialBSplineCurves, which asks for the outer
            // loop only. This result therefore holds exactly one list even for faces with holes,
            // unlike the parametric chain, which gives one list per wire.
            var pcrvs = GetOrderedEdgeLoopSpatialBSplineCurves(face);

            List<List<Geom_BSplineCurve>> spatialBSplineCurves = new List<List<Geom_BSplineCurve>>();
            foreach (var ec in pcrvs)
            {
                spatialBSplineCurves.Add(ec.Trimmed());
            }
            return spatialBSplineCurves;
        }

        /// <summary>
        /// Get parameteric trim loops as 2D curves in Eyeshot format.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static List<List<devDept.Eyeshot.Entities.Curve>> GetParametricTrimLoops(this TopoDS_Face face)
        {
            List<List<devDept.Eyeshot.Entities.Curve>> trimmingLoops = new List<List<devDept.Eyeshot.Entities.Curve>>();
            // Gives one Eyeshot curve list per wire of the face, built from the 2D B-spline trim
            // curves in edge order. These curves live in the surface's (u, v) parameter space, not
            // in model space.
            var pcurveLoops = face.GetOrderedEdgeLoopTrimmedParametricBSplineCurves();
            foreach (var tl in pcurveLoops)
            {
                trimmingLoops.Add(tl.ToCurves());
            }
            return trimmingLoops;
        }

        /// <summary>
        /// Get spatial trim loops as 3D curves in Eyeshot format.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static List<List<devDept.Eyeshot.Entities.Curve>> GetSpatialTrimLoops(this TopoDS_Face face)
        {
            List<List<devDept.Eyeshot.Entities.Curve>> trimmingLoops = new List<List<devDept.Eyeshot.Entities.Curve>>();
            // Spatial loops come from the outer-loop-only chain, so the returned list always has
            // exactly one entry: the 3D outer boundary converted to Eyeshot B-splines.
            var beziersLoops = face.GetOrderedEdgeLoopTrimmedSpatialBSplineCurves();
            foreach (var tl in beziersLoops)
            {
                trimmingLoops.Add(tl.ToEyeshotBSplines());
            }
            return trimmingLoops;
        }

        /// <summary>
        /// Get the ordered edge loops as parametric curves. Additionally the trim parameters are supplied.
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static List<List<(Geom2d_Curve crv, double fp, double lp)>> GetOrderedEdgeLoopParametricCurves(this TopoDS_Face face)
        {
            List<List<(Geom2d_Curve crv, double fp, double lp)>> parametricEdgeCurveCollection = new List<List<(Geom2d_Curve crv, double fp, double lp)>>();
            // Loops come from GeEdgeLoopsInOrder, so every wire of the face gives one list, and
            // edges keep the order of the repaired wire.
            var edgeLoops = face.GeEdgeLoopsInOrder();
            foreach (var edgeLoop in edgeLoops)
            {
                List<(Geom2d_Curve crv, double fp, double lp)> orderedParametricCurves = new List<(Geom2d_Curve crv, double fp, double lp)>();
                foreach (var edge in edgeLoop)
                {
                    double firstParam = 0d;
                    double lastParam = 0d;
                    // CurveOnSurface returns the edge's pcurve on this face and fills firstParam
                    // and lastParam with the edge's range on it. For an edge that appears twice in
                    // a wire with opposite orientations, as a cylinder seam does, the orientation
                    // decides which of its two pcurves is returned.
                    var crvs = BRep_Tool.CurveOnSurface(edge, face, ref firstParam, ref lastParam);
                    // Edges without a pcurve on this face are left out, so a list can hold fewer
                    // entries than its loop has edges, and indexes need not line up with
                    // GeEdgeLoopsInOrder.
                    if (crvs != null)
                    {
                        orderedParametricCurves.Add((crvs, firstParam, lastParam));
                    }
                }
                parametricEdgeCurveCollection.Add(orderedParametricCurves);
            }
            return parametricEdgeCurveCollection;
        }

        /// <summary>
        /// Get the ordered edge loops as spatial curves. Additionally the trim parameters are supplied.
        /// </summary>
        /// <param name="face"></param>
        /// <param name="outerLoopOnly"></param>
        /// <returns></returns>
        public static List<List<(Geom_Curve crv, double fp, double lp)>> GetOrderedEdgeLoopSpatialCurves(this TopoDS_Face face, bool outerLoopOnly = true)
        {
            List<List<(Geom_Curve crv, double fp, double lp)>> parametricEdgeCurveCollection = new List<List<(Geom_Curve crv, double fp, double lp)>>();
            // With the default outerLoopOnly, the result always holds exactly one list, for the
            // outer wire. Otherwise it holds one list per wire, as GeEdgeLoopsInOrder returns
            // them.
            if (outerLoopOnly)
            {
                List<TopoDS_Edge> edgeLoops = face.GetOuterEdgeLoopsInOrder();
                List<(Geom_Curve crv, double fp, double lp)> orderedParametricCurves = new List<(Geom_Curve crv, double fp, double lp)>();
                foreach (var edge in edgeLoops)
                {
                    double firstParam = 0d;
                    double lastParam = 0d;
                    // BRep_Tool.Curve gives the edge's 3D curve and its parameter range, or null
                    // for an edge that has no 3D curve, such as a degenerated edge. Such edges are
                    // not added to the loop.
                    var crvs = BRep_Tool.Curve(edge, ref firstParam, ref lastParam);
                    if (crvs != null && crvs.DynamicType().Name() == "Geom_Circle")
                    {
                        var cclye = new Geom_Circle(OCC.Standard.Standard_Transient.getCPtr(crvs).Handle, false);
                        {
                            gp_Circ _Circ = cclye.Circ();
                            OCC.gp.gp_Ax1 _Axis = cclye.Axis();
                            OCC.gp.gp_Pnt _Location = cclye.Location();
                            OCC.gp.gp_Ax2 _Position = cclye.Position();
                            double _Radius = cclye.Radius();
                            OCC.gp.gp_Ax1 _XAxis = cclye.XAxis();
                            OCC.gp.gp_Ax1 _YAxis = cclye.YAxis();
                        }
                    }
                    if (crvs != null)
                    {
                        orderedParametricCurves.Add((crvs, firstParam, lastParam));
                    }
                }
                parametricEdgeCurveCollection.Add(orderedParametricCurves);
            }
            else
            {
                // Every wire takes the same path as the outer-wire branch and gives its own list
                // of (curve, first, last) entries.
                List<List<TopoDS_Edge>> edgeLoops = face.GeEdgeLoopsInOrder();
                foreach (var edgeLoop in edgeLoops)
                {
                    List<(Geom_Curve crv, double fp, double lp)> orderedParametricCurves = new List<(Geom_Curve crv, double fp, double lp)>();
                    foreach (var edge in edgeLoop)
                    {
                        double firstParam = 0d;
                        double lastParam = 0d;
                        var crvs = BRep_Tool.Curve(edge, ref firstParam, ref lastParam);
                        if (crvs != null)
                        {
                            orderedParametricCurves.Add((crvs, firstParam, lastParam));
                        }

                    }
                    parametricEdgeCurveCollection.Add(orderedParametricCurves);
                }
            }

            return parametricEdgeCurveCollection;
        }

        /// <summary>
        /// Test function to directly transform any curve with extandable definition to a curve with BSpline representation. All other curves remain the same.
        /// </summary>
        /// <param name="curve"></param>
        /// <returns></returns>
        private static Geom_Curve TransformCurveTo3D(Geom_Curve curve)
        {
            if (curve is Geom_BSplineCurve || curve is Geom_BezierCurve || curve is Geom_Line)
            {
                return curve;
            }

            GeomAdaptor_Curve adaptor_Curve = new GeomAdaptor_Curve(curve);
            Geom_Curve g3dcv = adaptor_Curve.Curve();
            return g3dcv;
        }


        /// <summary>
        /// Calls GetOrderedEdgeLoopSpatialCurves with its default, the outer loop only, so the
        /// result holds one list. Each loop is handed whole to ToBSplineCurvesData, which produces
        /// that loop's (curve, first, last) entries.
        /// </summary>
        public static List<List<(Geom_BSplineCurve crv, double fp, double lp)>> GetOrderedEdgeLoopSpatialBSplineCurves(this TopoDS_Face face)
        {
            List<List<(Geom_BSplineCurve crv, double fp, double lp)>> bsplineCurveCollection = new List<List<(Geom_BSplineCurve crv, double fp, double lp)>>();
            var curveCollection = face.GetOrderedEdgeLoopSpatialCurves();
            foreach (var loop in curveCollection)
            {
                bsplineCurveCollection.Add(loop.ToBSplineCurvesData());
            }
            return bsplineCurveCollection;
        }

        /// <summary>
        /// Maps every face the explorer yields, cylindrical or not, and gives non-cylindrical faces
        /// three empty lists. The test used here is a type check on the stored surface;
        /// ToCylindricalTrimmedSurfaceBreps then checks the adaptor's surface type again and
        /// returns empty lists when that is not a cylinder.
        /// </summary>
        public static Dictionary<TopoDS_Face, (List<Brep> ssBrep, List<ICurve> paraTrim, List<ICurve> spatialTrim)> GetCylindricalFacesBreps(this TopoDS_Shape brep)
        {
            Dictionary<TopoDS_Face, (List<Brep> ssBrep, List<ICurve> paraTrim, List<ICurve> spatialTrim)> cylSurfaceDict = new Dictionary<TopoDS_Face, (List<Brep> ssBrep, List<ICurve> paraTrim, List<ICurve> spatialTrim)>();
            var faces = brep.GetAllFaces();
            foreach (var face in faces)
            {
                Geom_Surface surface = BRep_Tool.Surface(face);
                BRepAdaptor_Surface adaptor = new BRepAdaptor_Surface(face);
                if (surface is Geom_CylindricalSurface ssurf)
                {
                    var subSurfaceBreps = face.ToCylindricalTrimmedSurfaceBreps(out List<ICurve> parametricTrimCurves, out List<ICurve> spatialTrimCurves);
                    cylSurfaceDict.Add(face, (subSurfaceBreps, parametricTrimCurves, spatialTrimCurves));
                }
                else
                {
                    cylSurfaceDict.Add(face, (new List<Brep>(), new List<ICurve>(), new List<ICurve>()));
                }

            }
            return cylSurfaceDict;
        }

        /// <summary>
        /// Works like GetCylindricalFacesBreps, but non-cylindrical faces map to (null, null, null)
        /// instead of empty lists, so callers must test for null. A face counts as cylindrical when
        /// either the adaptor reports a cylinder or the stored surface is a
        /// Geom_CylindricalSurface.
        /// </summary>
        public static Dictionary<TopoDS_Face, (Geom_CylindricalSurface cylSurface, List<ICurve> paraTrim, List<ICurve> spatialTrim)> GetCylindricalOccFacesInfo(this TopoDS_Shape brep)
        {
            Dictionary<TopoDS_Face, (Geom_CylindricalSurface cylSurface, List<ICurve> paraTrim, List<ICurve> spatialTrim)> cylSurfaceDict = new Dictionary<TopoDS_Face, (Geom_CylindricalSurface cylSurface, List<ICurve> paraTrim, List<ICurve> spatialTrim)>();
            var faces = brep.GetAllFaces();
            foreach (var face in faces)
            {
                Geom_Surface surface = BRep_Tool.Surface(face);
                BRepAdaptor_Surface adaptor = new BRepAdaptor_Surface(face);
                if (adaptor.GetSurfaceType() == GeomAbs_SurfaceType.GeomAbs_Cylinder || surface is Geom_CylindricalSurface ssurf)
                {
                    var cylSurface = face.GetCylindricalTrimmedOccSurface(out List<ICurve> parametricTrimCurves, out List<ICurve> spatialTrimCurves);
                    cylSurfaceDict.Add(face, (cylSurface, parametricTrimCurves, spatialTrimCurves));
                }
                else
                {
                    cylSurfaceDict.Add(face, (null, null, null));
                }

            }
            return cylSurfaceDict;
        }

        /// <summary>
        /// Converts each Eyeshot trimmed cylinder from ToCylindricalTrimmedSurfaces to a Brep. A
        /// non-cylindrical face gives an empty list and empty out lists, so the out parameters are
        /// always assigned and never null.
        /// </summary>
        public static List<Brep> ToCylindricalTrimmedSurfaceBreps(this TopoDS_Face face, out List<ICurve> parametricTrimCurves, out List<ICurve> spatialTrimCurves)
        {
            var breps = new List<Brep>();
            //https://dev.opencascade.org/index.php?q=node/1096#BRep_Tool_Surface
            Geom_Surface surface = BRep_Tool.Surface(face);
            BRepAdaptor_Surface adaptor = new BRepAdaptor_Surface(face);
            if (adaptor.GetSurfaceType() == GeomAbs_SurfaceType.GeomAbs_Cylinder)
            {
                var ssSurfs = face.ToCylindricalTrimmedSurfaces(out parametricTrimCurves, out spatialTrimCurves);
                var brepLst = ssSurfs.ToList().ConvertAll(ts => ts.ConvertToBrep());
                breps.AddRange(brepLst);
            }
            else
            {
                parametricTrimCurves = new List<ICurve>();
                spatialTrimCurves = new List<ICurve>();
            }
            return breps;
        }

        /// <summary>
        /// Rebuilds a cylindrical face as Eyeshot surfaces. The cylinder's axis, x direction and
        /// radius define an Eyeshot CylindricalSurf, which is then cut by the face's parametric
        /// trim loops. Both out lists hold one CompositeCurve per loop: the parametric list has one
        /// per wire, and the spatial list has only the outer loop. For any other surface type, both
        /// lists are empty and no surface is returned.
        /// </summary>
        public static List<CylindricalSurface> ToCylindricalTrimmedSurfaces(this TopoDS_Face face, out List<ICurve> parametricTrimCurves, out List<ICurve> spatialTrimCurves)
        {
            var cylindricTrimmedSurfaces = new List<CylindricalSurface>();
            //https://dev.opencascade.org/index.php?q=node/1096#BRep_Tool_Surface
            Geom_Surface surface = BRep_Tool.Surface(face);
            BRepAdaptor_Surface adaptor = new BRepAdaptor_Surface(face);
            if (adaptor.GetSurfaceType() == GeomAbs_SurfaceType.GeomAbs_Cylinder)
            {
                // BRepAdaptor_Surface applies the face location, so the axis and x direction taken
                // from this cylinder are in model space even when the stored surface carries a
                // placement.
                var cyl = adaptor.Cylinder();
                Geom_CylindricalSurface cylinder = surface as Geom_CylindricalSurface;
                var r1 = cyl.Radius();
                gp_Ax1 ax = cyl.Axis();
                gp_Ax3 pos = cyl.Position();
                // Each trim loop becomes one CompositeCurve, so loops stay separate. Only the
                // parametric loops are passed to GetSurface below; the spatial loops are handed
                // back to the caller untouched.
                parametricTrimCurves = face.GetParametricTrimLoops().ConvertAll<devDept.Eyeshot.Entities.ICurve>(tl => new devDept.Eyeshot.Entities.CompositeCurve(tl));
                spatialTrimCurves = face.GetSpatialTrimLoops().ConvertAll<devDept.Eyeshot.Entities.ICurve>(tl => new devDept.Eyeshot.Entities.CompositeCurve(tl));

                devDept.Geometry.CylindricalSurf cylE = new devDept.Geometry.CylindricalSurf(ax.Location().ToPoint3D(), ax.Direction().ToVector3D(), pos.XDirection().ToVector3D(), r1, 0);
                // Any item from GetSurface that is not a CylindricalSurface becomes null through
                // the as cast, so the list can then contain null entries.
                var lst = cylE.GetSurface(parametricTrimCurves, false).ToList().ConvertAll<devDept.Eyeshot.Entities.CylindricalSurface>(cs => cs as devDept.Eyeshot.Entities.CylindricalSurface);
                cylindricTrimmedSurfaces.AddRange(lst);
            }
            else
            {
                parametricTrimCurves = new List<ICurve>();
                spatialTrimCurves = new List<ICurve>();
            }
            return cylindricTrimmedSurfaces;
        }

        /// <summary>
        /// Returns a fresh, untrimmed Geom_CylindricalSurface built from the adaptor's cylinder,
        /// with the trim curves supplied separately. Unlike ToCylindricalTrimmedSurfaces, the out
        /// lists are flattened: loop boundaries are lost and each edge curve is one item. The
        /// parametric curves cover all wires, while the spatial ones cover only the outer loop. A
        /// non-cylindrical face returns null with two empty lists.
        /// </summary>
        public static Geom_CylindricalSurface GetCylindricalTrimmedOccSurface(this TopoDS_Face face, out List<ICurve> parametricTrimCurves, out List<ICurve> spatialTrimCurves)
        {
            //https://dev.opencascade.org/index.php?q=node/1096#BRep_Tool_Surface
            Geom_Surface surface = BRep_Tool.Surface(face);
            BRepAdaptor_Surface adaptor = new BRepAdaptor_Surface(face);
            if (adaptor.GetSurfaceType() == GeomAbs_SurfaceType.GeomAbs_Cylinder)
            {
                // The cylinder is built from the adaptor's, since the stored surface may be a
                // trimmed or otherwise wrapped cylinder.
                var cyl = adaptor.Cylinder();
                Geom_CylindricalSurface cylinder = new Geom_CylindricalSurface(cyl);
                var tp = surface.DynamicType();
                var name = tp.Name();
                var parametricTrimLoops = face.GetParametricTrimLoops();
                var spatialTrimLoops = face.GetSpatialTrimLoops();
                var r1 = cylinder.Radius();
                gp_Ax1 ax = cylinder.Axis();
                gp_Ax3 pos = cylinder.Position();


                parametricTrimCurves = parametricTrimLoops.SelectMany(tls => tls.ConvertAll(tl => tl as devDept.Eyeshot.Entities.ICurve)).ToList();
                spatialTrimCurves = spatialTrimLoops.SelectMany(tls => tls.ConvertAll(tl => tl as devDept.Eyeshot.Entities.ICurve)).ToList();

                return cylinder;
            }
            else
            {
                parametricTrimCurves = new List<ICurve>();
                spatialTrimCurves = new List<ICurve>();
                return null;
            }
        }

        /// <summary>
        /// Keeps the faces for which the color tool reports a generic color. GetColor returns
        /// whether such a color is assigned and writes it into the passed color variable, so the
        /// returned flag alone decides inclusion. A face whose lookup throws is skipped and the
        /// loop carries on with the next face; the outer catch only wraps failures outside that
        /// per-face handling.
        /// </summary>
        public static List<TopoDS_Face> GetFilteredFacesByColor(this List<TopoDS_Face> shapes, XCAFDoc_ColorTool colTool, Quantity_Color faceFilterCol)
        {
            bool callAgainWithoutChecking = false;
            try
            {
                List<TopoDS_Face> retFaces = new List<TopoDS_Face>();
                XCAFDoc_ColorType colType = XCAFDoc_ColorType.XCAFDoc_ColorGen;
                foreach (var shape in shapes)
                {
                    try
                    {
                        bool getCol = colTool.GetColor(shape, colType, ref faceFilterCol);
                        if (getCol)
                        {
                            retFaces.Add(shape);
                        }
                    }
                    catch (Exception)
                    {
                        callAgainWithoutChecking = true;
                    }
                }
                return retFaces;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not filter faces by color.", ex);
            }
        }

        /// <summary>
        /// Applies the same flag-based filter to any shape type, but asks IsSet first and calls
        /// GetColor only when that is true, with filterCol receiving the found color. An exception
        /// from either call for any shape aborts the whole filter and is rethrown wrapped.
        /// </summary>
        public static List<TopoDS_Shape> GetFilteredShapesByColor(this List<TopoDS_Shape> shapes, XCAFDoc_ColorTool colTool, Quantity_Color filterCol)
        {
            try
            {
                List<TopoDS_Shape> retFaces = new List<TopoDS_Shape>();
                XCAFDoc_ColorType colType = XCAFDoc_ColorType.XCAFDoc_ColorGen;
                foreach (var shape in shapes)
                {
                    bool couldSetCol = colTool.IsSet(shape, colType);
                    if (couldSetCol)
                    {
                        bool getCol = colTool.GetColor(shape, colType, ref filterCol);
                        if (getCol)
                        {
                            retFaces.Add(shape);
                        }
                    }
                }
                return retFaces;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not filter shapes by color.", ex);
            }
        }

        /// <summary>
        /// Finds the edges of brep whose B-spline form equals that of an edge in the given
        /// compound. Unless alreadyConverted is true, brep is first run through
        /// BRepBuilderAPI_NurbsConvert. Matching uses IsBSplineEqual with Precision.Confusion(), so
        /// edges match only when degree, knots, multiplicities, weights and poles agree almost
        /// exactly.
        /// </summary>
        public static List<TopoDS_Edge> GetMatchingEdges(this TopoDS_Shape brep, TopoDS_Compound edges, bool alreadyConverted)
        {
            List<TopoDS_Edge> matchingEdges = new List<TopoDS_Edge>();
            try
            {
                //the brep edges may differ in trims from a results edge even when they are the same.
                //To impove matching we convert to nurbs representation, where only the poles are equal and check them.
                BRepBuilderAPI_NurbsConvert nurbsConv = new BRepBuilderAPI_NurbsConvert();
                if (alreadyConverted == false)
                {
                    nurbsConv.Perform(brep);
                }

                // With alreadyConverted, the shape is taken as it is. Otherwise the conversion
                // must report IsDone, or the method returns the empty list without comparing
                // anything.
                if (alreadyConverted || nurbsConv.IsDone())
                {
                    var convertedBrep = alreadyConverted ? brep : nurbsConv.Shape();
                    List<TopoDS_Edge> brepEdges = convertedBrep.GetAllEdges();
                    // Edges on both sides are turned into B-splines before comparison. The brep's
                    // edges stay as dictionary keys, so a match can return the edge itself.
                    List<Geom_BSplineCurve> toCompareSplines = edges.GetAllEdges().EdgesToBSplines();
                    Dictionary<TopoDS_Edge, Geom_BSplineCurve> brepBsplineDict = brepEdges.EdgesToBSplineDict();
                    // The loop runs backwards so that RemoveAt on the current index does not shift
                    // entries still to be visited. Each compared spline takes the first equal brep
                    // edge in dictionary order. Brep edges are never removed, so two compared
                    // splines can return the same brep edge, and results come out in reverse order
                    // of the compound's edges.
                    for (int tsIt = toCompareSplines.Count - 1; tsIt >= 0; tsIt--)
                    {
                        var toCompareSpline = toCompareSplines[tsIt];
                        foreach (KeyValuePair<TopoDS_Edge, Geom_BSplineCurve> spline in brepBsplineDict)
                        {
                            if (spline.Value.IsBSplineEqual(toCompareSpline, OCC.Precision.Precision.Confusion()))
                            {
                                toCompareSplines.RemoveAt(tsIt);
                                matchingEdges.Add(spline.Key);
                                break;
                            }
                        }
                    }
                }

                return matchingEdges;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not find matching edges.", ex);
            }
        }

        /// <summary>
        /// Matches each given spline to an edge of the NURBS-converted brep and also returns the
        /// corresponding edge of the unconverted brep. The result is (converted edges matched,
        /// original edges matched, converted shape). The converted shape is null when conversion
        /// was not done and is brep itself when alreadyConverted is true.
        /// </summary>
        public static (List<TopoDS_Edge>, List<TopoDS_Edge>, TopoDS_Shape convertedBrep) GetMatchingEdges(this TopoDS_Shape brep, List<Geom_BSplineCurve> allSplinesToMatch, bool alreadyConverted)
        {
            List<TopoDS_Edge> matchingEdges = new List<TopoDS_Edge>();
            List<TopoDS_Edge> matchingCircleEdgesReversed = new List<TopoDS_Edge>();
            int notFound = 0;

            Dictionary<TopoDS_Edge, TopoDS_Shape> originalEdges = new Dictionary<TopoDS_Edge, TopoDS_Shape>();
            try
            {
                //the brep edges may differ in trims from a results edge even when they are the same.
                //To impove matching we convert to nurbs representation, where only the poles are equal and check them.
                TopoDS_Shape convertedBrep = null;
                BRepBuilderAPI_NurbsConvert nurbsConv = new BRepBuilderAPI_NurbsConvert();
                if (alreadyConverted == false)
                {
                    // The second argument makes the conversion work on a copy of the geometry, so
                    // brep keeps its own curves and surfaces.
                    nurbsConv.Perform(brep, true);
                }

                if (alreadyConverted || nurbsConv.IsDone())
                {
                    convertedBrep = alreadyConverted ? brep : nurbsConv.Shape();

                    // Original edges are read from brep and converted ones from the conversion
                    // result, so the map built next can lead from a converted edge back to its
                    // source edge.
                    List<TopoDS_Edge> originalBrepEdges = brep.GetAllEdges();
                    List<TopoDS_Edge> brepEdges = convertedBrep.GetAllEdges();
                    Dictionary<TopoDS_Edge, Geom_BSplineCurve> brepBsplineDict = brepEdges.EdgesToBSplineDict();
                    // The map is filled only after a conversion done here. With alreadyConverted
                    // it stays empty, so no spline can set foundMatch, the second list stays empty
                    // and every spline goes through the reversed pass.
                    if (!alreadyConverted)
                    {
                        foreach (var brpEdge in originalBrepEdges)
                        {
                            //NurbsConvert maintains a map of the original and modified shapes
                            TopoDS_Shape origin = nurbsConv.ModifiedShape(brpEdge);
                            if (origin.IsNull() == false && origin != null)
                            {
                                originalEdges.Add(TopoDS.ToEdge(origin), brpEdge);
                            }
                        }
                    }

                    // Here the tolerance is 0.1 for poles and weights and
                    // Precision.Parametric(0.1) for knots, much looser than the Confusion()
                    // tolerance of the compound overload.
                    for (int tsIt = 0; tsIt < allSplinesToMatch.Count; tsIt++)
                    {
                        //note: all splines are already trimmed we dont need to do this again here.
                        var curSpline = allSplinesToMatch[tsIt];
                        bool foundMatch = false;
                        int smbsIt = -1;
                        foreach (KeyValuePair<TopoDS_Edge, Geom_BSplineCurve> spline in brepBsplineDict)
                        {
                            smbsIt++;
                            // A B-spline match first adds the converted edge. The pair counts as
                            // found only when the map also yields an original edge via IsSame
                            // (same TShape and location) or IsEqual (also same orientation).
                            // Otherwise the search continues through the remaining brep edges, so
                            // the first list can gain entries with no partner in the second, and
                            // the two lists need not align by index.
                            if (spline.Value.IsBSplineEqual(curSpline, 0.1))
                            {
                                //the match is compared in the after converted edges.
                                matchingEdges.Add(spline.Key);

                                //the compound and the brep have no common siblings.
                                //Thus we find all changes (IsSame or IsEqual) in the origin edges, where the after converted edges are modified from.
                                //This way we will get the information to use in the compound calling method getMatchingTopoDsEdges.
                                foreach (var modifiedEdge in originalEdges.Keys)
                                {
                                    if (modifiedEdge.IsSame(spline.Key))
                                    {
                                        foundMatch = true;
                                        matchingCircleEdgesReversed.Add(TopoDS.ToEdge(originalEdges[modifiedEdge]));
                                        break;
                                    }
                                    else if (modifiedEdge.IsEqual(spline.Key))
                                    {
                                        foundMatch = true;
                                        matchingCircleEdgesReversed.Add(TopoDS.ToEdge(originalEdges[modifiedEdge]));
                                        break;
                                    }
                                }
                            }

                            if (foundMatch)
                            {
                                break;
                            }
                        }
                        if (!foundMatch)
                        {
                            // Reverse changes the caller's spline in place. Any spline that misses
                            // in its given direction is therefore left reversed in
                            // allSplinesToMatch, whether or not the reversed form then matches.
                            curSpline.Reverse();
                            foreach (KeyValuePair<TopoDS_Edge, Geom_BSplineCurve> spline in brepBsplineDict)
                            {
                                if (spline.Value.IsBSplineEqual(curSpline, 0.1))
                                {
                                    //the match is compared in the after converted edges.
                                    matchingEdges.Add(spline.Key);

                                    //the compound and the brep have no common siblings.
                                    //Thus we find all changes (IsSame or IsEqual) in the origin edges, where the after converted edges are modified from.
                                    //This way we will get the information to use in the compound calling method getMatchingTopoDsEdges.
                                    foreach (var modifiedEdge in originalEdges.Keys)
                                    {
                                        if (modifiedEdge.IsSame(spline.Key))
                                        {
                                            foundMatch = true;
                                            // The stored original edge's orientation is flipped
                                            // before it is added, so the second list carries the
                                            // edge opposite to the orientation the explorer gave
                                            // it, matching the reversed spline direction.
                                            originalEdges[modifiedEdge].Reverse();
                                            matchingCircleEdgesReversed.Add(TopoDS.ToEdge(originalEdges[modifiedEdge]));
                                            break;
                                        }
                                        else if (modifiedEdge.IsEqual(spline.Key))
                                        {
                                            foundMatch = true;
                                            originalEdges[modifiedEdge].Reverse();
                                            matchingCircleEdgesReversed.Add(TopoDS.ToEdge(originalEdges[modifiedEdge]));
                                            break;
                                        }
                                    }
                                }
                                if (foundMatch)
                                {
                                    break;
                                }
                            }
                        }
                        if (!foundMatch)
                        {
                            notFound++;
                        }
                    }
                }

                return (matchingEdges, matchingCircleEdgesReversed, convertedBrep);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not find matching edges.", ex);
            }
        }

        /// <summary>
        /// This method will only work with exact matches, that are too restricting.
        /// </summary>
        /// <param name="brep"></param>
        /// <param name="edgesToMatch"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public static TopoDS_Compound GetMatchingEdgesByPCurves(this TopoDS_Shape brep, List<TopoDS_Edge> edgesToMatch, double tolerance)
        {
            bool hasMissingEdges = false;
            // The compound starts as a null shape and is made only on the first match. When
            // nothing matches, the caller receives a shape whose IsNull() is true rather than an
            // empty compound.
            TopoDS_Compound retMatches = new TopoDS_Compound();
            try
            {
                BRep_Builder brepBuilder = new BRep_Builder();

                List<TopoDS_Edge> sourceFaceEdges = brep.GetAllEdges();

                List<TopoDS_Face> sourceFaces = brep.GetAllFaces();
                // For every edge to match, every face and every edge of brep are tried, so the
                // work grows as edges to match × faces × brep edges. Two edges match when both
                // have a pcurve on the same face and those pcurves compare equal through
                // Is2dCurveEqual within the given tolerance.
                foreach (var toMatchEdge in edgesToMatch)
                {
                    // This explorer is never advanced, so the More() check below is false only
                    // when brep has no faces. Only then is the tolerance raised to the edge's own
                    // tolerance, and only if that is larger.
                    TopExp_Explorer faceExpl = new TopExp_Explorer(brep, TopAbs_ShapeEnum.TopAbs_FACE);
                    foreach (TopoDS_Face face in sourceFaces)
                    {
                        double[] params1 = new double[2];

                        Geom2d_Curve crv1 = BRep_Tool.CurveOnSurface(toMatchEdge, face, ref params1[0], ref params1[1]);
                        // Faces on which the edge to match has no pcurve are skipped.
                        if (crv1 == null || crv1.IsNull()) continue;

                        foreach (TopoDS_Edge edge in sourceFaceEdges)
                        {
                            double[] params2 = new double[2];
                            Geom2d_Curve crv2 = BRep_Tool.CurveOnSurface(edge, face, ref params2[0], ref params2[1]);
                            if (crv2 == null || crv2.IsNull()) continue;
                            if (crv2.Is2dCurveEqual(crv1, tolerance))
                            {
                                if (retMatches.IsNull())
                                {
                                    brepBuilder.MakeCompound(ref retMatches);
                                }
                                // Add takes a TopoDS_Shape by reference, so the compound is passed
                                // through a base-typed variable that shares its underlying shape.
                                // A brep edge is added again for each face and each edge to match
                                // on which it compares equal, so the compound can hold repeats.
                                TopoDS_Shape compped = retMatches;
                                brepBuilder.Add(ref compped, edge);
                            }
                        }
                    }
                    if (faceExpl.More() == false)
                    {
                        double newTolerance = BRep_Tool.Tolerance(toMatchEdge);
                        if (tolerance < newTolerance)
                        {
                            tolerance = newTolerance;
                        }
                        hasMissingEdges = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get matching edges by comparing PCurves.", ex);
            }
            return retMatches;
        }

        /// <summary>
        /// Compares two 2D B-splines by structure: equal degree and knot and pole counts, poles
        /// within precision per coordinate, knots within Precision.Parametric(precision), equal
        /// multiplicities, the same rationality and, for rational curves, weights within precision.
        /// Curves that describe the same shape with different knot vectors or parametrisation
        /// compare unequal.
        /// </summary>
        public static bool Is2dBSplineEqual(this Geom2d_BSplineCurve first, Geom2d_BSplineCurve theOther, double precision)
        {
            try
            {
                TColStd_Array1OfReal Knots = first.Knots();
                TColgp_Array1OfPnt2d Poles = first.Poles();
                TColStd_Array1OfInteger Multiplicity = first.Multiplicities();
                TColStd_Array1OfReal Weights = first.Weights();
                int Degree = first.Degree();
                bool IsRational = first.IsRational();

                if (Degree != theOther.Degree()) return false;
                // Counts are checked before any indexed access, so the 1-based loops below never
                // read past the ends of theOther's arrays.
                if (Knots.Length() != theOther.NbKnots() || Poles.Length() != theOther.NbPoles()) return false;
                int Index = 1;
                // Poles are compared per coordinate, not by distance. With precision 0.1, poles
                // (1.00, 2.00) and (1.08, 2.09) pass although they lie about 0.12 apart, while
                // (1.11, 2.00) fails.
                for (Index = 1; Index <= Poles.Length(); Index++)
                {
                    gp_Pnt2d aPole1 = Poles.Value(Index);
                    gp_Pnt2d aPole2 = theOther.Pole(Index);

                    if (Math.Abs(aPole1.X() - aPole2.X()) > precision ||
                        Math.Abs(aPole1.Y() - aPole2.Y()) > precision) return false;
                }
                Index = 1;
                for (; Index <= Knots.Length(); Index++)
                {
                    if (Math.Abs(Knots.Value(Index) - theOther.Knot(Index)) > OCC.Precision.Precision.Parametric(precision))
                        return false;
                }
                Index = 1;
                for (; Index <= Multiplicity.Length(); Index++)
                {
                    if (Multiplicity.Value(Index) != theOther.Multiplicity(Index)) return false;
                }
                if (IsRational != theOther.IsRational()) return false;
                // A non-rational pair is equal at this point; weights are compared only when both
                // curves are rational.
                if (!IsRational) return true;
                Index = 1;
                for (; Index <= Weights.Length(); Index++)
                {
                    if (Math.Abs(Weights.Value(Index) - theOther.Weight(Index)) > precision)
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not compare 2D BSplines.", ex);
            }
        }

        /// <summary>
        /// Both curves are read through Geom2dAdaptor_Curve and compared in their B-spline form
        /// with Is2dBSplineEqual, so the result depends on knot structure and not only on the
        /// points the curves cover. Any exception from the adaptors or the comparison is rethrown
        /// wrapped.
        /// </summary>
        public static bool Is2dCurveEqual(this Geom2d_Curve first, Geom2d_Curve theOther, double precision)
        {
            try
            {
                var cv1 = new Geom2dAdaptor_Curve(first);
                var cv2 = new Geom2dAdaptor_Curve(theOther);
                return cv1.BSpline().Is2dBSplineEqual(cv2.BSpline(), precision);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not compare 2D curves.", ex);
            }
        }


        /// <summary>
        /// 3D counterpart of Is2dBSplineEqual, with the same rules in a different order: degree,
        /// counts, rationality and multiplicities are checked before knots, weights and the more
        /// numerous poles, so mismatched structures return early. Because poles are compared per
        /// coordinate, with precision 0.1 two poles up to about 0.17 apart (0.1 on each axis) still
        /// count as equal.
        /// </summary>
        public static bool IsBSplineEqual(this Geom_BSplineCurve first, Geom_BSplineCurve theOther, double precision)
        {
            try
            {
                TColStd_Array1OfReal Knots = first.Knots();
                TColgp_Array1OfPnt Poles = first.Poles();
                TColStd_Array1OfInteger Multiplicity = first.Multiplicities();
                TColStd_Array1OfReal Weights = first.Weights();
                int Degree = first.Degree();
                bool IsRational = first.IsRational();

                if (Degree != theOther.Degree()) return false;
                if (Knots.Length() != theOther.NbKnots() || Poles.Length() != theOther.NbPoles()) return false;
                if (IsRational != theOther.IsRational()) return false;
                int Index = 1;
                for (; Index <= Multiplicity.Length(); Index++)
                {
                    if (Multiplicity.Value(Index) != theOther.Multiplicity(Index)) return false;
                }
                for (Index = 1; Index <= Knots.Length(); Index++)
                {
                    if (Math.Abs(Knots.Value(Index) - theOther.Knot(Index)) > OCC.Precision.Precision.Parametric(precision))
                        return false;
                }
                if (IsRational)
                {
                    Index = 1;
                    for (; Index <= Weights.Length(); Index++)
                    {
                        if (Math.Abs(Weights.Value(Index) - theOther.Weight(Index)) > precision)
                            return false;
                    }
                }
                Index = 1;
                for (Index = 1; Index <= Poles.Length(); Index++)
                {
                    gp_Pnt aPole1 = Poles.Value(Index);
                    gp_Pnt aPole2 = theOther.Pole(Index);

                    if (Math.Abs(aPole1.X() - aPole2.X()) > precision ||
                        Math.Abs(aPole1.Y() - aPole2.Y()) > precision ||
                        Math.Abs(aPole1.Z() - aPole2.Z()) > precision) return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not compare BSplines.", ex);
            }
        }

        /// <summary>
        /// Convert a list of TopoDS_Edge to a TopoDS_Compound.
        /// </summary>
        /// <param name="edges"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static TopoDS_Compound ToCompound(this List<TopoDS_Edge> edges)
        {
            // Builds a new compound holding every edge in list order. An empty list yields an
            // empty compound, not a null shape.
            try
            {
                BRep_Builder brepBuilder = new BRep_Builder();
                TopoDS_Compound compound = new TopoDS_Compound();
                brepBuilder.MakeCompound(ref compound);
                foreach (var edge in edges)
                {
                    TopoDS_Shape compped = compound;
                    brepBuilder.Add(ref compped, edge);
                }

                return compound;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert edges to compound.", ex);
            }
        }

        /// <summary>
        /// Form all shape types intro a single compound. The original shapes usually preserve their shape types.
        /// </summary>
        /// <param name="shapes"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static TopoDS_Compound ToCompound(this List<TopoDS_Shape> shapes)
        {
            // Works like the edge overload for shapes of any type. Each shape is added as a direct
            // child, so nested compounds stay nested.
            try
            {
                BRep_Builder brepBuilder = new BRep_Builder();
                TopoDS_Compound compound = new TopoDS_Compound();
                brepBuilder.MakeCompound(ref compound);
                foreach (var shape in shapes)
                {
                    TopoDS_Shape compped = compound;
                    brepBuilder.Add(ref compped, shape);
                }

                return compound;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert edges to compound.", ex);
            }
        }

        /// <summary>
        /// Convert a shape to a compound.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static TopoDS_Compound ToCompound(this TopoDS_Shape shape)
        {
            // Wraps one shape as the only child of a new compound, even when the shape already is
            // a compound, which then sits one level deeper.
            try
            {
                BRep_Builder brepBuilder = new BRep_Builder();
                TopoDS_Compound compound = new TopoDS_Compound();
                brepBuilder.MakeCompound(ref compound);
                TopoDS_Shape compped = compound;
                brepBuilder.Add(ref compped, shape);
                return compound;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert shape to compound.", ex);
            }
        }

        /// <summary>
        /// Convert a shape to a solid.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static TopoDS_Solid ToSolid(this TopoDS_Shape shape)
        {
            // Creates an empty solid and adds the given shape as its direct child. No shell is
            // built or checked here, and since a B-rep solid is bounded by shells, a shell is the
            // input that gives a usable solid.
            try
            {
                BRep_Builder brepBuilder = new BRep_Builder();
                TopoDS_Solid solid = new TopoDS_Solid();
                brepBuilder.MakeSolid(ref solid);
                TopoDS_Shape shp = solid;
                brepBuilder.Add(ref shp, shape);
                return solid;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert shape to compound.", ex);
            }
        }

        /// <summary>
        /// Create Eyeshot compatible point from an occ vertex.
        /// </summary>
        /// <param name="vertex"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static Point3D ToEyeshotPoint(this TopoDS_Vertex vertex)
        {
            // Copies the vertex's 3D point coordinates into an Eyeshot Point3D, giving the same
            // result as ToPoint3D.
            try
            {
                gp_Pnt vert = BRep_Tool.Pnt(vertex);
                return new Point3D(vert.x, vert.y, vert.z);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert occ face.", ex);
            }
        }

        /// <summary>
        /// Convert an Eyeshot mesh to an Opencascade mesh.
        /// </summary>
        /// <param name="mesh"></param>
        /// <param name="sewMesh"></param>
        /// <returns></returns>
        public static TopoDS_Shape ToOccMesh(this Mesh mesh, bool sewMesh = false)
        {
            // Builds a shell with one planar face per triangle. Mesh vertices are first turned
            // into OCC vertices, so neighbouring triangles share the same vertex objects. Each
            // triangle's closed polygon still gets its own edges, so without sewing the faces
            // touch at vertices but share no edges.
            try
            {
                TopoDS_Shell occMesh = new TopoDS_Shell();
                BRep_Builder occMeshBuilder = new BRep_Builder();
                occMeshBuilder.MakeShell(ref occMesh);

                TopoDS_Shape ret = occMesh;
                gp_Pnt[] verts = Array.ConvertAll(mesh.Vertices, v => v.ToOccPoint());
                TopoDS_Vertex[] occVertices = new TopoDS_Vertex[mesh.Vertices.Length];
                for (int i = 0; i < verts.Length; i++)
                {
                    TopoDS_Vertex occVert = new TopoDS_Vertex();
                    // Every vertex gets Precision.Approximation() as its tolerance, a fixed value
                    // unrelated to the mesh's edge lengths, unlike the DMesh3 overload.
                    occMeshBuilder.MakeVertex(ref occVert, verts[i], OCC.Precision.Precision.Approximation());
                    occVertices[i] = occVert;
                }

                foreach (var tri in mesh.Triangles)
                {
                    int[] thisTriangleIndexes = new int[] { tri.V1, tri.V2, tri.V3 };
                    BRepBuilderAPI_MakeFace occFace = null;

                    // The last argument closes the polygon, giving three edges V1→V2, V2→V3 and
                    // V3→V1.
                    BRepBuilderAPI_MakePolygon mkPolygon = new BRepBuilderAPI_MakePolygon(occVertices[tri.V1], occVertices[tri.V2], occVertices[tri.V3], true);
                    TopoDS_Wire triWire = mkPolygon.Wire();
                    // A triangle whose wire comes back null is left out of the shell.
                    if (triWire.IsNull() == false)
                    {
                        // MakeFace on a closed planar wire finds the plane through it. The face is
                        // added through the ret reference, which is reset to occMesh before each
                        // Add so that every face goes into the same shell.
                        occFace = new BRepBuilderAPI_MakeFace(triWire);
                        ret = occMesh;
                        occMeshBuilder.Add(ref ret, occFace.Shape());
                    }
                    ret = occMesh;
                }

                // Sewing merges coincident edges of neighbouring faces. If it yields a null shape,
                // the unsewed shell is returned instead.
                if (sewMesh)
                {
                    BRepBuilderAPI_Sewing sewer = new BRepBuilderAPI_Sewing();
                    sewer.Load(ret);
                    sewer.Perform();
                    TopoDS_Shape sewed = sewer.SewedShape();
                    if (sewed.IsNull() == false)
                    {
                        ret = sewed;
                    }
                }

                return ret;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Convert a DMesh3 to an Opencascade mesh.
        /// </summary>
        /// <param name="mesh"></param>
        /// <param name="weldTolerance"></param>
        /// <param name="sewMesh"></param>
        /// <returns></returns>
        public static TopoDS_Shape ToOccMesh(this DMesh3 mesh, double weldTolerance = 1e-3, bool sewMesh = false)
        {
            // Uses the same shell construction for a g3 DMesh3, but takes each vertex tolerance
            // from the mesh itself and skips deleted vertex and triangle ids.
            try
            {
                TopoDS_Shell occMesh = new TopoDS_Shell();
                BRep_Builder occMeshBuilder = new BRep_Builder();
                occMeshBuilder.MakeShell(ref occMesh);

                TopoDS_Shape ret = occMesh;
                // The array is indexed by vertex id up to MaxVertexID, so triangle indices can be
                // used on it directly. Ids of deleted vertices leave null slots, which valid
                // triangles do not refer to.
                TopoDS_Vertex[] occVertices = new TopoDS_Vertex[mesh.MaxVertexID];
                for (int vit = 0; vit < mesh.MaxVertexID; vit++)
                {
                    if (!mesh.IsVertex(vit))
                    {
                        continue;
                    }
                    TopoDS_Vertex occVert = new TopoDS_Vertex();
                    var neigEdges = mesh.VtxEdgesItr(vit);
                    double tol = OCC.Precision.Precision.Confusion();
                    // The vertex tolerance is 0.4 times the shortest incident edge: edges of
                    // length 2.0, 3.5 and 5.0 give 0.8. A vertex with no edges keeps
                    // Precision.Confusion().
                    if (neigEdges.Count() > 0)
                    {
                        var neighborVerts = neigEdges.Select(eid => mesh.GetEdgeV(eid));
                        var redundantEdges = neighborVerts.Select(ed => mesh.GetVertex(ed.a).Distance(mesh.GetVertex(ed.b)));
                        double minLength = redundantEdges.Min(el => el);
                        tol = minLength * 4e-1;
                    }
                    occMeshBuilder.MakeVertex(ref occVert, mesh.GetVertex(vit).ToOccPoint(), tol);
                    occVertices[vit] = occVert;
                }

                // MaxTriangleID is likewise an upper bound on ids, so deleted triangle ids are
                // skipped by the IsTriangle check.
                int maxTriangleCount = mesh.MaxTriangleID;
                for (int tit = 0; tit < maxTriangleCount; tit++)
                {
                    if (!mesh.IsTriangle(tit))
                    {
                        continue;
                    }

                    Index3i tri = mesh.GetTriangle(tit);
                    BRepBuilderAPI_MakeFace occFace = null;

                    // The triangle's vertex ids index the vertex array directly, and faces are
                    // formed and added as in the Eyeshot overload.
                    BRepBuilderAPI_MakePolygon mkPolygon = new BRepBuilderAPI_MakePolygon(occVertices[tri.a], occVertices[tri.b], occVertices[tri.c], true);
                    TopoDS_Wire triWire = mkPolygon.Wire();
                    if (triWire.IsNull() == false)
                    {
                        occFace = new BRepBuilderAPI_MakeFace(triWire);
                        ret = occMesh;
                        occMeshBuilder.Add(ref ret, occFace.Shape());
                    }
                    ret = occMesh;
                }

                // Sewing is optional here too, and only a non-null sewed shape replaces the shell.
                if (sewMesh)
                {
                    BRepBuilderAPI_Sewing sewer = new BRepBuilderAPI_Sewing();
                    sewer.Load(ret);
                    sewer.Perform();
                    TopoDS_Shape sewed = sewer.SewedShape();
                    if (sewed.IsNull() == false)
                    {
                        ret = sewed;
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                // Failures are rethrown wrapped with this message, whereas the Eyeshot overload
                // rethrows the original exception unchanged.
                throw new Exception("Could not convert DMesh to OCC mesh.", ex);
            }
        }

        /// <summary>
        /// Convert shape vertices to Eyeshot points.
        /// </summary>
        /// <param name="vertices"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<devDept.Geometry.Point3D> ToPoint3D(this IEnumerable<TopoDS_Vertex> vertices)
        {
            // Each vertex goes through ToPoint3D, so one failing vertex aborts the whole
            // conversion with that method's wrapped exception. The output order matches the input
            // order.
            List<Point3D> lst = vertices.ToList().ConvertAll(vt => vt.ToPoint3D());

            return lst;
        }

        /// <summary>
        /// Convert a shape vertex to an Eyeshot point.
        /// </summary>
        /// <param name="vertex"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static Point3D ToPoint3D(this TopoDS_Vertex vertex)
        {
            try
            {
                gp_Pnt vert = BRep_Tool.Pnt(vertex);
                return new Point3D(vert.x, vert.y, vert.z);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert occ vertex to Vector3D.", ex);
            }
        }

        /// <summary>
        /// Convert shape vertices to vectors.
        /// </summary>
        /// <param name="vertices"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static List<Vector3d> ToVector3d(this IEnumerable<TopoDS_Vertex> vertices)
        {
            // Works like ToPoint3D but produces g3 vectors, keeping the input order; a failure on
            // any vertex stops the whole conversion.
            List<Vector3d> lst = vertices.ToList().ConvertAll(vt => vt.ToVector3d());


            return lst;
        }

        /// <summary>
        /// Convert a shape vertex to a vector.
        /// </summary>
        /// <param name="vertex"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static Vector3d ToVector3d(this TopoDS_Vertex vertex)
        {
            try
            {
                gp_Pnt vert = BRep_Tool.Pnt(vertex);
                return new Vector3d(vert.x, vert.y, vert.z);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert occ vertex to Vector3d.", ex);
            }
        }
    }
}
