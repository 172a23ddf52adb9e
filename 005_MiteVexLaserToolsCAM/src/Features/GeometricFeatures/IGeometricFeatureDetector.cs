/*
 * A named detector that returns a read-only list of features from a part's Brep body and
 * longitudinal axis, and is also handed an existing detection result.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public interface IGeometricFeatureDetector
    {
        string Name { get; }

        IReadOnlyList<AGeometricCAMFeature> Detect(
            Project project,
            Part sourceFeature,
            Brep body,
            Vector3D longitudinalAxis,
            GeometricFeatureDetectionResult existingResult);
    }
}
