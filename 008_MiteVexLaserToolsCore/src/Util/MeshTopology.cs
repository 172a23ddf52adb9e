/*
 * Derives connectivity and discrete surface quantities from an Eyeshot mesh's vertex and triangle
 * arrays. Everything is computed once in the constructor and exposed as arrays indexed by vertex,
 * triangle or edge number. Compute runs in stages: per-triangle normals and areas with
 * vertex-to-triangle lists, then a deduplicated undirected edge list, then per-edge adjacent
 * triangles, open flags and angles, and finally per-vertex normals, cell areas and a
 * cotangent-weighted curvature vector. Each stage reads arrays filled by earlier ones, so their
 * order can't change, and nothing is recomputed if the mesh changes later.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Math;

namespace MiteVex.LaserTools.Core.Util
{
    public class MeshTopology
    {
        public MeshTopology(Mesh mesh)
        {
            // The mesh is kept by reference and read only during this call.
            this.Mesh = mesh;
            Compute();
        }

        public Mesh Mesh { get; }
        /// <summary>
        /// Each edge is stored with V1 as the smaller vertex index and V2 as the larger.
        /// </summary>
        public IndexLine[] Edges { get; private set; }
        public double[] EdgeAngles { get; private set; }
        /// <summary>
        /// Holds indices into Edges for edges found in exactly one triangle, matching the true
        /// entries of IsEdgeOpen.
        /// </summary>
        public int[] OpenEdges { get; private set; }
        public bool[] IsEdgeOpen { get; private set; }
        public int[][] EdgeTriangles { get; private set; }
        public List<int>[] VertexEdges { get; private set; }
        public List<int>[] VertexTriangles { get; private set; }
        public Vector3D[] VertexNormals { get; private set; }
        public Vector3D[] TriNormals { get; private set; }
        public double[] TriAreas { get; private set; }
        public double[] VertexCellAreas { get; private set; }
        public Vector3D[] VertexCurvatures { get; private set; }
        public double[] VertexCurvatureValues { get; private set; }

        private void Compute()
        {
            // Build Hashset to find border edges and to remove duplicates (Eyeshot does not contain all edges because it has a lot of duplicates)
            var hashSetCreator = new Dictionary<int, HashSet<int>>();
            TriNormals = new Vector3D[Mesh.Triangles.Length];
            TriAreas = new double[Mesh.Triangles.Length];
            VertexTriangles = new List<int>[Mesh.Vertices.Length];
            VertexEdges = new List<int>[Mesh.Vertices.Length];
            VertexCellAreas = new double[Mesh.Vertices.Length];
            for (int i = 0; i < Mesh.Vertices.Length; i++)
            {
                VertexTriangles[i] = new List<int>();
                VertexEdges[i] = new List<int>();
                // One set per vertex, keyed by the smaller endpoint, holding the larger endpoints
                // of its edges.
                hashSetCreator.Add(i, new HashSet<int>());
            }


            for (int i = 0; i < Mesh.Triangles.Length; i++)
            {
                var tri = Mesh.Triangles[i];
                VertexTriangles[tri.V1].Add(i);
                VertexTriangles[tri.V2].Add(i);
                VertexTriangles[tri.V3].Add(i);

                var p0 = Mesh.Vertices[tri.V1];
                var p1 = Mesh.Vertices[tri.V2];
                var p2 = Mesh.Vertices[tri.V3];

                // The cross product of the two sides from the first corner has a length of twice
                // the area. For (0,0,0), (1,0,0), (0,1,0) it is (0,0,1), which gives area 0.5 and
                // normal (0,0,1); the direction follows the V1, V2, V3 winding.
                var normal = Vector3D.Cross(new Vector3D(p0,p1), new Vector3D(p0,p2));
                TriAreas[i] = normal.Length * 0.5;
                normal.Normalize();
                TriNormals[i] = normal;

                // Storing each edge under its smaller index makes it orientation-free, and the set
                // drops repeats. Triangles (0,1,2) and (2,1,3) both yield {1,2}, which is kept
                // once under key 1.
                hashSetCreator[Min(tri.V1, tri.V2)].Add(Max(tri.V1, tri.V2));
                hashSetCreator[Min(tri.V2, tri.V3)].Add(Max(tri.V2, tri.V3));
                hashSetCreator[Min(tri.V1, tri.V3)].Add(Max(tri.V1, tri.V3));
            }

            // The edge count is the total size of all sets, so the array is filled exactly.
            int numEdges = hashSetCreator.Sum(kvp => kvp.Value.Count);
            Edges = new IndexLine[numEdges];
            int edgeIndex = 0;
            foreach (var kvp in hashSetCreator)
            {
                foreach (var v in kvp.Value)
                {
                    Edges[edgeIndex++] = new IndexLine(kvp.Key, v);
                }
            }

            // Find open edges and angles
            IsEdgeOpen = new bool[Edges.Length];
            EdgeTriangles = new int[Edges.Length][];
            EdgeAngles = new double[Edges.Length];
            var openEdges = new List<int>();
            for (int i = 0; i < Edges.Length; i++)
            {
                var edge = Edges[i];
                int idx1 = edge.V1, idx2 = edge.V2;

                // Vertex-to-edge lists can only be filled here, once edge indices exist.
                VertexEdges[idx1].Add(i);
                VertexEdges[idx2].Add(i);

                int tri1 = -1, tri2 = -1;
                // Adjacent triangles are those listed for both endpoints. The search stops at the
                // second one, so an edge shared by three or more triangles records only the first
                // two found.
                foreach(var tri in VertexTriangles[idx1])
                {
                    if (VertexTriangles[idx2].Contains(tri) )
                    {
                        if (tri1 == -1)
                        {
                            tri1 = tri;
                        }
                        else
                        {
                            tri2 = tri;
                            break;
                        }
                    }
                }

                if (tri1 == -1)
                {
                    EdgeTriangles[i] = new int[] { }; //Should never happen, but just in case ...
                    EdgeAngles[i] = 0;
                    IsEdgeOpen[i] = false;
                }
                else if (tri2 == -1)
                {
                    // An edge with a single triangle is a border edge and gets the angle π.
                    EdgeTriangles[i] = new int[] { tri1 };
                    openEdges.Add(i);
                    IsEdgeOpen[i] = true;
                    EdgeAngles[i] = PI;
                }
                else
                {
                    EdgeTriangles[i] = new int[] { tri1, tri2 };
                    IsEdgeOpen[i] = false; 
                    // The angle between the two face normals is 0 for coplanar neighbours and π/2
                    // for a right-angle fold. It depends on both triangles having consistent
                    // winding.
                    EdgeAngles[i] = Vector3D.AngleBetween(TriNormals[tri1], TriNormals[tri2]);
                }
            }
            OpenEdges = openEdges.ToArray();

            VertexCurvatures = new Vector3D[Mesh.Vertices.Length];
            VertexCurvatureValues = new double[Mesh.Vertices.Length];
            VertexNormals = new Vector3D[Mesh.Vertices.Length];
            for (int i = 0; i < Mesh.Vertices.Length; i++)
            {
                double totalArea = 0;
                foreach (var tri in VertexTriangles[i])
                {
                    totalArea += TriAreas[tri];
                }

                // One third of the incident triangles' total area. A vertex touching six triangles
                // of area 0.5 gets 1.0.
                VertexCellAreas[i] = totalArea / 3; // Area around the vertex

                VertexCurvatures[i] = new Vector3D();
                VertexNormals[i] = new Vector3D();

                foreach (var tri in VertexTriangles[i])
                {
                    // Weighting by area lets larger triangles influence the vertex normal more.
                    VertexNormals[i] += TriNormals[tri] * TriAreas[tri];
                }
                VertexNormals[i].Normalize();

                foreach (var edge in VertexEdges[i])
                {
                    var line = Edges[edge];
                    // The other end of the edge, which is needed for the edge vector and the
                    // opposite corners.
                    var connectedVertexId = line.V1 == i ? line.V2 : line.V1;

                    var edgeVec = new Vector3D(Mesh.Vertices[connectedVertexId], Mesh.Vertices[i]);
                    double localCurvature = 0;
                    foreach (var tri in EdgeTriangles[edge])
                    {
                        // The corner of the adjacent triangle that lies opposite the edge.
                        var otherVertex = Mesh.Triangles[tri].GetThirdVertex(i, connectedVertexId);

                        var e1 = new Vector3D(Mesh.Vertices[otherVertex], Mesh.Vertices[i]);
                        var e2 = new Vector3D(Mesh.Vertices[otherVertex], Mesh.Vertices[connectedVertexId]);

                        var length = Vector3D.Cross(e1, e2);
                        // The dot product divided by the cross-product length is cos/sin, the
                        // cotangent of the angle at the opposite corner: 0 for a right angle and 1
                        // for 45°.
                        localCurvature += (e1 * e2) / length.Length;
                    }

                    // The edge vector, pointing from the neighbour to this vertex, is weighted by
                    // the sum of one or two cotangents.
                    VertexCurvatures[i] += edgeVec * localCurvature;
                }
                // Scaling the sum by 0.5 over the vertex's cell area turns it into a per-area
                // quantity.
                VertexCurvatures[i].Scale(0.5 / VertexCellAreas[i]);

                // The dot product with the normal gives a signed scalar curvature.
                VertexCurvatureValues[i] = VertexNormals[i] * VertexCurvatures[i];

                // The vector is replaced by the normal times that scalar, so any tangential part
                // is dropped.
                VertexCurvatures[i] = VertexNormals[i] * VertexCurvatureValues[i];
            }
        }
        
    }
}
