using Serilog;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures;

/// <summary>
/// Detection pipeline that runs a registered ordered list of <see cref="IGeometricFeatureDetector"/>
/// instances and aggregates their results into a single <see cref="GeometricFeatureDetectionResult"/>.
/// </summary>
public class GeometricFeatureDetectionPipeline : IGeometricFeatureDetectionPipeline
{
    /// <summary>
    /// Detectors run strictly in list order, and each one receives the same result object, so a
    /// later detector can read what earlier ones found.
    /// </summary>
    private readonly List<IGeometricFeatureDetector> m_Detectors;

    /// <summary>
    /// Creates an empty pipeline. Register detectors via <see cref="AddDetector"/>.
    /// </summary>
    public GeometricFeatureDetectionPipeline()
    {
        // An empty pipeline is valid; RunDetection then returns an empty result whose Success is
        // true.
        m_Detectors = [];
    }

    /// <summary>
    /// Creates a pipeline pre-populated with the supplied detectors, in order.
    /// </summary>
    /// <param name="detectors">The detectors executed in registration order.</param>
    public GeometricFeatureDetectionPipeline(IEnumerable<IGeometricFeatureDetector> detectors)
    {
        // The sequence is copied here, so later changes to the caller's collection do not affect
        // the pipeline.
        m_Detectors = [.. detectors];
    }

    /// <inheritdoc/>
    public IReadOnlyList<IGeometricFeatureDetector> Detectors => m_Detectors.AsReadOnly();

    /// <inheritdoc/>
    public void AddDetector(IGeometricFeatureDetector detector)
    {
        m_Detectors.Add(detector);
    }

    /// <inheritdoc/>
    public void InsertDetector(int index, IGeometricFeatureDetector detector)
    {
        // Index must lie between 0 and the current count inclusive, or List.Insert throws
        // ArgumentOutOfRangeException.
        m_Detectors.Insert(index, detector);
    }

    /// <inheritdoc/>
    public GeometricFeatureDetectionResult RunDetection(CAM.Project project, Part sourceFeature, devDept.Eyeshot.Entities.Brep body, devDept.Geometry.Vector3D longitudinalAxis)
    {
        var result = new GeometricFeatureDetectionResult();

        foreach (var detector in m_Detectors)
        {
            try
            {
                // The shared result is passed in so this detector can see features already added
                // by detectors that ran before it.
                var detected = detector.Detect(project, sourceFeature, body, longitudinalAxis, result);
                // A null return means the detector found nothing; it is skipped without adding a
                // message.
                if (detected is null)
                    continue;

                foreach (var feature in detected)
                {
                    // Features that are neither surface nor cutting features are dropped silently.
                    switch (feature)
                    {
                        case ASurfaceClassificationFeature surface:
                            result.SurfaceFeatures.Add(surface);
                            break;
                        case ACuttingFeature cutting:
                            result.CuttingFeatures.Add(cutting);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // One failing detector does not stop the pipeline. Features it yielded before
                // throwing are kept, and the message makes Success false.
                result.AddMessage(detector, $"Detector '{detector.Name}' failed: {ex.Message}");
                Log.Warning(ex, "Detector {Detector} failed during RunDetection", detector.Name);
            }
        }

        return result;
    }
}
