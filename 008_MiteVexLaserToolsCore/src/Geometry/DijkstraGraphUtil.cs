/*
 * Builds shortest-path graphs for g3's DijkstraGraphDistance, either over the vertices and edges
 * of an Eyeshot Brep or over the vertices of a g3 mesh. The Brep form merges vertices closer than
 * posTol and records an adjacency list weighted by edge curve length. It returns that list and the
 * merged points together with the graph, so callers can map node ids back to points and Brep
 * edges.
 */
using g3;
using devDept.Eyeshot.Entities;
using System.Collections.Generic;
using System;
using System.Linq;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geometry
{
    public static class DijkstraGraphUtil
    {
        public static (DijkstraGraphDistance, List<Point3D>, Dictionary<int,
            List<(int, double, Brep.Edge)>>) ConstructDijkstraGraphDistance(
            this Brep brep, double posTol = 0.1)
        {
            try
            {
                // build graph
                var sourceV = new List<Point3D>();
                var sourceN = new Dictionary<int, List<(int, double, Brep.Edge)>>();
                {
                    // Keeps the first vertex of each group within posTol and drops the later ones,
                    // so the merged positions depend on vertex order.
                    for (int vertIdx = 0; vertIdx < brep.Vertices.Length; vertIdx++)
                    {
                        if (sourceV.Count == 0 || !sourceV.Any(v => v.DistanceTo(brep.Vertices[vertIdx]) < posTol))
                        {
                            sourceV.Add(brep.Vertices[vertIdx]);
                        }
                    }
                    for (int vertIdx = 0; vertIdx < sourceV.Count; vertIdx++)
                    {
                        // For each edge with an end near this vertex, the neighbor is the merged
                        // vertex near the opposite end, weighted by the edge curve's length; an
                        // edge with both ends here becomes a self-loop.
                        var conEdges = brep.Edges.Where(
                            edge => sourceV[vertIdx].DistanceTo(brep.Vertices[edge.StartPointIndex]) < posTol ||
                            sourceV[vertIdx].DistanceTo(brep.Vertices[edge.EndPointIndex]) < posTol).ToList().ConvertAll(
                            ce => (brep.Vertices[ce.StartPointIndex].DistanceTo(sourceV[vertIdx]) < posTol ?
                            sourceV.IndexOf(sourceV.First(v => v.DistanceTo(brep.Vertices[ce.EndPointIndex]) < posTol)) :
                            sourceV.IndexOf(sourceV.First(v => v.DistanceTo(brep.Vertices[ce.StartPointIndex]) < posTol)),
                            ce.Curve.Length(), ce));
                        sourceN.Add(vertIdx, conEdges);
                    }
                }

                // Setup Dikstra Graph
                var dcg = new DijkstraGraphDistance(sourceV.Count - 1, true,
                    (int id) =>
                    {
                        // A node exists when it has an adjacency entry, which every merged index
                        // from 0 to Count - 1 has.
                        return sourceN.ContainsKey(id);
                    },
                    (int parId, int childId) =>
                    {
                        // When several edges join the same pair, the length of the first one
                        // listed is used.
                        return (float)sourceN[parId].First(np => np.Item1 == childId).Item2;
                    },
                    (int parId) =>
                    {
                        return sourceN[parId].ToList().Select(np => np.Item1);
                    });
                return (dcg, sourceV, sourceN);
            }
            catch (Exception e)
            {
                // Any failure, including a First call that finds no match, is rethrown with the
                // original as the inner exception.
                throw new Exception("Could not construct DijkstraGraphDistance from eyeshot brep edges.", e);
            }
        }
        public static DijkstraGraphDistance MeshVertices(DMesh3 mesh, bool bSparse = false)
        {
            if (!bSparse)
            {
                // The dense form accepts every id as a node without checking the mesh.
                return new DijkstraGraphDistance(mesh.MaxVertexID,
                    false,
                    /* edgeExists = */(id) =>
                    {
                        return true;
                    },
                    /* weightF    = */(a, b) =>
                    {
                        // Weights are straight-line distances between vertex positions, narrowed
                        // to float.
                        return (float)mesh.GetVertex(a).Distance(mesh.GetVertex(b));
                    },
                    /* edgeIterF  = */mesh.VtxVerticesItr
                );
            }
            else
            {
                // The sparse form checks IsVertex, so ids of removed vertices are not treated as
                // nodes.
                return new DijkstraGraphDistance(mesh.MaxVertexID,
                true,
                /* edgeExists = */(id) =>
                {
                    return mesh.IsVertex(id);
                },
                /* weightF    = */(a, b) =>
                {
                    return (float)mesh.GetVertex(a).Distance(mesh.GetVertex(b));
                },
                /* edgeIterF  = */mesh.VtxVerticesItr
            );
            }
        }
    }
}
