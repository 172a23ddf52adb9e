using System;
using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Maps between 3D points and the 2D coordinates of a grinding work plane: X and Y of the frame span the
    /// plane, Z is its normal.
    /// </summary>
    public sealed class PlanarWorkPlaneBridge
    {
        public PlanarWorkPlaneBridge(Frame frame)
        {
            if (frame == null)
            {
                throw new ArgumentNullException("frame");
            }
            Frame = frame;
        }

        public Frame Frame { get; }

        /// <summary>
        /// Plane fitted to contour samples: through their centroid, normal by Newell's method (the winding
        /// of the samples makes it point up for a counter-clockwise contour), X towards the first sample
        /// off the centroid. Null when the samples span no plane.
        /// </summary>
        public static PlanarWorkPlaneBridge FromSamples(IList<Point3D> samples)
        {
            if (samples == null || samples.Count < 3)
            {
                return null;
            }
            double cx = 0.0, cy = 0.0, cz = 0.0;
            foreach (Point3D p in samples)
            {
                cx += p.X;
                cy += p.Y;
                cz += p.Z;
            }
            Point3D centroid = new Point3D(cx / samples.Count, cy / samples.Count, cz / samples.Count);
            double nx = 0.0, ny = 0.0, nz = 0.0;
            for (int i = 0; i < samples.Count; i++)
            {
                Point3D a = samples[i];
                Point3D b = samples[(i + 1) % samples.Count];
                nx += (a.Y - b.Y) * (a.Z + b.Z);
                ny += (a.Z - b.Z) * (a.X + b.X);
                nz += (a.X - b.X) * (a.Y + b.Y);
            }
            Vector3D normal = new Vector3D(nx, ny, nz);
            if (normal.Length < 1e-12)
            {
                return null;
            }
            normal.Normalize();
            Vector3D x = null;
            foreach (Point3D p in samples)
            {
                Vector3D d = new Vector3D(centroid, p);
                Vector3D inPlane = d - normal * (d * normal);
                if (inPlane.Length > 1e-9)
                {
                    inPlane.Normalize();
                    x = inPlane;
                    break;
                }
            }
            if (x == null)
            {
                return null;
            }
            Vector3D y = Vector3D.Cross(normal, x);
            y.Normalize();
            return new PlanarWorkPlaneBridge(new Frame(centroid, x, y, normal));
        }

        /// <summary>Largest distance of a point from the plane.</summary>
        public double MaxOutOfPlane(IList<Point3D> points)
        {
            double max = 0.0;
            foreach (Point3D p in points)
            {
                max = Math.Max(max, Math.Abs(OutOfPlane(p)));
            }
            return max;
        }

        /// <summary>Signed distance of a point from the plane along its normal.</summary>
        public double OutOfPlane(Point3D p)
        {
            return new Vector3D(Frame.Root, p) * Frame.Z;
        }

        /// <summary>The points in plane coordinates (Z = 0).</summary>
        public Point3D[] ProjectToPlane(IList<Point3D> points)
        {
            Point3D[] result = new Point3D[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                Vec2 v = To2D(points[i]);
                result[i] = new Point3D(v.X, v.Y, 0.0);
            }
            return result;
        }

        public Vec2 To2D(Point3D p)
        {
            Vector3D v = new Vector3D(Frame.Root, p);
            return new Vec2(v * Frame.X, v * Frame.Y);
        }

        /// <summary>The in-plane part of a direction, in plane coordinates (not normalised).</summary>
        public Vec2 To2DDirection(Vector3D direction)
        {
            return new Vec2(direction * Frame.X, direction * Frame.Y);
        }

        public Point3D To3D(Vec2 uv)
        {
            return Frame.Root + Frame.X * uv.X + Frame.Y * uv.Y;
        }

        public Vector3D PlaneNormal()
        {
            return Frame.Z;
        }

        /// <summary>The unit direction at angle theta in the plane (theta 0 is X, pi/2 is Y).</summary>
        public Vector3D LiftAxis(double theta)
        {
            Vector3D axis = Frame.X * Math.Cos(theta) + Frame.Y * Math.Sin(theta);
            axis.Normalize();
            return axis;
        }
    }
}
