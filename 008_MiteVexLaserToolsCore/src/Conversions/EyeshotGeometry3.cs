/*
 * Converts meshes, points, vectors and planar polygons between g3 types and Eyeshot types,
 * optionally swapping the Y and Z axes along the way. The two mesh converters mirror each other:
 * each maps triangle corners through index tables, and when the swap is off it reverses the corner
 * order. A round trip with the same flag therefore keeps the original winding, though vertex
 * indices may be renumbered. The per-value converters back the collection overloads and the Region
 * and GeneralPolygon2d conversions, which close or tessellate contours. The mesh converters and
 * their ToDMesh3/ToEyeshotMesh aliases default to swapping axes; every other helper defaults to
 * not swapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using ICurveExtensions = MiteVex.LaserTools.Core.Geometry.ICurveExtensions;
using Point3DExtensions = MiteVex.LaserTools.Core.Geometry.Point3DExtensions;

namespace MiteVex.LaserTools.Core.Conversions;

public static class EyeshotGeometry3
{
    /// <summary>
    /// The result is a Smooth mesh carrying per-vertex normals when the g3 mesh has vertex normals,
    /// and otherwise a Basic mesh whose normals Eyeshot computes.
    /// </summary>
    public static Mesh DMesh3ToEyeshotMesh(this DMesh3 dMesh3, bool flipYandZ = true)
    {
        var isMeshSmooth = dMesh3.HasVertexNormals;
        var mesh = new Mesh(isMeshSmooth ? Mesh.natureType.Smooth : Mesh.natureType.Basic);
        // Works on a compacted copy, so vertex IDs become dense and position k in the vertex array
        // is the ID that triangles refer to; the caller's mesh is left as it was.
        dMesh3 = new DMesh3(dMesh3, true, MeshComponents.All);



        #region Process Vertices
        List<Point3D> triMeshPoints = new List<Point3D>();
        List<Vector3D> triMeshPointsNormals = new List<Vector3D>();
        for (int i = 0; i < dMesh3.VertexCount; i++)
        {
            if (dMesh3.IsVertex(i))
            {
                var vertexInfo = dMesh3.GetVertexAll(i);
                Vector3d vertex = vertexInfo.v;
                // Uses the stored normal when present and otherwise falls back to GetVertexNormal,
                // so the normals list always stays parallel to the points list.
                Vector3d normal = (vertexInfo.bHaveN ? vertexInfo.n : dMesh3.GetVertexNormal(i));
                // The swap maps (x,y,z) to (x,z,y), so (1,2,3) becomes (1,3,2). Normals get the
                // same swap so they match the mirrored positions.
                if (flipYandZ)
                {
                    triMeshPoints.Add(new Point3D(vertex.x, vertex.z, vertex.y));
                    triMeshPointsNormals.Add(new Vector3D(normal.x, normal.z, normal.y));
                }
                else
                {
                    triMeshPoints.Add(new Point3D(vertex.x, vertex.y, vertex.z));
                    triMeshPointsNormals.Add(new Vector3D(normal.x, normal.y, normal.z));
                }
            }
        }
        mesh.Vertices = triMeshPoints.ToArray();
        #endregion

        #region Process Triangles
        // Normal indices equal vertex indices here, because triangleMeshPointsNormals was filled
        // in the same order as the vertices.
        if (isMeshSmooth)
        {
            // Swapping two axes is a mirror, which itself reverses orientation. Without the swap
            // the order a,c,b reverses it instead, so both settings produce triangles facing the
            // same way.
            if (!flipYandZ)
                mesh.Triangles = dMesh3.Triangles()
                    .Select(dt => new SmoothTriangle(dt.a, dt.c, dt.b, dt.a, dt.c, dt.b))
                    .ToArray();
            else
            {
                mesh.Triangles = dMesh3.Triangles()
                    .Select(dt => new SmoothTriangle(dt.a, dt.b, dt.c, dt.a, dt.b, dt.c))
                    .ToArray();
            }

            mesh.Normals = triMeshPointsNormals.ToArray();
        }
        else
        {
            if (!flipYandZ)
                mesh.Triangles = dMesh3.Triangles()
                    .Select(dt => new IndexTriangle(dt.a, dt.c, dt.b))
                    .ToArray();
            else
                mesh.Triangles = dMesh3.Triangles()
                    .Select(dt => new IndexTriangle(dt.a, dt.b, dt.c))
                    .ToArray();
            // A Basic mesh gets its normals from the triangles rather than from the g3 data.
            mesh.UpdateNormals();
        }
        #endregion
        return mesh;
    }

    /// <summary>
    /// Rebuilds an Eyeshot mesh as a g3 mesh. Vertices are created on first use, so vertices that
    /// no triangle references are dropped and g3 IDs follow the order of first appearance.
    /// </summary>
    public static DMesh3 EyeshotMeshToDMesh3(this Mesh mesh, bool flipYandZ = true, bool useNormals = true)
    {
        // Per-vertex normals are carried over only for the Flat, FlatWire, FlatWireShaded and
        // Smooth natures, and only when useNormals is requested.
        bool isMeshSmooth =
            useNormals &&
            (mesh.MeshNature == Mesh.natureType.Flat ||
            mesh.MeshNature == Mesh.natureType.FlatWire ||
            mesh.MeshNature == Mesh.natureType.FlatWireShaded ||
            mesh.MeshNature == Mesh.natureType.Smooth);

        // From here on useNormals equals isMeshSmooth.
        if (!isMeshSmooth)
        {
            useNormals = false;
        }

        // Fills in missing normals on the caller's mesh itself, so the input is modified as a side
        // effect.
        if (useNormals && isMeshSmooth && mesh.Normals == null)
        {
            mesh.UpdateNormals();
        }

        DMesh3Builder dMesh3 = new DMesh3Builder();
        // Only vertex normals are enabled, and only in smooth mode. The single mesh appended here
        // is the one returned at the end.
        dMesh3.AppendNewMesh(isMeshSmooth, false, false, false);

        // Smooth mode keys new vertices by Eyeshot vertex and normal index; the other mode keys
        // them by vertex index alone. Only the map for the active mode is allocated.
        var uniqueVertexHash = isMeshSmooth ? new Dictionary<int, Dictionary<int, int>>() : null;
        var simpleVertexHash = isMeshSmooth ? null : new Dictionary<int, int>();

        var meshTriangles = mesh.Triangles;
        var tri = new int[3];
        for (int i = 0; i < meshTriangles.Length; i++)
        {
            // isMeshSmooth and useNormals are equal at this point; the inner branch depends on the
            // triangle type.
            if (useNormals)
            {
                if (meshTriangles[i] is SmoothTriangle)
                {
                    // This branch is taken only for SmoothTriangle, so the cast holds.
                    var tr = (SmoothTriangle)meshTriangles[i];
                    int vertStart;
                    // A position shared with different normals becomes separate g3 vertices, which
                    // keeps hard edges. For example, vertex 5 used with normals 2 and 7 yields two
                    // g3 vertices, and a later corner using (5,2) reuses the first of them.
                    if (!uniqueVertexHash.TryGetValue(tr.V1, out Dictionary<int, int> vertHash))
                    {
                        vertHash = new Dictionary<int, int>();
                        uniqueVertexHash.Add(tr.V1, vertHash);
                    }
                    if (!vertHash.TryGetValue(tr.N1, out vertStart))
                    {
                        vertStart = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[tr.V1].ToVector3d(flipYandZ),
                                mesh.Normals[tr.N1].ToVector3f(flipYandZ))
                            );
                        vertHash.Add(tr.N1, vertStart);
                    }
                    tri[0] = vertStart;

                    if (!uniqueVertexHash.TryGetValue(tr.V2, out vertHash))
                    {
                        vertHash = new Dictionary<int, int>();
                        uniqueVertexHash.Add(tr.V2, vertHash);
                    }
                    if (!vertHash.TryGetValue(tr.N2, out vertStart))
                    {
                        vertStart = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[tr.V2].ToVector3d(flipYandZ),
                                mesh.Normals[tr.N2].ToVector3f(flipYandZ))
                            );
                        vertHash.Add(tr.N2, vertStart);
                    }
                    // Slots mirror DMesh3ToEyeshotMesh: with the swap the order V1,V2,V3 is kept,
                    // and without it V2 and V3 trade places.
                    tri[flipYandZ ? 1 : 2] = vertStart;

                    if (!uniqueVertexHash.TryGetValue(tr.V3, out vertHash))
                    {
                        vertHash = new Dictionary<int, int>();
                        uniqueVertexHash.Add(tr.V3, vertHash);
                    }
                    if (!vertHash.TryGetValue(tr.N3, out vertStart))
                    {
                        vertStart = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[tr.V3].ToVector3d(flipYandZ),
                                mesh.Normals[tr.N3].ToVector3f(flipYandZ))
                            );
                        vertHash.Add(tr.N3, vertStart);
                    }
                    tri[flipYandZ ? 2 : 1] = vertStart;
                }
                else
                {
                    // For non-smooth triangles the normal index is the triangle index i, and every
                    // corner appends a fresh vertex. Such triangles share no vertices, so ten of
                    // them add thirty.
                    var tr = meshTriangles[i];
                    tri[0] = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[tr.V1].ToVector3d(flipYandZ),
                                mesh.Normals[i].ToVector3f(flipYandZ))
                        );
                    tri[flipYandZ ? 1 : 2] = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[tr.V2].ToVector3d(flipYandZ),
                                mesh.Normals[i].ToVector3f(flipYandZ))
                        );
                    tri[flipYandZ ? 2 : 1] = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[tr.V3].ToVector3d(flipYandZ),
                                mesh.Normals[i].ToVector3f(flipYandZ))
                        );
                }
            }
            else
            {
                int vertStart;

                // Corners with the same Eyeshot index are welded to one g3 vertex. For example,
                // triangles (4,9,2) and (9,4,7) map 4, 9, 2 and 7 to IDs 0, 1, 2 and 3.
                if (!simpleVertexHash.TryGetValue(meshTriangles[i].V1, out vertStart))
                {
                    vertStart = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[meshTriangles[i].V1].ToVector3d(flipYandZ))
                        );
                    simpleVertexHash.Add(meshTriangles[i].V1, vertStart);
                }
                tri[0] = vertStart;

                if (!simpleVertexHash.TryGetValue(meshTriangles[i].V2, out vertStart))
                {
                    vertStart = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[meshTriangles[i].V2].ToVector3d(flipYandZ))
                        );
                    simpleVertexHash.Add(meshTriangles[i].V2, vertStart);
                }
                tri[flipYandZ ? 1 : 2] = vertStart;

                if (!simpleVertexHash.TryGetValue(meshTriangles[i].V3, out vertStart))
                {
                    vertStart = dMesh3.AppendVertex(
                            new NewVertexInfo(
                                mesh.Vertices[meshTriangles[i].V3].ToVector3d(flipYandZ))
                        );
                    simpleVertexHash.Add(meshTriangles[i].V3, vertStart);
                }
                tri[flipYandZ ? 2 : 1] = vertStart;
            }

            dMesh3.AppendTriangle(tri[0], tri[1], tri[2]);
        }
        return dMesh3.Meshes.First();
    }

    /// <summary>
    /// Alias with the same defaults, including the Y/Z swap being on.
    /// </summary>
    public static DMesh3 ToDMesh3(this Mesh mesh, bool flipYandZ = true, bool useNormals = true)
        => EyeshotMeshToDMesh3(mesh, flipYandZ, useNormals);

    public static Mesh ToEyeshotMesh(this DMesh3 dMesh3, bool flipYandZ = true)
        => DMesh3ToEyeshotMesh(dMesh3, flipYandZ);

    public static Point3D ToEyeshotPoint(this Vector3d vector, bool flipYZ = false)
    {
        // The swap mirrors the point, so (1,2,3) becomes (1,3,2).
        return flipYZ ? new Point3D(vector.x, vector.z, vector.y) : new Point3D(vector.x, vector.y, vector.z);
    }

    public static Point3D ToEyeshotPoint(this Vector2d vector, bool flipYZ = false)
    {
        // With the swap, the 2D point lies in the XZ plane: (3,4) becomes (3,0,4). Without it, the
        // point goes to (3,4,0) in the XY plane.
        return flipYZ ? new Point3D(vector.x, 0, vector.y) : new Point3D(vector.x, vector.y, 0);
    }

    public static List<Point3D> ToEyeshotPoints(this IEnumerable<Vector3d> points, bool flipYZ = false)
    {
        // The source is enumerated once, and the result is a new list.
        return points.ToList().ConvertAll(p => p.ToEyeshotPoint(flipYZ)).ToList();
    }

    public static List<Point3D> ToEyeshotPoints(this IEnumerable<Vector2d> points, bool flipYZ = false)
    {
        return points.ToList().ConvertAll(p => p.ToEyeshotPoint(flipYZ)).ToList();
    }

    public static Vector3D ToEyeshotVector(this Vector3d vector, bool flipYZ = false)
    {
        return flipYZ ? new Vector3D(vector.x, vector.z, vector.y) : new Vector3D(vector.x, vector.y, vector.z);
    }

    public static Vector3D ToEyeshotVector(this Vector2d vector, bool flipYZ = false)
    {
        return flipYZ ? new Vector3D(vector.x, 0, vector.y) : new Vector3D(vector.x, vector.y, 0);
    }

    public static List<Vector3D> ToEyeshotVector(this IEnumerable<Vector3d> points, bool flipYZ = false)
    {
        return points.ToList().ConvertAll(p => p.ToEyeshotVector(flipYZ)).ToList();
    }
    
    public static Vector3d ToVector3d(this Vector3D point, bool flipYZ = false)
    {
        // Same Y/Z swap as ToEyeshotVector, so applying both with the same flag gives back the
        // original components.
        return flipYZ ? new Vector3d(point.X, point.Z, point.Y) : new Vector3d(point.X, point.Y, point.Z);
    }
    public static Vector3d ToVector3d(this Vector2d point, double z = 0)
    {
        // Unlike the other converters this takes no swap flag; the 2D point always lands in a
        // plane of constant Z.
        return new Vector3d(point.x, point.y, z);
    }
    public static Vector3d ToVector3d(this Point3D point, bool flipYZ = false)
    {
        return flipYZ ? new Vector3d(point.X, point.Z, point.Y) : new Vector3d(point.X, point.Y, point.Z);
    }
    public static Vector2d ToVector2d(this Point3D point, bool flipYZ = false)
    {
        // This inverts the Vector2d-to-Point3D conversion: with the swap Y is dropped, so (3,7,4)
        // becomes (3,4); without it Z is dropped.
        return flipYZ ? new Vector2d(point.X, point.Z) : new Vector2d(point.X, point.Y);
    }

    public static IEnumerable<Vector2d> ToVector2d(this IEnumerable<Point3D> points, bool flipYZ = false)
    {
        // The source is enumerated once, up front, and the returned sequence is a list.
        return points.ToList().ConvertAll(p => p.ToVector2d(flipYZ));
    }

    public static IEnumerable<Vector2d> ToVector2d(this Point3D[] points, bool flipYZ = false)
    {
        return points.ToList().ConvertAll(p => p.ToVector2d(flipYZ));
    }

    public static IEnumerable<Vector3d> ToVector3d(this IEnumerable<Point3D> points, bool flipYZ = false)
    {
        return points.ToList().ConvertAll(p => p.ToVector3d(flipYZ));
    }

    public static IEnumerable<Vector3d> ToVector3d(this Point3D[] points, bool flipYZ = false)
    {
        return points.ToList().ConvertAll(p => p.ToVector3d(flipYZ));
    }

    public static IEnumerable<Vector3d> ToVector3d(this IEnumerable<Vector3D> points, bool flipYZ = false)
    {
        return points.ToList().ConvertAll(p => p.ToVector3d(flipYZ));
    }

    public static IEnumerable<Vector3d> ToVector3d(this Vector3D[] points, bool flipYZ = false)
    {
        return points.ToList().ConvertAll(p => p.ToVector3d(flipYZ));
    }
    public static Vector3f ToVector3f(this Vector3D point, bool flipYZ = false)
    {
        // Components are narrowed from double to float.
        return flipYZ ? new Vector3f(point.X, point.Z, point.Y) : new Vector3f(point.X, point.Y, point.Z);
    }

    public static Region ToRegion(this GeneralPolygon2d gp, bool flipYZ = false)
    {
        // Converts the outer loop and each hole to point lists in the same plane choice, so the
        // outer and each hole need at least one vertex for the closing step below.
        var pt2Outer = gp.Outer.Vertices.ToEyeshotPoints(flipYZ);

        var pt2Holes = gp.Holes.Select(h => h.Vertices.ToEyeshotPoints(flipYZ)).ToList();

        // Each loop is closed by appending a copy of its first point as the last point of the
        // LinearPath.
        pt2Outer.Add(Point3DExtensions.Copy(pt2Outer[0]));
        pt2Holes.ForEach(hp => { hp.Add(Point3DExtensions.Copy(hp[0])); });
        List<ICurve> curveList = new List<ICurve>(){
            new LinearPath(pt2Outer)
        };
        curveList.AddRange(pt2Holes.ConvertAll(hp => new LinearPath(hp)));
        
        
        // The plane matches where the points were put: the XZ plane (normal +Y) with the swap, the
        // XY plane (normal +Z) without it.
        Plane regionPlane = flipYZ ? new Plane(new Point3D(0,0,0), new Vector3D(0,1,0)) : new Plane(new Point3D(0,0,0), new Vector3D(0,0,1));
        
        return new Region(curveList, regionPlane, false);
    }

    public static GeneralPolygon2d ToGeneralPolygon2d(this Region rg, bool flipYZ = false)
    {
        // The first contour is taken as the outer boundary, so an empty ContourList throws here.
        var tessellation0 = ICurveExtensions.ComputeTessellation(rg.ContourList[0], 0.001);
        GeneralPolygon2d gp = new GeneralPolygon2d(new Polygon2d(Array.ConvertAll(tessellation0, p => p.ToVector2d(flipYZ))));
        for (var i = 1; i < rg.ContourList.Count; i++)
        {
            var tessellationHole = ICurveExtensions.ComputeTessellation(rg.ContourList[i], 0.001);
            var vectorPolygon = new Polygon2d(Array.ConvertAll(tessellationHole, p => p.ToVector2d(flipYZ)));
            // g3 AddHole rejects a hole wound the same way as the outer polygon, so each hole is
            // reversed. This assumes the Region's contours all share the outer contour's
            // orientation.
            vectorPolygon.Reverse();
            gp.AddHole(vectorPolygon);
        }
        
        return gp;
    }
}
