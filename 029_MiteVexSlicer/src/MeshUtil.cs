/*
 * Converts triangle meshes between the Eyeshot `Mesh` type and the g3 `DMesh3` type, and builds
 * modified `DMesh3` copies: mirrored across the Y/Z plane, welded, or moved into another frame.
 * Each builder-based method first appends every vertex in source order and then appends the
 * triangles, so triangle corners are resolved through the vertex IDs the builder gives out in that
 * order. `CompareMeshes` checks two g3 meshes for equal counts, equal triangle IDs with identical
 * corners and, optionally, vertex positions within a tolerance.
 */
using g3;
using gs;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.Slicer
{
    public static class MeshUtil
    {
        /// <summary>
        /// Copies an Eyeshot mesh into a new `DMesh3` and compacts away Eyeshot vertices that no
        /// triangle uses. For the smooth, smooth-plain, smooth-wireframe and textured natures, each
        /// output vertex carries one normal. A position used with different normals is split into
        /// several output vertices; otherwise vertices are keyed by position index alone.
        /// </summary>
        public static DMesh3 ConvertToDMesh(Mesh mesh)
        {
            // https://forum.devdept.com/viewtopic.php?f=3&t=6028
            bool smoothMesh = mesh.MeshNature == Mesh.natureType.Smooth || mesh.MeshNature == Mesh.natureType.SmoothPlain || mesh.MeshNature == Mesh.natureType.SmoothWireframe || mesh.MeshNature == Mesh.natureType.Textured;

            // Smooth triangles index into `mesh.Normals`, so the normals are generated here when
            // absent; without this the lookups below would fail.
            if (smoothMesh && (mesh.Normals == null))
                mesh.UpdateNormals();

            DMesh3Builder builder = new DMesh3Builder();

            // `finalVertices` and `finalNormals` grow together, so index i in one always matches
            // index i in the other; `finalTriangles` holds three output vertex indices per input
            // triangle.
            List<Vector> finalVertices = new List<Vector>();
            List<Vector> finalNormals = smoothMesh ? new List<Vector>() : null;

            int tIndex = 0;
            int[] finalTriangles = new int[mesh.Triangles.Length * 3];

            // The smooth path keys output vertices by position index and then normal index; the
            // flat path keys them by position index only.
            Dictionary<int, Dictionary<int, int>> adjacentVertices = smoothMesh ? new Dictionary<int, Dictionary<int, int>>() : null;
            Dictionary<int, int> vertices = smoothMesh ? null : new Dictionary<int, int>();


            foreach (IndexTriangle triangle in mesh.Triangles)
            {
                if (smoothMesh)
                {
                    // On smooth natures every triangle is expected to be a `SmoothTriangle`,
                    // because the cast result is used without a null check.
                    SmoothTriangle smoothTriangle = triangle as SmoothTriangle;
                    Dictionary<int, int> dictN;
                    if (!adjacentVertices.TryGetValue(smoothTriangle.V1, out dictN))
                    {
                        dictN = new Dictionary<int, int>();
                        adjacentVertices.Add(smoothTriangle.V1, dictN);
                    }

                    int i;
                    // A (position, normal) pair seen before reuses its output vertex. For example,
                    // position 5 used with normals 2 and then 7 produces two output vertices, and
                    // a later corner with position 5 and normal 2 reuses the first one.
                    if (!dictN.TryGetValue(smoothTriangle.N1, out i))
                    {
                        i = finalVertices.Count;

                        Point3D vert = mesh.Vertices[smoothTriangle.V1];
                        finalVertices.Add(new Vector(vert.X, vert.Y, vert.Z));

                        Vector3D normal = mesh.Normals[smoothTriangle.N1];
                        finalNormals.Add(new Vector(normal.X, normal.Y, normal.Z));

                        dictN.Add(smoothTriangle.N1, i);
                    }
                    finalTriangles[tIndex] = i;

                    if (!adjacentVertices.TryGetValue(smoothTriangle.V2, out dictN))
                    {
                        dictN = new Dictionary<int, int>();
                        adjacentVertices.Add(smoothTriangle.V2, dictN);
                    }
                    if (!dictN.TryGetValue(smoothTriangle.N2, out i))
                    {
                        i = finalVertices.Count;

                        Point3D vert = mesh.Vertices[smoothTriangle.V2];
                        finalVertices.Add(new Vector(vert.X, vert.Y, vert.Z));

                        Vector3D normal = mesh.Normals[smoothTriangle.N2];
                        finalNormals.Add(new Vector(normal.X, normal.Y, normal.Z));

                        dictN.Add(smoothTriangle.N2, i);
                    }
                    finalTriangles[tIndex + 1] = i;

                    if (!adjacentVertices.TryGetValue(smoothTriangle.V3, out dictN))
                    {
                        dictN = new Dictionary<int, int>();
                        adjacentVertices.Add(smoothTriangle.V3, dictN);
                    }
                    if (!dictN.TryGetValue(smoothTriangle.N3, out i))
                    {
                        i = finalVertices.Count;
                        Point3D vert = mesh.Vertices[smoothTriangle.V3];
                        finalVertices.Add(new Vector(vert.X, vert.Y, vert.Z));

                        Vector3D normal = mesh.Normals[smoothTriangle.N3];
                        finalNormals.Add(new Vector(normal.X, normal.Y, normal.Z));

                        dictN.Add(smoothTriangle.N3, i);
                    }
                    finalTriangles[tIndex + 2] = i;
                }
                else
                {
                    // Flat path: the first occurrence of a position index gets the next output
                    // index, and later corners reuse it, so unused Eyeshot vertices are dropped.
                    int i;
                    if (!vertices.TryGetValue(triangle.V1, out i))
                    {
                        i = finalVertices.Count;
                        vertices.Add(triangle.V1, i);

                        Point3D vert = mesh.Vertices[triangle.V1];
                        finalVertices.Add(new Vector(vert.X, vert.Y, vert.Z));
                    }
                    finalTriangles[tIndex] = i;

                    if (!vertices.TryGetValue(triangle.V2, out i))
                    {
                        i = finalVertices.Count;
                        vertices.Add(triangle.V2, i);

                        Point3D vert = mesh.Vertices[triangle.V2];
                        finalVertices.Add(new Vector(vert.X, vert.Y, vert.Z));
                    }
                    finalTriangles[tIndex + 1] = i;

                    if (!vertices.TryGetValue(triangle.V3, out i))
                    {
                        i = finalVertices.Count;
                        vertices.Add(triangle.V3, i);

                        Point3D vert = mesh.Vertices[triangle.V3];
                        finalVertices.Add(new Vector(vert.X, vert.Y, vert.Z));
                    }
                    finalTriangles[tIndex + 2] = i;
                }

                tIndex += 3;
            }

            // Normals are enabled on the new mesh only in the smooth case, matching the
            // `NewVertexInfo` overload chosen below.
            builder.AppendNewMesh(smoothMesh, false, false, false);

            for (int i = 0; i < finalVertices.Count; i++)
            {
                Vector vertex = finalVertices[i];
                if (smoothMesh)
                    builder.AppendVertex(new NewVertexInfo(new Vector3d(vertex.X, vertex.Y, vertex.Z), new Vector3f(finalNormals[i].X, finalNormals[i].Y, finalNormals[i].Z)));
                else
                    builder.AppendVertex(new NewVertexInfo(new Vector3d(vertex.X, vertex.Y, vertex.Z)));
            }
            // Triangles go in after all vertices so each index in `finalTriangles` already names
            // an appended vertex.
            for (int i = 0; i < finalTriangles.Length; i += 3)
                builder.AppendTriangle(finalTriangles[i], finalTriangles[i + 1], finalTriangles[i + 2]);

            return builder.Meshes[0];
        }

        /// <summary>
        /// Copies a g3 mesh into an Eyeshot `Mesh` built from positions and triangle faces only.
        /// </summary>
        public static Mesh ConvertToEyeshotMesh(DMesh3 mesh)
        {
            DMesh3 clonedMesh = new DMesh3(mesh, true, true, true, true);

            // Triangle corners are copied as-is into the Eyeshot faces, so they must index this
            // array, whose order is the clone's vertex enumeration.
            Vector[] vertices = clonedMesh.Vertices().Select(v => new Vector(v.x, v.y, v.z)).ToArray();
            Index3i[] indices = clonedMesh.Triangles().ToArray();

            int[] finalTriangles = new int[clonedMesh.TriangleCount * 3];

            int index = 0;
            int tIndex = 0;
            foreach (Index3i triangle in indices)
            {
                finalTriangles[tIndex] = triangle.a;
                finalTriangles[tIndex + 1] = triangle.b;
                finalTriangles[tIndex + 2] = triangle.c;

                index++;
                tIndex += 3;
            }

            Vector[] normals = null;

            // Normals are gathered only when the source mesh has vertex normals; otherwise
            // `normals` stays null.
            if (mesh.HasVertexNormals)
            {
                normals = new Vector[vertices.Length];
                for (int i = 0; i < vertices.Length; i++)
                {
                    Vector3f n = clonedMesh.GetVertexNormal(i);
                    normals[i] = new Vector(n.x, n.y, n.z);
                }
            }

            Point3D[] finalVertices = new Point3D[vertices.Length];
            for (int i = 0; i < finalVertices.Length; i ++)
            {
                finalVertices[i] = new Point3D(vertices[i].X, vertices[i].Y, vertices[i].Z);
            }

            // One face per three entries of `finalTriangles`, walked in the same order the entries
            // were filled.
            IndexTriangle[] finalFaces = new IndexTriangle[finalTriangles.Length / 3];
            index = 0;
            tIndex = 0;
            foreach (Index3i triangle in indices)
            {
                finalFaces[index] = new IndexTriangle(finalTriangles[tIndex], finalTriangles[tIndex + 1], finalTriangles[tIndex + 2]);
                index++;
                tIndex += 3;
            }

            return new Mesh(finalVertices, finalFaces);
        }

        /// <summary>
        /// Generates a mesh with inverted YZ coordinates.
        /// Only works for triangle meshes.
        /// </summary>
        public static DMesh3 FlipYZ(DMesh3 mesh)
        {
            // A null mesh gives a null result instead of throwing.
            if (mesh == null)
                return null;

            var result = new DMesh3Builder();
            result.AppendNewMesh(mesh.HasVertexNormals, mesh.HasVertexColors, mesh.HasVertexUVs, false);

            var map = new Dictionary<int, int>();
            foreach (var vid in mesh.VertexIndices())
            {
                var input = mesh.GetVertexAll(vid);
                // Y and Z are swapped in positions and in normals alike, while colour, UV and the
                // flags saying which of them are present are carried over unchanged.
                var output = new NewVertexInfo(new Vector3d(input.v.x, input.v.z, input.v.y),
                    new Vector3f(input.n.x, input.n.z, input.n.y), input.c, input.uv)
                {
                    bHaveC = input.bHaveC,
                    bHaveN = input.bHaveN,
                    bHaveUV = input.bHaveUV
                };

                // `map` links each source vertex ID to the ID the builder gave its copy, so
                // triangles still resolve if the source has gaps in its IDs.
                map.Add(vid, result.AppendVertex(output));
            }
            foreach (var tid in mesh.TriangleIndices())
            {
                var tri = mesh.GetTriangle(tid);
                // Swapping Y and Z mirrors the mesh, which would turn the triangles inside out;
                // writing the corners as a, c, b restores the winding so the faces keep pointing
                // outward.
                result.AppendTriangle(map[tri.a], map[tri.c], map[tri.b]);
            }

            return result.Meshes.First();
        }

        /// <summary>
        /// Remove duplicated vertices from the mesh.
        /// </summary>
        /// <param name="m">Mesh where to remove duplicated vertices.</param>
        /// <param name="distanceTolerance">Duplicated vertices must be within this distance in millimeters in all directions</param>
        /// <param name="angleToleranceDeg">Duplicated vertices must have a normal within this angle in degrees in all directions</param>
        /// <param name="uvTolerance">Duplicated vertices must have their UVs within this distance in all direactions</param>
        /// <param name="colorTolerance">Duplicated vertices must have their color difference within this distance in all channels.</param>
        /// <returns>A new mesh with all consecutive vertices duplicates removed.</returns>
        public static DMesh3 RemoveDuplicateVertices(DMesh3 m, double distanceTolerance = 0.001, double angleToleranceDeg = 5.0, double uvTolerance = 0.01, double colorTolerance = 0.01)
        {
            VertexBin bin = new VertexBin(distanceTolerance, angleToleranceDeg, uvTolerance, colorTolerance);

            //Construct builder
            DMesh3Builder builder = new DMesh3Builder();
            builder.AppendNewMesh(m.HasVertexNormals, m.HasVertexColors, m.HasVertexUVs, m.HasTriangleGroups);

            // Sized by `MaxVertexID` so every valid source vertex ID, gaps included, can be used
            // as an index.
            int[] vertexMap = new int[m.MaxVertexID];
            foreach (var vid in m.VertexIndices())
            {
                var vinfo = m.GetVertexAll(vid);

                // The value stored for each source ID is later used directly as a triangle corner
                // in the builder mesh, whose vertices are appended from `bin.Vertices` in order.
                vertexMap[vid] = (bin.GetDuplicateOrAdd(vinfo));
            }

            foreach (var v in bin.Vertices)
            {
                builder.AppendVertex(v);
            }

            foreach (var t in m.Triangles())
            {
                var a = vertexMap[t.a];
                var b = vertexMap[t.b];
                var c = vertexMap[t.c];

                // A triangle whose corners weld onto fewer than three distinct vertices has
                // collapsed and is left out.
                if (a != b && a != c && b != c)
                    builder.AppendTriangle(vertexMap[t.a], vertexMap[t.b], vertexMap[t.c]);
            }

            return builder.Meshes.First();
        }

        /// <summary>
        /// Maps every vertex from the local frame of `trsf` into world coordinates as Root +
        /// x·XAxis + y·YAxis + z·ZAxis. Colours and UVs are not carried over.
        /// </summary>
        public static DMesh3 TransformedCopy(DMesh3 mesh, Transform trsf, bool autoRepair = false)
        {
            //Construct builder
            DMesh3Builder builder = new DMesh3Builder();
            builder.AppendNewMesh(mesh.HasVertexNormals, false, false, false);

            foreach (var vid in mesh.VertexIndices())
            {
                Vector3d v = mesh.GetVertex(vid);
                Vector tmp = trsf.Root + trsf.XAxis * v.x + trsf.YAxis * v.y + trsf.ZAxis * v.z;

                if (mesh.HasVertexNormals)
                {
                    // https://stackoverflow.com/questions/21079937/transform-normal-to-world-space
                    Vector3f v1 = mesh.GetVertexNormal(vid);
                    // A normal is a direction, so only the axes are applied and `Root` is left
                    // out.
                    Vector tmp1 = trsf.XAxis * v1.x + trsf.YAxis * v1.y + trsf.ZAxis * v1.z;
                    builder.AppendVertex(new NewVertexInfo(new Vector3d(tmp.X, tmp.Y, tmp.Z), new Vector3f(tmp1.X, tmp1.Y, tmp1.Z)));
                }
                else
                    builder.AppendVertex(new NewVertexInfo(new Vector3d(tmp.X, tmp.Y, tmp.Z)));
            }
            foreach (var tid in mesh.Triangles())
            {
                // Source triangle indices are reused unchanged, which relies on the copies getting
                // the same IDs as their source vertices in enumeration order.
                builder.AppendTriangle(tid.a, tid.b, tid.c);
            }

            DMesh3 res = builder.Meshes[0];

            // Repair runs only on request and only when there is at least one edge; any exception
            // it throws is swallowed, and the unrepaired copy is returned.
            if (autoRepair && res.EdgeCount > 0)
            {
                try
                {
                    MeshAutoRepair repair = new MeshAutoRepair(res);
                    repair.Apply();
                }
                catch
                {
                }
            }

            return res;
        }

        /// <remarks>
        /// From: https://forum.devdept.com/viewtopic.php?t=8830
        /// </remarks>
        public static bool CompareMeshes(DMesh3 a, DMesh3 b, double tolerance, bool compareCountsOnly)
        {
            // Differing counts end the comparison at once, before any per-element work.
            if (a.VertexCount != b.VertexCount)
                return false;

            if (a.TriangleCount != b.TriangleCount)
                return false;

            // Triangles are compared by ID; a gap in one mesh must be a gap in the other as well.
            for (int i = 0; i < a.MaxTriangleID; i++)
            {
                if (a.IsTriangle(i) != b.IsTriangle(i))
                    return false;
                if (!a.IsTriangle(i))
                    continue;

                var tria = a.GetTriangle(i);
                var trib = b.GetTriangle(i);
                if (tria.a != trib.a || tria.b != trib.b || tria.c != trib.c)
                    return false;
            }

            if (!compareCountsOnly)
            {
                // Squared distances are compared to avoid square roots; for example, a tolerance
                // of 0.01 gives 0.0001.
                double tolsq = tolerance * tolerance;

                // Vertices are matched by ID as well, so a removed vertex in one mesh must also be
                // removed in the other.
                for (int i = 0; i < a.MaxVertexID; i++)
                {
                    if (!a.IsVertex(i))
                    {
                        if (b.IsVertex(i))
                            return false;

                        continue;
                    }

                    if (!b.IsVertex(i))
                        return false;

                    var va = a.GetVertex(i);
                    var vb = b.GetVertex(i);
                    if (va.DistanceSquared(vb) > tolsq)
                        return false;
                }
            }

            return true;
        }
    }
}
