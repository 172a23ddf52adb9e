using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geodesics;
using OCC.BRep;
using OCC.BRepBuilderAPI;
using OCC.TopAbs;
using OCC.TopExp;
using OCC.TopTools;
using OccCompound = OCC.TopoDS.TopoDS_Compound;
using OccShape = OCC.TopoDS.TopoDS_Shape;

namespace MiteVex.LaserTools.OCCT.CAM
{
    /// <summary>
    /// The geodesic offset tool (Geodesic_MakeOffset): on the triangle faces of the work shape, the
    /// level lines of the distance over the surface from the offset reference's edges, at OffsetAmount,
    /// 2 x OffsetAmount … NbOffsets x OffsetAmount, the distance solved by fast marching. A
    /// straightening mode other than none first runs the reference's open ends on straight along the
    /// surface, so the offsets do not round its ends. Remesh, Precision and AngleTol are not used:
    /// the level lines keep every crossing of a mesh edge.
    /// </summary>
    public partial class PtrBrepOffset
    {
        /// <summary>The result compound, held until ReleaseNative frees it.</summary>
        private OccCompound m_ResultCompound;

        /// <summary>
        /// workShape and offsetReference are the native shape handles (TopoDS_Shape.getCPtr) of the
        /// mesh and of the start curve the offsets are measured from.
        /// </summary>
        public PtrBrepOffset(string outputShapeName, ValueType workShape, ValueType offsetReference, int straighteningMode, int nbOffsets, double offsetAmount, double tolerance, bool remesh, double precision, double angleTol)
        {
            m_OutputShapeName = outputShapeName;
            m_WorkShape = workShape;
            m_OffsetRefShape = offsetReference;
            m_StraighteningMode = straighteningMode;
            m_NbOffsets = nbOffsets;
            m_OffsetAmount = offsetAmount;
            m_Tolerance = tolerance;
            m_Remesh = remesh;
            m_Precision = precision;
            m_AngleTol = angleTol;
        }

        /// <summary>
        /// Runs the geodesic offset and returns the native compound of offset curves: one wire per
        /// piece of a level line, nearest offset first.
        /// </summary>
        public IntPtr Calculate()
        {
            ReleaseNative();
            var workShape = new OccShape(((HandleRef)m_WorkShape).Handle, false);
            var reference = new OccShape(((HandleRef)m_OffsetRefShape).Handle, false);

            // The mesh: the work shape's vertices, and each triangle face as its three corners.
            TopTools_IndexedMapOfShape vertexMap = Map(workShape, TopAbs_ShapeEnum.TopAbs_VERTEX);
            var vertices = new Point3D[vertexMap.Size()];
            for (int i = 0; i < vertices.Length; i++)
                vertices[i] = Point(vertexMap.FindKey(i + 1));
            var triangles = new List<IndexTriangle>();
            TopTools_IndexedMapOfShape faceMap = Map(workShape, TopAbs_ShapeEnum.TopAbs_FACE);
            double edgeSum = 0;
            for (int f = 1; f <= faceMap.Size(); f++)
            {
                TopTools_IndexedMapOfShape corners = Map(faceMap.FindKey(f), TopAbs_ShapeEnum.TopAbs_VERTEX);
                if (corners.Size() != 3)
                    continue;
                var tri = new IndexTriangle(vertexMap.FindIndex(corners.FindKey(1)) - 1, vertexMap.FindIndex(corners.FindKey(2)) - 1, vertexMap.FindIndex(corners.FindKey(3)) - 1);
                triangles.Add(tri);
                edgeSum += vertices[tri.V1].DistanceTo(vertices[tri.V2]) + vertices[tri.V2].DistanceTo(vertices[tri.V3]) + vertices[tri.V3].DistanceTo(vertices[tri.V1]);
            }

            if (triangles.Count == 0)
                throw new InvalidOperationException("The work shape holds no triangle faces.");
            var mesh = new Mesh(vertices, triangles);

            var parameters = new GeodesicOffsetParameters
            {
                FirstOffset = m_OffsetAmount,
                Spacing = m_OffsetAmount,
                Method = GeodesicOffsetMethod.Default,
                ElementSize = edgeSum / (3.0 * triangles.Count),
                FitTolerance = m_Tolerance,
                StraightenOpenEnds = m_StraighteningMode != 0,
            };
            var rings = GeodesicOffsetService.GenerateOffsetRings(mesh, StartCurves(reference), parameters, OffsetSide.Both, null, out _);

            var builder = new BRep_Builder();
            m_ResultCompound = new OccCompound();
            builder.MakeCompound(ref m_ResultCompound);
            OccShape result = m_ResultCompound;
            foreach (var ring in rings.Take(Math.Max(0, m_NbOffsets)))
            {
                foreach (var segment in ring)
                {
                    Point3D[] points = segment.Path.Vertices;
                    if (points.Length < 2)
                        continue;
                    bool closed = points[0].DistanceTo(points[points.Length - 1]) <= m_Tolerance;
                    var polygon = new BRepBuilderAPI_MakePolygon();
                    for (int i = 0; i < (closed ? points.Length - 1 : points.Length); i++)
                        polygon.Add(new OCC.gp.gp_Pnt(points[i].X, points[i].Y, points[i].Z));
                    if (closed)
                        polygon.Close();
                    if (polygon.IsDone())
                        builder.Add(ref result, polygon.Wire());
                }
            }

            m_Result = OccShape.getCPtr(m_ResultCompound).Handle;
            return m_Result;
        }

