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
        /// <summary>Fit tolerance of the ring polylines as the caller set it (shown in the dump; the rings keep every crossing point).</summary>
        public double FitTolerance { get; set; }
        /// <summary>Smoothing factor as the caller set it (1 = none; the rings are not smoothed).</summary>
        public double SmoothingFactor { get; set; } = 1.0;
        /// <summary>The base curves' open ends are extended tangentially along the surface before the field is solved.</summary>
        public bool StraightenOpenEnds { get; set; }
        public bool PrioritizeStraightening { get; set; }
        /// <summary>Parallel passes (the flat front) instead of the geodesic distance.</summary>
        public bool PerElementParallel { get; set; }
        /// <summary>The base curves' open ends are continued along the mesh boundary before the field is solved.</summary>
        public bool BoundaryExtend { get; set; }
        /// <summary>Parallel passes where the surface is flat within <see cref="FlatnessToleranceDeg"/>, geodesic ones otherwise.</summary>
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
