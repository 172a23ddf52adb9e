/*
 * Exposes a read-only list of detectors and a detection run on a project part's Brep body along a
 * longitudinal axis, returning one result.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public interface IGeometricFeatureDetectionPipeline
    {
        IReadOnlyList<IGeometricFeatureDetector> Detectors { get; }

        GeometricFeatureDetectionResult RunDetection(
            Project project,
            Part sourceFeature,
            Brep body,
            Vector3D longitudinalAxis);
    }
}
