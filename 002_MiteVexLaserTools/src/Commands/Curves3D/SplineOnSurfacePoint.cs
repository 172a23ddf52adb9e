using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Graphics;

namespace MiteVex.LaserTools.Commands.Curves3D
{
    /// <summary>
    /// Represents a point on a surface with a wrinkle (orientation) that could be shared with other points on the surface.
    /// </summary>
    public class SplineOnSurfacePoint
    {
        public SplineOnSurfacePoint(Frame f)
        {
            Frame = f;
            SnappedTo = new List<SplineOnSurfacePoint>();
        }

        /// <summary>
        /// The frame of this point (including orientation)
        /// </summary>
        public Frame Frame { get; set; }

        /// <summary>
        /// The (adjacent) points this point is snapped to. The interpolation process should make sure that the wrinkle at this point and at all
        /// points in the list are the same. 
        /// </summary>
        public List<SplineOnSurfacePoint> SnappedTo { get; set; }

        /// <summary>
        /// Snaps this point to the specified point, and all points snapped to the specified point.
        /// </summary>
        public void SnapTo(SplineOnSurfacePoint point)
        {
            // Ends recursion. Each point is added before recursing into its neighbours, so a cycle
            // that leads back to it returns here.
            if (SnappedTo.Contains(point))
                return;

            // Keeps a point out of its own list, including when a neighbour's list leads back to
            // this point.
            if (point == this)
                return;

            SnappedTo.Add(point);
            foreach (var p in point.SnappedTo)
            {
                SnapTo(p);
            }
            // The back link is added only after the loop, so the loop over point.SnappedTo never
            // meets this point.
            point.SnappedTo.Add(this);
        }

        /// <summary>
        /// Unsnaps this point from the specified point, removing the link in both directions.
        /// </summary>
        public void UnsnapFrom(SplineOnSurfacePoint point)
        {
            // The back link is removed only if this side held the link.
            if (SnappedTo.Remove(point))
            {
                point.SnappedTo.Remove(this);

            }
        }

        /// <summary>
        /// Unsnaps this point from all points it is snapped to.
        /// </summary>
        public void UnsnapFromAll()
        {
            // Only the neighbours' lists change here, so enumerating our own list stays valid
            // until it is cleared.
            foreach (var p in SnappedTo)
            {
                p.SnappedTo.Remove(this);

            }
            SnappedTo.Clear();
        }

    }
}
