using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Principal directions of a surface mesh: the area-weighted mean normal, and in the plane across
    /// it the principal axes of the area distribution (PCA). The passes of a curve-free field run
    /// along one of those axes, turned by the pass angle about the mean normal.
    /// </summary>
    public static class DirectionField
    {
        /// <summary>The in-plane principal axis the field's gradient (the step from pass to pass) follows.</summary>
        public enum PcaAxis
        {
            /// <summary>Gradient along the major axis: short passes across the long extent.</summary>
            Major,
            /// <summary>Gradient along the minor axis: passes run along the long extent (the spine).</summary>
            Minor,
            /// <summary>Passes along the principal axis nearest to the part's X axis.</summary>
            Nearest
        }

        /// <summary>
        /// Centroid, unit gradient direction (in the mean plane, turned by angleDeg about the normal)
        /// and unit mean normal of the mesh. False for a mesh without area.
        /// </summary>
        internal static bool Frame(Mesh mesh, PcaAxis axis, double angleDeg, out Point3D centroid, out Vector3D gradient, out Vector3D normal, out string info)
        {
            centroid = null;
            gradient = null;
            normal = null;
            info = "no area";
            double area = 0, cx = 0, cy = 0, cz = 0;
            foreach (IndexTriangle t in mesh.Triangles)
            {
                Point3D a = mesh.Vertices[t.V1], b = mesh.Vertices[t.V2], c = mesh.Vertices[t.V3];
                double ar = 0.5 * Vector3D.Cross(b - a, c - a).Length;
                area += ar;
                cx += ar * (a.X + b.X + c.X) / 3;
                cy += ar * (a.Y + b.Y + c.Y) / 3;
                cz += ar * (a.Z + b.Z + c.Z) / 3;
            }

            if (area <= 0)
                return false;
            centroid = new Point3D(cx / area, cy / area, cz / area);

            // 3D covariance of the triangle centroids, area weighted.
            var cov = new double[3, 3];
            foreach (IndexTriangle t in mesh.Triangles)
            {
                Point3D a = mesh.Vertices[t.V1], b = mesh.Vertices[t.V2], c = mesh.Vertices[t.V3];
                double ar = 0.5 * Vector3D.Cross(b - a, c - a).Length;
                double[] d = { (a.X + b.X + c.X) / 3 - centroid.X, (a.Y + b.Y + c.Y) / 3 - centroid.Y, (a.Z + b.Z + c.Z) / 3 - centroid.Z };
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 3; j++)
                        cov[i, j] += ar * d[i] * d[j];
            }

            Vector3D an = MeshSurfaceQuery.AreaNormal(mesh);
            if (an.Length > 1e-3 * area)
            {
                normal = new Vector3D(an.X / an.Length, an.Y / an.Length, an.Z / an.Length);
            }
            else
            {
                // A closed or folded surface has no mean normal: the least-spread axis stands in.
                var evd = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.DenseOfArray(cov).Evd(MathNet.Numerics.LinearAlgebra.Symmetricity.Symmetric);
                var v = evd.EigenVectors.Column(0);
                normal = new Vector3D(v[0], v[1], v[2]);
            }

            // In-plane basis and the 2D covariance in it.
            Vector3D u = Math.Abs(normal.X) < 0.9 ? Vector3D.Cross(normal, new Vector3D(1, 0, 0)) : Vector3D.Cross(normal, new Vector3D(0, 1, 0));
            u = new Vector3D(u.X / u.Length, u.Y / u.Length, u.Z / u.Length);
            Vector3D w = Vector3D.Cross(normal, u);
            double[] uu = { u.X, u.Y, u.Z }, ww = { w.X, w.Y, w.Z };
            double cuu = 0, cww = 0, cuw = 0;
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    cuu += uu[i] * cov[i, j] * uu[j];
                    cww += ww[i] * cov[i, j] * ww[j];
                    cuw += uu[i] * cov[i, j] * ww[j];
                }

            double theta = 0.5 * Math.Atan2(2 * cuw, cuu - cww);
            Vector3D major = u * Math.Cos(theta) + w * Math.Sin(theta);
            Vector3D minor = u * -Math.Sin(theta) + w * Math.Cos(theta);
            switch (axis)
            {
                case PcaAxis.Major:
                    gradient = major;
                    break;
                case PcaAxis.Minor:
                    gradient = minor;
                    break;
                default:
                    // Passes along the axis nearer to X: the gradient is the other one.
                    gradient = Math.Abs(major.X) >= Math.Abs(minor.X) ? minor : major;
                    break;
            }

            double ang = angleDeg * Math.PI / 180.0;
            Vector3D side = Vector3D.Cross(normal, gradient);
            gradient = gradient * Math.Cos(ang) + side * Math.Sin(ang);
            info = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "PCA {0}: normal ({1:F3} {2:F3} {3:F3}), step direction ({4:F3} {5:F3} {6:F3}), spread {7:G4}/{8:G4}, angle {9:G4} deg",
                axis, normal.X, normal.Y, normal.Z, gradient.X, gradient.Y, gradient.Z,
                Math.Sqrt(Math.Max(0, Math.Max(cuu, cww) / area)), Math.Sqrt(Math.Max(0, Math.Min(cuu, cww) / area)), angleDeg);
            return true;
        }
    }
}