        /// <summary>The reference's edges chained end to end into polylines.</summary>
        private List<Point3D[]> StartCurves(OccShape reference)
        {
            var runs = new List<List<Point3D>>();
            TopTools_IndexedMapOfShape edges = Map(reference, TopAbs_ShapeEnum.TopAbs_EDGE);
            for (int e = 1; e <= edges.Size(); e++)
            {
                TopTools_IndexedMapOfShape ends = Map(edges.FindKey(e), TopAbs_ShapeEnum.TopAbs_VERTEX);
                Point3D a = Point(ends.FindKey(1)), b = ends.Size() > 1 ? Point(ends.FindKey(2)) : a;
                List<Point3D> run = runs.Count > 0 ? runs[runs.Count - 1] : null;
                if (run != null && run[run.Count - 1].DistanceTo(a) <= m_Tolerance)
                    run.Add(b);
                else if (run != null && run[run.Count - 1].DistanceTo(b) <= m_Tolerance)
                    run.Add(a);
                else if (run != null && run[0].DistanceTo(b) <= m_Tolerance)
                    run.Insert(0, a);
                else if (run != null && run[0].DistanceTo(a) <= m_Tolerance)
                    run.Insert(0, b);
                else
                    runs.Add(new List<Point3D> { a, b });
            }

            return runs.ConvertAll(run => run.ToArray());
        }

        private static TopTools_IndexedMapOfShape Map(OccShape shape, TopAbs_ShapeEnum type)
        {
            var map = new TopTools_IndexedMapOfShape();
            TopExp.MapShapes(shape, type, ref map);
            return map;
        }

        private static Point3D Point(OccShape vertex)
        {
            OCC.gp.gp_Pnt p = BRep_Tool.Pnt(OCC.TopoDS.TopoDS.ToVertex(vertex));
            return new Point3D(p.X(), p.Y(), p.Z());
        }

        /// <summary>
        /// Frees the result compound; the progress objects are not made here, their pointers are
        /// cleared.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            m_MakeOffsetTool = null;
            m_Progress = null;
            m_ProgressRange = null;
            m_InternalResult = null;
            m_ResultCompound?.Dispose();
            m_ResultCompound = null;
            m_Result = IntPtr.Zero;
        }
    }
}
