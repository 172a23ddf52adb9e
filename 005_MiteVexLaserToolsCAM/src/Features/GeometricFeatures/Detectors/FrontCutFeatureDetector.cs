using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using Serilog;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors
{
    /// <summary>
    /// Detecta el corte del perímetro exterior (contorno frontal) buscando aristas marcadas en el bloque OuterSurfaces que no corresponden a orificios internos.
    /// </summary>
    public class FrontCutFeatureDetector : IGeometricFeatureDetector
    {
        public string Name => "Outer perimeter cut detector";

        /// <summary>
        /// Perimeter edges are edges of outer compound faces that border a connection face. Edges
        /// of earlier HoleCutFeatures are removed.
        /// </summary>
        public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, Brep solid, Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
        {
            var results = new List<AGeometricCAMFeature>();
            if (solid == null || existingResult == null)
            {
                return results;
            }

            // Obtenga el bloque de las superficies exteriores
            var outerCompound = existingResult.SurfaceFeatures?.OfType<OuterSurfaceCompoundFeature>().FirstOrDefault();
            // Obtenga la superficie de conexión para identificar bordes que colindan con la superficie del cuerpo.
            var connection = existingResult.SurfaceFeatures?.OfType<ConnectionSurfaceFeature>().FirstOrDefault();
            if (outerCompound == null || connection == null)
            {
                existingResult.AddMessage(this, "OuterPerimeterCutDetector: Outer side or connection surfaces not available.");
                return results;
            }

            // Obtenga las aristas externas de los orificios previamente detectados.
            var innerHoleEdges = new HashSet<int>();
            // Hole edges depend on HoleCutFeature results, so this detector must run after the
            // hole detector or no edges are removed.
            if (existingResult.CuttingFeatures != null)
            {
                // usar directamente los índices de aristas asociados a cada HoleCutFeature
                foreach (var filtered in existingResult.CuttingFeatures.OfType<HoleCutFeature>())
                {
                    foreach (var ei in filtered.ReferencedEdgeIndices)
                    {
                        innerHoleEdges.Add(ei);
                    }
                }
            }

            // usar los índices de aristas de cada cara en el bloque exterior.
            var perimeterEdges = new HashSet<int>();
            var outerFaceIndices = outerCompound.ReferencedFaceIndices ?? Enumerable.Empty<int>();
            foreach (var fi in outerFaceIndices)
            {
                // Out of range face and edge indices are skipped, not thrown.
                if (fi < 0 || fi >= solid.Faces.Length) continue;
                var face = solid.Faces[fi];
                if (face.Loops == null) continue;
                foreach (var loop in face.Loops)
                {
                    if (loop == null || loop.Segments == null) continue;
                    foreach (var obe in loop.Segments)
                    {
                        int curveIdx = obe.CurveIndex;
                        if (curveIdx < 0 || curveIdx >= solid.Edges.Length) continue;
                        try
                        {
                            // The 0.01 and 5 arguments must match the call below, or the face
                            // lists there can differ from those used for selection.
                            var edgeFaces = BRepUtil.GetEdgeConnectedFaces(solid, curveIdx, 0.01, 5);
                            // comprobar si alguna de las dos caras que comparten esta arista está clasificada como superficie de conexión
                            bool touchesConnectionFace = edgeFaces.Any(af =>
                            {
                                // Faces are matched by reference identity into solid.Faces; a face
                                // not found gives -1, which never matches a valid index.
                                int idx = Array.IndexOf(solid.Faces, af);
                                return connection.ReferencedFaceIndices.Contains(idx);
                            });
                            if (touchesConnectionFace)
                            {
                                perimeterEdges.Add(curveIdx);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An edge whose lookup fails is left out of the perimeter, not the
                            // whole detection.
                            Log.Warning(ex, "OuterPerimeterCutDetector: GetEdgeFaces failed for edge {EdgeIndex}", curveIdx);
                        }
                    }
                }
            }
            // Filtrar cualquier arista que actualmente forme parte de un hueco.
            perimeterEdges.ExceptWith(innerHoleEdges);

            if (perimeterEdges.Count == 0)
            {
                existingResult.AddMessage(this, "OuterPerimeterCutDetector: No outer perimeter edges found.");
                return results;
            }

            var perimeter = new OuterPerimeterCutFeature("OuterPerimeter", project, sourceFeature, solid);
            // guarde todas las aristas generadoras en la característica para que la superposición pueda resaltarlas.
            foreach (var ei in perimeterEdges.Distinct())
            {
                perimeter.ReferencedEdgeIndices.Add(ei);
            }
            // Also store the faces that these perimeter edges border so the outline
            // can be expressed against faces and still remain visible in the UI.
            var extractedFaces = new HashSet<int>();
            // Only connection faces are kept as cut faces. Outer faces sharing the edge are not
            // included.
            foreach (var ei in perimeterEdges)
            {
                // Get the faces connected to the edge and keep those that are members of the
                // "Außendurchbruchfläche" (connection surface). The outer perimeter edges are
                // expected to be on the boundary between the connection surface and the body.
                try
                {
                    var edgeFaces = BRepUtil.GetEdgeConnectedFaces(solid, ei, 0.01, 5);
                    foreach (var ef in edgeFaces)
                    {
                        int fidx = Array.IndexOf(solid.Faces, ef);
                        if (fidx >= 0 && connection.ReferencedFaceIndices.Contains(fidx))
                        {
                            extractedFaces.Add(fidx);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "OuterPerimeterCutDetector: GetEdgeFaces failed for edge {EdgeIndex}", ei);
                }
            }

            // Face order follows the HashSet enumeration, with no sorting.
            perimeter.CutFaceIndices.AddRange(extractedFaces.Distinct());

            results.Add(perimeter);
            return results;
        }
    }
}
