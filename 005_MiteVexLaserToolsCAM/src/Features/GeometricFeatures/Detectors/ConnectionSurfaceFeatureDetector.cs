/*
 * Collects every face of the Brep that is not referenced by the first OuterSurfaceCompoundFeature
 * or the first InnerSurfaceCompoundFeature in existingResult, and groups those faces into one
 * ConnectionSurfaceFeature. Both compound features must already be present, so this runs after the
 * detectors that create them. If either is missing, or no unclassified face remains, a message is
 * added and an empty list is returned. The two compounds are attached as compound children of the
 * new feature, outer first, so later steps can reach them from the connection feature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.MathLib.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Grinding;
using MiteVex.LaserTools.Settings;
using Serilog;
using AGeometricCAMFeature = MiteVex.LaserTools.CAM.Features.GeometricFeatures.AGeometricCAMFeature;
using DetectionResult = MiteVex.LaserTools.CAM.Features.GeometricFeatures.GeometricFeatureDetectionResult;
using Brep = devDept.Eyeshot.Entities.Brep;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;

/// <summary>
/// Detects all faces which are not already classified as inner or outer surface
/// </summary>
public class ConnectionSurfaceFeatureDetector : IGeometricFeatureDetector
{
    public string Name => "Connection surface detector";

    public IReadOnlyList<AGeometricCAMFeature> Detect(Project? project, Part? sourceFeature, Brep? solid,
        devDept.Geometry.Vector3D longitudinalAxis, DetectionResult existingResult)
    {
        var detected = new List<AGeometricCAMFeature>();
        if (solid == null) return detected;
        // With no result object there is nothing to read the compounds from, so detection stops
        // with an empty list.
        if (existingResult == null) return detected;

        // need outer and inner compound features to know which faces are already classified
        var outerCompoundFeature = existingResult.SurfaceFeatures?.OfType<OuterSurfaceCompoundFeature>().FirstOrDefault();
        var innerCompoundFeature = existingResult.SurfaceFeatures?.OfType<InnerSurfaceCompoundFeature>().FirstOrDefault();

        if (outerCompoundFeature == null || innerCompoundFeature == null)
        {
            existingResult.AddMessage(this, "ConnectionSurfaceDetector: Inner or outer side compound features NOT available.");
            return detected;
        }

        // Union of both compounds' indices, so a face referenced by both is excluded once. A null
        // index list contributes nothing.
        var excluded = new HashSet<int>();
        if (outerCompoundFeature != null && outerCompoundFeature.ReferencedFaceIndices != null)
        {
            foreach (var idx in outerCompoundFeature.ReferencedFaceIndices)
                excluded.Add(idx);
        }
        if (innerCompoundFeature != null && innerCompoundFeature.ReferencedFaceIndices != null)
        {
            foreach (var idx in innerCompoundFeature.ReferencedFaceIndices)
                excluded.Add(idx);
        }

        // collect all faces not already classified as outer/inner
        var connectionFaces = new List<int>();
        // Faces are identified by their position in solid.Faces. With 10 faces, outer referencing
        // 0–3 and inner 4–7, faces 8 and 9 become connection faces.
        for (int i = 0; i < solid.Faces.Length; i++)
        {
            if (!excluded.Contains(i)) connectionFaces.Add(i);
        }

        if (connectionFaces.Count == 0)
        {
            existingResult.AddMessage(this, "ConnectionSurfaceDetector: No faces classified as connection surfaces (all faces belong to outer/inner compounds).");
            return detected;
        }

        // A single feature holds all unclassified faces, whether or not they touch each other.
        var connection = new ConnectionSurfaceFeature("Verbindungsflaechen", project, sourceFeature, solid);
        foreach (var idx in connectionFaces)
        {
            connection.ReferencedFaceIndices.Add(idx);
        }

        // link compound children so that downstream detectors or user chooser can see the connection
        if (outerCompoundFeature != null)
            connection.CompoundChildFeatures.Add(outerCompoundFeature);
        if (innerCompoundFeature != null)
            connection.CompoundChildFeatures.Add(innerCompoundFeature);

        detected.Add(connection);
        return detected;
    }
}
