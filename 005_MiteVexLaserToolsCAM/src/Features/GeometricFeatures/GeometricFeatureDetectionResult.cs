using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures;

/// <summary>
/// Result of running a geometric feature detection pipeline.
/// Contains segregated lists of detected surface-classification features (on the body faces)
/// and detected cutting features (boundary/cut entities).
/// </summary>
public class GeometricFeatureDetectionResult
{
    /// <summary>
    /// Initializes a new, empty detection result.
    /// </summary>
    public GeometricFeatureDetectionResult()
    {
        // Both feature lists start empty and are only filled through the pipeline's type switch.
        SurfaceFeatures = [];
        CuttingFeatures = [];
        Messages = [];
    }

    /// <summary>
    /// Surface-classification features detected on the body (top surface, sides, composites, ...).
    /// Maps to the geometric feature tables (GeometricFeatureManager / GeometricFeatureEditor).
    /// </summary>
    public List<ASurfaceClassificationFeature> SurfaceFeatures { get; }

    /// <summary>
    /// Cutting features detected on the body (outer perimeter, hole cuts, side cuts, end cuts, ...).
    /// Maps to the NC feature tables (NCFeatureTypeManager / NCFeatureEditor).
    /// </summary>
    public List<ACuttingFeature> CuttingFeatures { get; }

    /// <summary>
    /// All detected features (surface + cutting) in one enumeration.
    /// </summary>
    public IEnumerable<AGeometricCAMFeature> AllFeatures
    {
        get
        {
            // Surface features are always yielded before cutting features, each group in the order
            // it was detected.
            foreach (var f in SurfaceFeatures)
                yield return f;
            foreach (var c in CuttingFeatures)
                yield return c;
        }
    }

    /// <summary>
    /// Diagnostic/user messages produced by detectors (warnings, info, errors).
    /// Keyed by the detector that produced them.
    /// </summary>
    public Dictionary<IGeometricFeatureDetector, List<string>> Messages { get; }

    /// <summary>
    /// All diagnostic/user messages across all detectors.
    /// </summary>
    public IEnumerable<string> AllMessages => Messages.Values.SelectMany(l => l);

    /// <summary>
    /// Total number of diagnostic/user messages across all detectors.
    /// </summary>
    public int MessageCount => Messages.Values.Sum(l => l.Count);

    /// <summary>
    /// True when no detector reported any diagnostic/user message.
    /// </summary>
    public bool Success => MessageCount == 0;

    /// <summary>
    /// Records a diagnostic/user message produced by a detector.
    /// </summary>
    /// <param name="detector">The detector that produced the message.</param>
    /// <param name="message">The message text.</param>
    public void AddMessage(IGeometricFeatureDetector detector, string message)
    {
        // Messages from a null detector are dropped, because a null key would make the dictionary
        // throw.
        if (detector == null)
            return;

        // A detector gets a message list only on its first message, so Messages never holds empty
        // lists and Success stays true until something is reported.
        if (!Messages.TryGetValue(detector, out var list))
        {
            list = [];
            Messages[detector] = list;
        }

        list.Add(message);
    }

    /// <summary>
    /// Records several diagnostic/user messages produced by a detector.
    /// </summary>
    /// <param name="detector">The detector that produced the messages.</param>
    /// <param name="messages">The message texts.</param>
    public void AddMessages(IGeometricFeatureDetector detector, IEnumerable<string> messages)
    {
        // A null detector or a null message sequence is ignored without error.
        if (detector == null || messages == null)
            return;

        if (!Messages.TryGetValue(detector, out var list))
        {
            list = [];
            Messages[detector] = list;
        }

        // Duplicate texts are kept, and each one counts toward MessageCount.
        list.AddRange(messages);
    }
}
