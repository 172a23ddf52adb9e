/*
 * Builds one outer-perimeter cut feature from results that earlier detectors have already stored.
 * It takes the faces of the first outer surface compound and walks every edge of their loops. An
 * edge is kept when a face next to it belongs to the first connection surface feature, and edges
 * claimed by any hole cut are removed. The kept edges, together with the connection faces that
 * border them, go into a single OuterPerimeterCutFeature. If the compound or the connection
 * surfaces are missing, or no edge survives, a message is added and an empty list is returned, so
 * this detector must run after the ones that produce those features.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;

public class OuterPerimeterCutFeatureDetector : IGeometricFeatureDetector
{
    public string Name
    {
        get
        {
            return "Outer perimeter cut detector";
        }
    }

    public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, devDept.Eyeshot.Entities.Brep solid, devDept.Geometry.Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
    {
        var found = new List<AGeometricCAMFeature>();

        // A null solid or result gives an empty list, and no message is added.
        if (solid == null || existingResult == null) return found;

        // Both the outer surface compound and the connection surfaces are required
        var outerCompound = existingResult.SurfaceFeatures?.OfType<OuterSurfaceCompoundFeature>().FirstOrDefault();

        // Only the first feature of each type is used, and any further compound or connection
        // features are ignored.
        var connection = existingResult.SurfaceFeatures?.OfType<ConnectionSurfaceFeature>().FirstOrDefault();
        if (outerCompound == null || connection == null)
        {
            existingResult.AddMessage(this, "OuterPerimeterCutDetector: Outer side or connection surfaces not available.");
            return found;
        }

    // Determine face indices to consider (faces of the outer compound)
    var faceIndexSet = new HashSet<int>(outerCompound.ReferencedFaceIndices ?? Enumerable.Empty<int>());

    // collect hole cut edges to exclude
    var holeEdges = new HashSet<int>();
        // Hole edges are collected first so they can be subtracted from the candidates at the end.
        // Without this step, a hole edge that borders a connection face would also be reported as
        // perimeter.
        if (existingResult.CuttingFeatures != null)
        {
            foreach (var hole in existingResult.CuttingFeatures.OfType<HoleCutFeature>())
            {
                foreach (var e in hole.ReferencedEdgeIndices)
                {
                    holeEdges.Add(e);
                }
            }
        }

        // gather candidate edges: edges of target faces that touch any connection faces and are not part of holes
        var candidateEdges = new HashSet<int>();
        foreach (var fi in faceIndexSet ?? Enumerable.Empty<int>())
        {
            // Face indices outside solid.Faces are skipped instead of throwing.
            if (fi < 0 || fi >= solid.Faces.Length) continue;
            var face = solid.Faces[fi];
            if (face.Loops == null) continue;
            foreach (var loop in face.Loops)
            {
                if (loop == null || loop.Segments == null) continue;
                foreach (var oe in loop.Segments)
                {
                    // The segment's CurveIndex serves as the index into solid.Edges. An edge
                    // shared by two outer faces is seen twice but is stored once by the set.
                    int edgeIndex = oe.CurveIndex;
                    if (edgeIndex < 0 || edgeIndex >= solid.Edges.Length) continue;
                    try
                    {
                        // The neighbour faces are mapped back to indices by reference with
                        // Array.IndexOf. If the lookup throws, it is logged and only that edge is
                        // skipped.
                        var neighbors = BRepUtil.GetEdgeConnectedFaces(solid, edgeIndex, 0.01, 5);
                        // check neighbors for connection faces
                        if (neighbors.Any(nf => connection.ReferencedFaceIndices.Contains(Array.IndexOf(solid.Faces, nf))))
                        {
                            candidateEdges.Add(edgeIndex);
                        }
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Warning(ex, "OuterPerimeterCutDetector: GetEdgeFaces failed for edge {EdgeIndex}", edgeIndex);
                    }
                }
            }
        }

        // remove hole edges from candidates
        candidateEdges.ExceptWith(holeEdges);

        if (candidateEdges.Count == 0)
        {
            existingResult.AddMessage(this, "OuterPerimeterCutDetector: No outer perimeter edges found.");
            return found;
        }

        // All candidate edges go into this one feature, even when they form several separate
        // loops.
        var feature = new OuterPerimeterCutFeature("OuterPerimeter", project, sourceFeature, solid);
        foreach (var e in candidateEdges.Distinct())
        {
            feature.ReferencedEdgeIndices.Add(e);
        }

        // derive cut faces: faces that are neighbors of those edges and are connection faces
        var cutFaces = new HashSet<int>();
        // The neighbour lookup runs again for each kept edge, and only neighbours listed in the
        // connection feature become cut faces. For example, two perimeter edges that both border
        // connection face 7 give cutFaces {7}.
        foreach (var e in candidateEdges)
        {
            try
            {
                var faces = BRepUtil.GetEdgeConnectedFaces(solid, e, 0.01, 5);
                foreach (var f in faces)
                {
                    var idx = Array.IndexOf(solid.Faces, f);
                    if (idx >= 0 && connection.ReferencedFaceIndices.Contains(idx))
                    {
                        cutFaces.Add(idx);
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Warning(ex, "OuterPerimeterCutDetector: GetEdgeFaces failed for edge {EdgeIndex}", e);
            }
        }

        feature.CutFaceIndices.AddRange(cutFaces.Distinct());
        found.Add(feature);

        return found;
    }
}
