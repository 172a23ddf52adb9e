using System.Collections.Generic;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>Which part of the surface the medial axis is taken of, when the boundary curves split it.</summary>
    public enum MedialRegionSide
    {
        /// <summary>The largest part.</summary>
        Auto,
        /// <summary>The part left of the first boundary curve (seen along the surface normal).</summary>
        Left,
        /// <summary>The part right of the first boundary curve.</summary>
        Right
    }

    /// <summary>Settings of GeodesicMedialAxisService.Compute.</summary>
    public class GeodesicMedialAxisParameters
    {
        /// <summary>Smallest angle between the directions to the two nearest boundary points that makes a point medial.</summary>
        public double SeparationAngleDeg { get; set; } = 25.0;
        /// <summary>Branches shorter than this are dropped (0 = keep all).</summary>
        public double MinBranchLength { get; set; }
        /// <summary>Medial points nearer to the boundary than this are dropped (0 = keep all).</summary>
        public double MinInscribedRadius { get; set; }
        /// <summary>Neighbour-average passes over each branch, its ends kept.</summary>
        public int SmoothIterations { get; set; } = 2;
        /// <summary>Only the longest path through the medial graph is returned.</summary>
        public bool LongestPathOnly { get; set; } = true;
        public MedialRegionSide Side { get; set; }
    }

    /// <summary>One branch of the medial axis: its points and their distance to the boundary.</summary>
    public class MedialBranch
    {
        public Point3D[] Points { get; set; }
        /// <summary>Geodesic distance to the boundary at every point (the inscribed radius).</summary>
        public double[] Clearance { get; set; }

        public double Length()
        {
            double length = 0.0;
            if (Points != null)
            {
                for (int i = 1; i < Points.Length; i++)
                {
                    length += Points[i - 1].DistanceTo(Points[i]);
                }
            }

            return length;
        }
    }

    /// <summary>Result of GeodesicMedialAxisService.Compute.</summary>
    public class GeodesicMedialAxisResult
    {
        public List<MedialBranch> Branches { get; } = new List<MedialBranch>();
        /// <summary>The largest boundary distance on the region (radius of the widest inscribed circle).</summary>
        public double MaxInscribedRadius { get; set; }
        public List<string> Diagnostics { get; } = new List<string>();
        public List<string> Warnings { get; } = new List<string>();
    }
}
