using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Geometry
{
    public static class BoundingBoxUtil
    {
        /// <summary>
        /// Build AABB based on contents of all <see cref="Entity"/> bounding boxes.
        /// </summary>
        /// <param name="entities"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public static void BuildAABB(IEnumerable<Entity> entities, out Point3D min, out Point3D max)
        {
            min = null;
            max = null;
            // An empty sequence leaves min and max null rather than throwing.
            if (entities.FirstOrDefault() == null)
                return;

            // Copies are taken so growing the box never moves the first entity's own box corners.
            min = entities.First().BoxMin.Copy();
            max = entities.First().BoxMax.Copy();

            foreach (Entity e in entities)
            {
                ExtendAABB(e.BoxMin,min,max);
                ExtendAABB(e.BoxMax, min, max);
            }
        }

        public static void BuildAABB(IEnumerable<Point3D> points, out Point3D min, out Point3D max)
        {
            // New points are built from the first point so extending does not change it; an empty
            // sequence throws at First.
            min = new Point3D(points.First().ToArray());
            max = new Point3D(points.First().ToArray());
            ExtendAABB(points, min, max);
        }

        /// <summary>
        /// Extend the existing AABB based on contents of all <see cref="Entity"/> bounding boxes.
        /// </summary>
        /// <param name="entities"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public static void ExtendAABB(IEnumerable<Entity> entities, Point3D min, Point3D max)
        {

            foreach (Entity e in entities)
            {
                ExtendAABB(e.BoxMin, min, max);
                ExtendAABB(e.BoxMax, min, max);
            }
        }

        public static void ExtendAABB(IEnumerable<Point3D> points, Point3D min, Point3D max)
        {
            foreach (var p in points)
            {
                ExtendAABB(p, min, max);
            }
        }

        public static void ExtendAABB(Point3D newPoint, Point3D min, Point3D max)
        {
            // The else branches are fine when min and max start at a real point, since a
            // coordinate cannot then be below min and above max together.
            if (newPoint.X < min.X)
            {
                min.X = newPoint.X;
            }
            else if (newPoint.X > max.X)
            {
                max.X = newPoint.X;
            }

            if (newPoint.Y < min.Y)
            {
                min.Y = newPoint.Y;
            }
            else if (newPoint.Y > max.Y)
            {
                max.Y = newPoint.Y;
            }

            if (newPoint.Z < min.Z)
            {
                min.Z = newPoint.Z;
            }
            else if (newPoint.Z > max.Z)
            {
                max.Z = newPoint.Z;
            }
        }

        /// <summary>
        /// Creates the eight corners of the AABB as <see cref="Point3D"/>
        /// based on its min and max values.
        /// </summary>
        public static Point3D[] GetCorners(Point3D min, Point3D max)
        {
            Point3D[] boundingBox = new Point3D[8];

            // Bit 0 of i picks X, bit 1 Y and bit 2 Z from min or max; i = 5 gives (max.X, min.Y,
            // max.Z).
            for (int i = 0; i < 8; i++)
            {
                boundingBox[i] = new Point3D(
                    ((i & 1) == 0 ? min.X : max.X),
                    ((i & 2) == 0 ? min.Y : max.Y),
                    ((i & 4) == 0 ? min.Z : max.Z));
            }

            return boundingBox;
        }

        public static bool Contains(Point3D boxMin, Point3D boxMax, Point3D p)
        {
            // Bounds are inclusive, so a point on a face counts as inside.
            return p.X >= boxMin.X && p.X <= boxMax.X &&
                   p.Y >= boxMin.Y && p.Y <= boxMax.Y &&
                   p.Z >= boxMin.Z && p.Z <= boxMax.Z;
        }

        public static bool Intersects(Point3D min, Point3D max, Point3D aabbMin, Point3D aabbMax)
        {
            // Check for no overlap on any axis
            if (min.X > aabbMax.X || min.Y > aabbMax.Y || min.Z > aabbMax.Z)
                return false;

            // Touching boxes, where one max equals the other min, count as intersecting.
            if (max.X < aabbMin.X || max.Y < aabbMin.Y || max.Z < aabbMin.Z)
                return false;

            return true;
        }

        public static bool IntersectLineAndAABB(Point3D lineStart, Point3D lineEnd, Point3D aabbMin, Point3D aabbMax)
        {
            // Calculate the direction vector of the line
            Vector3D dir = new Vector3D(lineStart, lineEnd);
            double length = dir.Length;
            // A zero-length segment divides by zero and gives a NaN direction.
            dir.Scale(1 / length);

            // Define the planes of the AABB
            short Left = 1;
            short Right = 0;
            short Middle = 2;

            // Define a boolean to check if the line is inside the AABB
            bool inside = true;

            // Define an array to store the quadrant of the line's origin relative to the AABB
            short[] quadrant = new short[3];

            // Define an array to store the candidate plane on each axis
            double[] candidatePlane = new double[3];

            // Iterate over each axis of the AABB
            for (int i = 0; i < 3; ++i)
            {
                // If the line's start point is left of the AABB, it is in the left quadrant
                if (lineStart[i] < aabbMin[i])
                {
                    quadrant[i] = Left;
                    candidatePlane[i] = aabbMin[i];
                    inside = false;
                }
                // If the line's start point is right of the AABB, it is in the right quadrant
                else if (lineStart[i] > aabbMax[i])
                {
                    quadrant[i] = Right;
                    candidatePlane[i] = aabbMax[i];
                    inside = false;
                }
                // Otherwise, it is in the middle quadrant
                else
                {
                    quadrant[i] = Middle;
                }
            }

            // If the line's start point is inside the AABB, return true
            if (inside)
            {
                return true;
            }

            // Define an array to store the distance of the intersection point from the line's start point
            double[] maxT = new double[3];
            for (int i = 0; i < 3; ++i)
            {
                // Near-parallel axes under 0.001 are skipped with -1 so they never become the
                // chosen plane.
                if (quadrant[i] != Middle && Math.Abs(dir[i]) > 0.001)
                {
                    maxT[i] = (candidatePlane[i] - lineStart[i]) / dir[i];
                }
                else
                {
                    maxT[i] = -1.0f;
                }
            }

            // Define a variable to store the face of the AABB that the line intersects first
            int whichPlane = 0;
            // The largest entry distance across axes is where the segment first enters the box.
            for (int i = 1; i < 3; ++i)
            {
                if (maxT[whichPlane] < maxT[i])
                    whichPlane = i;
            }

            // If the intersection point is not within the line's range, return false
            if (maxT[whichPlane] < 0.0f || maxT[whichPlane] > length)
                return false;

            // Define an array to store the intersection point
            double[] intersection = new double[3];
            for (int i = 0; i < 3; ++i)
            {
                if (whichPlane != i)
                {
                    // Other coordinates of the entry point must lie inside the box's slab on those
                    // axes.
                    intersection[i] = lineStart[i] + maxT[whichPlane] * dir[i];
                    // If the intersection point is not within the AABB's bounds, return false
                    if (intersection[i] < aabbMin[i] || intersection[i] > aabbMax[i])
                        return false;
                }
                else
                {
                    intersection[i] = candidatePlane[i];
                }
            }

            // If all checks have passed, the line intersects the AABB, so return true
            return true;
        }
    }
}
