using System.Collections.Generic;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>Settings of one geodesic offset ring generation (GeodesicOffsetService.GenerateOffsetRings).</summary>
    public class GeodesicOffsetParameters
    {
        /// <summary>Distance of the first ring from the base curve.</summary>
        public double FirstOffset { get; set; }
        /// <summary>Distance between successive rings.</summary>
        public double Spacing { get; set; }
        public GeodesicOffsetMethod Method { get; set; }
        /// <summary>Target edge length of the field mesh.</summary>
        public double ElementSize { get; set; }
        /// <summary>Deviation the ring polylines are thinned to (0 = every crossing point kept).</summary>
        public double FitTolerance { get; set; }
        /// <summary>Weight of the neighbour average in the ring smoothing (1 = none).</summary>
        public double SmoothingFactor { get; set; } = 1.0;
        public bool StraightenOpenEnds { get; set; }
        public bool PrioritizeStraightening { get; set; }
        public bool PerElementParallel { get; set; }
        public bool BoundaryExtend { get; set; }
        public bool HybridFlatParallel { get; set; }
        public double FlatnessToleranceDeg { get; set; }
        /// <summary>Rings are clipped where they come closer than this to the boundary curves.</summary>
        public double BoundaryOffset { get; set; }
        /// <summary>Distance of the first framing loop from the edge (0 = the edge, &lt; 0 = past it).</summary>
        public double BoundaryPathOffset { get; set; }
        public double BoundaryPathStepover { get; set; }
        public int BoundaryPathCount { get; set; } = 1;
        /// <summary>The mesh boundary the rings keep <see cref="BoundaryOffset"/> from.</summary>
        public List<Point3D[]> BoundaryCurves { get; set; }
        /// <summary>The loops the framing passes follow.</summary>
        public List<Point3D[]> BoundaryFrameCurves { get; set; }
        /// <summary>Outward direction at every point of <see cref="BoundaryFrameCurves"/>, for framing passes past the edge.</summary>
        public List<Vector3D[]> BoundaryFrameOutward { get; set; }
        /// <summary>Only the framing loops are generated, no rings.</summary>
        public bool BoundaryFramesOnly { get; set; }
        /// <summary>The side the rings were generated for (set by the service).</summary>
        public OffsetSide Side { get; set; }
        /// <summary>What the open-end straightening did, one line per curve end (set by the service).</summary>
        public List<string> StraighteningReport { get; set; }
    }
}
