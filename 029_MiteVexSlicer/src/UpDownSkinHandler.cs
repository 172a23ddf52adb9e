/*
 * Builds solid volumes marking where downskin and upskin zones lie in each input mesh. A caller
 * fills InputMeshes and calls BuildMeshes. For every mesh and zone, GetPartialMeshes cuts out the
 * surface whose vertex normals fall in the zone's angle band on the matching side, then splits it
 * into connected pieces. CreateExtrusion then turns each piece into a prism stretched along z by
 * the zone's thickness. Angles are acos(|n.z|): 0 for a horizontal face, π/2 for a vertical wall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using g3;
using gs;

namespace MiteVex.Slicer
{
    sealed class UpDownSkinHandler
    {
        /// <summary>
        /// The arrays are sized from the zone counts at construction, and BuildMeshes indexes them
        /// by zone position, so zones must not be added to Params afterwards.
        /// </summary>
        public UpDownSkinHandler(Data.SlicerParameters parameterSet)
        {
            InputMeshes = new List<DMesh3>();
            Params = parameterSet;

            DownskinMeshes = new List<DMesh3>[Params.Downskins.Count];
            for (int i = 0; i < DownskinMeshes.Length; i++)
                DownskinMeshes[i] = new List<DMesh3>();
            UpskinMeshes = new List<DMesh3>[Params.Upskins.Count];
            for (int i = 0; i < UpskinMeshes.Length; i++)
                UpskinMeshes[i] = new List<DMesh3>();
        }

        /// <summary>
        /// Meshes to process; they need vertex normals, since GetPartialMeshes returns nothing for
        /// a mesh without them.
        /// </summary>
        public List<DMesh3> InputMeshes { get; }
        public Data.SlicerParameters Params { get; }
        public List<DMesh3>[] DownskinMeshes { get; }
        public List<DMesh3>[] UpskinMeshes { get; }

        /// <summary>
        /// Results are appended to the per-zone lists, so a second call adds another set of volumes
        /// instead of replacing the first.
        /// </summary>
        public void BuildMeshes()
        {
            List<double> minAngles = new List<double>();
            List<double> maxAngles = new List<double>();

            // Only EndAngle is used, converted to radians. Downskin EndAngles 30 and 60 give bands
            // [0, 0.524] and [0.524, 1.047]; a zone whose EndAngle is below the previous one gets
            // an empty band.
            foreach (Data.SkinZoneParameters sz in Params.Downskins)
                minAngles.Add(sz.EndAngle / 180.0 * Math.PI);
            foreach (Data.SkinZoneParameters sz in Params.Upskins)
                maxAngles.Add(sz.EndAngle / 180.0 * Math.PI);

            foreach (DMesh3 mesh in InputMeshes)
            {
                double nextMinAngle = 0;
                for (int i = 0; i < minAngles.Count; i++)
                {
                    List<DMesh3> partialMeshes = GetPartialMeshes(mesh, nextMinAngle, minAngles[i], false);
                    // Thickness is layer count times layer height plus a quarter layer, positive
                    // so the volume grows upward from downward-facing surfaces: 5 layers of 0.05
                    // give 0.25 + 0.0125 = 0.2625.
                    double offset = Params.Downskins[i].LayerCount * Params.LayerHeight + Params.LayerHeight * 0.25;

                    List<DMesh3> extruded = new List<DMesh3>();
                    foreach (DMesh3 m in partialMeshes)
                    {
                        DMesh3 ext = CreateExtrusion(m, offset, out DMesh3 _);
                        extruded.Add(ext);
                    }

                    DownskinMeshes[i].AddRange(extruded);
                    nextMinAngle = minAngles[i];
                }

                nextMinAngle = 0;
                for (int i = 0; i < maxAngles.Count; i++)
                {
                    List<DMesh3> partialMeshes = GetPartialMeshes(mesh, nextMinAngle, maxAngles[i], true);
                    // Negative, so upskin volumes extend downward from upward-facing surfaces by
                    // the same thickness rule.
                    double offset = -Params.Upskins[i].LayerCount * Params.LayerHeight - Params.LayerHeight * 0.25;

                    List<DMesh3> extruded = new List<DMesh3>();
                    foreach (DMesh3 m in partialMeshes)
                    {
                        DMesh3 ext = CreateExtrusion(m, offset, out DMesh3 _);
                        extruded.Add(ext);
                    }

                    UpskinMeshes[i].AddRange(extruded);
                    nextMinAngle = maxAngles[i];
                }
            }
        }

        /// <summary>
        /// Keeps the parts of each triangle lying in [minAngle, maxAngle] (radians) and facing the
        /// requested side, clipping triangles that only partly qualify. A vertex qualifies when its
        /// normal z is above 0 for upskin (0 or below otherwise) and its angle is in the band, both
        /// ends included.
        /// </summary>
        public static List<DMesh3> GetPartialMeshes(DMesh3 mesh, double minAngle, double maxAngle, bool upskin)
        {
            DMesh3Builder builder = new DMesh3Builder();
            builder.AppendNewMesh(true, false, false, false);

            // Without vertex normals no angle can be measured, so the result is empty.
            if (mesh.HasVertexNormals == false)
                return new List<DMesh3>();

            foreach (Index3i tri in mesh.Triangles())
            {
                Vector3d[] verts = new Vector3d[] { mesh.GetVertex(tri.a), mesh.GetVertex(tri.b), mesh.GetVertex(tri.c) };
                Vector3f[] normals = new Vector3f[] { mesh.GetVertexNormal(tri.a), mesh.GetVertexNormal(tri.b), mesh.GetVertexNormal(tri.c) };
                double[] angles = Array.ConvertAll(normals, v => Math.Acos(Math.Abs(v.z)));

                bool[] inRange = new bool[3];
                for (int i = 0; i < 3; i++)
                    inRange[i] = (normals[i].z > 0) == upskin && angles[i] >= minAngle && angles[i] <= maxAngle;
                if (inRange[0] || inRange[1] || inRange[2])
                {
                    List<Vector3d> vertices = new List<Vector3d>();
                    List<Vector3f> normalsNew = new List<Vector3f>();

                    int j;
                    // Walks edges i→j in the triangle's own order, keeping qualifying vertices and
                    // inserting a crossing point on each edge whose ends differ, so the cut
                    // polygon keeps the triangle's winding. One qualifying vertex yields three
                    // points, two yield four, and three yield the whole triangle.
                    for (int i = 0; i < 3; i++)
                    {
                        j = (i + 1) % 3;
                        if (inRange[i])
                        {
                            vertices.Add(new Vector3d(verts[i]));
                            normalsNew.Add(new Vector3f(normals[i]));
                        }

                        if (inRange[j] != inRange[i])
                        {
                            FindThresholdPos(new Vector3d(verts[i]), new Vector3f(normals[i]), inRange[i], angles[i],
                                new Vector3d(verts[j]), new Vector3f(normals[j]), inRange[j], angles[j],
                                minAngle, maxAngle, out Vector3d vth, out Vector3f nth);
                            vertices.Add(vth);
                            normalsNew.Add(nth);
                        }
                    }

                    // A four-point polygon is fanned from its first point as (0,1,2) and (0,2,3),
                    // keeping the source winding.
                    if (vertices.Count >= 3)
                    {
                        int[] tris = new int[3];
                        tris[0] = builder.AppendVertex(new NewVertexInfo { bHaveC = false, bHaveN = true, bHaveUV = false, n = normalsNew[0], v = vertices[0] });
                        tris[1] = builder.AppendVertex(new NewVertexInfo { bHaveC = false, bHaveN = true, bHaveUV = false, n = normalsNew[1], v = vertices[1] });
                        tris[2] = builder.AppendVertex(new NewVertexInfo { bHaveC = false, bHaveN = true, bHaveUV = false, n = normalsNew[2], v = vertices[2] });
                        builder.AppendTriangle(tris[0], tris[1], tris[2]);

                        if (vertices.Count > 3)
                        {
                            tris[1] = tris[2];
                            tris[2] = builder.AppendVertex(new NewVertexInfo { bHaveC = false, bHaveN = true, bHaveUV = false, n = normalsNew[3], v = vertices[3] });
                            builder.AppendTriangle(tris[0], tris[1], tris[2]);
                        }
                    }
                }
            }

            List<DMesh3> meshes = new List<DMesh3>();
            foreach (DMesh3 m in builder.Meshes)
            {
                // Each kept triangle got its own vertices, so merging coincident ones is what
                // joins neighbours and lets the flood fill in SplitSeparateMeshes cross between
                // them; each connected piece comes back as its own mesh.
                DMesh3 m1 = MeshUtil.RemoveDuplicateVertices(m, 0.001, 5.0, 0.01, 0.01);
                meshes.AddRange(SplitSeparateMeshes(m1));
            }

            return meshes;
        }

        /// <summary>
        /// Starts with every triangle selected, then repeatedly flood-fills from the first one
        /// still selected, deselects that region and copies it into a new mesh until nothing is
        /// left; an empty mesh gives an empty list.
        /// </summary>
        private static List<DMesh3> SplitSeparateMeshes(DMesh3 mesh)
        {
            DMesh3Builder splitMeshBuilder = new DMesh3Builder();

            MeshFaceSelection selection = new MeshFaceSelection(mesh);
            selection.Select(mesh.TriangleIndices());

            while (selection.Count > 0)
            {
                MeshFaceSelection current = new MeshFaceSelection(mesh);
                current.FloodFill(selection.First());
                selection.Deselect(current);
                AppendPartialMesh(current, mesh, splitMeshBuilder);
            }

            return splitMeshBuilder.Meshes;
        }

        /// <summary>
        /// Appends one mesh with the source's attribute flags; mapV maps source vertex ids to new
        /// ids, so a vertex shared by several triangles is added once and triangle vertex order is
        /// kept.
        /// </summary>
        private static void AppendPartialMesh(IEnumerable<int> triangleIndices, DMesh3 sourceMesh, DMesh3Builder meshBuilder)
        {
            int meshIndex = meshBuilder.AppendNewMesh(sourceMesh.HasVertexNormals, sourceMesh.HasVertexColors, sourceMesh.HasVertexUVs, sourceMesh.HasTriangleGroups);
            meshBuilder.SetActiveMesh(meshIndex);
            var mapV = new Dictionary<int, int>();

            foreach (int t in triangleIndices)
            {
                Index3i tri = sourceMesh.GetTriangle(t);
                int[] newV = new int[3];
                int[] verts = tri.array;
                for (int i = 0; i < 3; i++)
                {
                    if (mapV.TryGetValue(verts[i], out int vi) == false)
                    {
                        NewVertexInfo vinfo = sourceMesh.GetVertexAll(verts[i]);
                        vi = meshBuilder.AppendVertex(vinfo);
                        mapV.Add(verts[i], vi);
                    }
                    newV[i] = vi;
                }
                meshBuilder.AppendTriangle(newV[0], newV[1], newV[2]);
            }
        }

        /// <summary>
        /// Bisects edge A–B for the point where the blended normal's angle meets the band border:
        /// maxAngle when the two angles straddle it, otherwise minAngle. It stops within 0.001 rad
        /// of the border or when the end angles differ by 0.001 or less, returning A unchanged if
        /// that already holds.
        /// </summary>
        private static void FindThresholdPos(Vector3d vA, Vector3f nA, bool inA, double angA,
            Vector3d vB, Vector3f nB, bool inB, double angB, double minAngle, double maxAngle,
            out Vector3d pos, out Vector3f n)
        {
            pos = new Vector3d(vA);
            n = new Vector3f(nA);

            double checkAngle = minAngle;
            if ((angA < maxAngle && angB > maxAngle) || (angA > maxAngle && angB < maxAngle))
                checkAngle = maxAngle;

            double diff = Math.Abs(angB - angA);
            while (diff > 0.001)
            {
                double interpolate = 0.5;
                pos = Vector3d.Lerp(vA, vB, interpolate);
                n = Vector3f.Lerp(nA, nB, (float)interpolate);
                n.Normalize();
                double ang = Math.Acos(Math.Abs(n.z));

                if (Math.Abs(ang - checkAngle) < 0.001)
                    break;
                else if (((ang >= minAngle && ang <= maxAngle) == inA))
                {
                    // Band [0, 0.524], A at 0.3 inside, B at 0.8 outside: border 0.524; a midpoint
                    // at 0.55 is outside, so B moves there and the search continues on the inner
                    // half.
                    vA = pos;
                    nA = n;
                    angA = ang;
                }
                else
                {
                    vB = pos;
                    nB = n;
                    angB = ang;
                }

                diff = Math.Abs(angB - angA);
            }
        }

        /// <summary>
        /// Turns a flat piece into a closed volume: the original triangles form one cap, a copy
        /// shifted by offset along z forms the other, and two triangles per boundary edge form the
        /// walls. extrudeFaces gets both vertex layers but only the wall triangles.
        /// </summary>
        public static DMesh3 CreateExtrusion(DMesh3 m, double offset, out DMesh3 extrudeFaces)
        {
            extrudeFaces = null; // bottom/top faces of extruded shape
            // Compaction is requested, so vertex ids run densely from 0 and match builder indices;
            // the shifted layer's ids are the originals plus nrVertices.
            DMesh3 extrudeMesh = new DMesh3(m, true, true, true, true); // extruded shape

            DMesh3Builder sideMeshBuilder = new DMesh3Builder(); // side faces of extruded shape
            DMesh3Builder faceMeshBuilder = new DMesh3Builder(); // bottom/top faces of extruded shape

            int[] vertices = extrudeMesh.VertexIndices().ToArray();
            int[] triangles = extrudeMesh.TriangleIndices().ToArray();

            int nrVertices = vertices.Length;
            sideMeshBuilder.AppendNewMesh(false, false, false, false);
            faceMeshBuilder.AppendNewMesh(false, false, false, false);

            // append vertices
            foreach (int v in vertices)
            {
                Vector3d vertex = extrudeMesh.GetVertex(v);
                sideMeshBuilder.AppendVertex(vertex.x, vertex.y, vertex.z);
                faceMeshBuilder.AppendVertex(vertex.x, vertex.y, vertex.z);
            }

            // append bottom faces
            foreach (int tri in triangles)
            {
                Index3i triIndices = extrudeMesh.GetTriangle(tri);
                sideMeshBuilder.AppendTriangle(triIndices.a, triIndices.b, triIndices.c);
            }

            // append vertices with extrusion offset
            foreach (int v in vertices)
            {
                Vector3d vertex = extrudeMesh.GetVertex(v);
                sideMeshBuilder.AppendVertex(vertex.x, vertex.y, vertex.z + offset);
                faceMeshBuilder.AppendVertex(vertex.x, vertex.y, vertex.z + offset);
            }

            // append top faces
            foreach (int tri in triangles)
            {
                Index3i triIndices = extrudeMesh.GetTriangle(tri);
                // The shifted cap uses order (a, c, b) so it faces away from the original cap.
                sideMeshBuilder.AppendTriangle(triIndices.a + nrVertices, triIndices.c + nrVertices, triIndices.b + nrVertices);
            }

            // append faces for extrusion edges
            int[] boundaryEdges = extrudeMesh.BoundaryEdgeIndices().ToArray();
            foreach (int edge in boundaryEdges)
            {
                Index4i edgeIndices = extrudeMesh.GetEdge(edge);
                // On a boundary edge c is the only adjacent triangle; where the edge's vertices
                // sit in it tells whether the edge runs along that triangle's winding.
                Index3i triIndices = extrudeMesh.GetTriangle(edgeIndices.c);

                int v0 = edgeIndices.a;
                int v1 = edgeIndices.b;
                int i0 = Array.IndexOf(triIndices.array, v0);
                int i1 = Array.IndexOf(triIndices.array, v1);

                // reverse vertex order to ensure face normals point outward
                if ((i0 == 0 && i1 == 1) || (i0 == 1 && i1 == 2) || (i0 == 2 && i1 == 0))
                {
                    v0 = edgeIndices.b;
                    v1 = edgeIndices.a;
                }
                // For edge v0→v1, v2 and v3 are the shifted copies of v1 and v0, and the wall quad
                // is split into (v0, v1, v2) and (v0, v2, v3).
                int v2 = v1 + nrVertices;
                int v3 = v0 + nrVertices;
                sideMeshBuilder.AppendTriangle(v0, v1, v2);
                sideMeshBuilder.AppendTriangle(v0, v2, v3);
                faceMeshBuilder.AppendTriangle(v0, v1, v2);
                faceMeshBuilder.AppendTriangle(v0, v2, v3);
            }

            extrudeFaces = faceMeshBuilder.Meshes.First();
            return sideMeshBuilder.Meshes.First();
        }
    }
}
