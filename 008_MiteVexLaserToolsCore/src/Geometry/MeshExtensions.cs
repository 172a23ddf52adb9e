using System.Drawing;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// Normal and color related mesh functionality
    /// </summary>
    public static class MeshExtensions
    {
        /// <summary>
        /// Return normalised triangle normal
        /// </summary>
        public static Vector3D ComputeNormal(this IndexTriangle tri, Point3D[] vertices)
        {
            Point3D p1 = vertices[tri.V1];
            Point3D p2 = vertices[tri.V2];
            Point3D p3 = vertices[tri.V3];
            // Vertex order sets the direction: counter-clockwise V1, V2, V3 points the normal
            // toward the viewer.
            Vector3D normal = Vector3D.Cross(p2 - p1, p3 - p1);
            normal.Normalize();
            return normal;
        }

        /// <summary>
        /// Set the alpha channel of all vertices, or of the entity color when the vertices carry no color
        /// </summary>
        public static void SetAlpha(this Mesh msh, int alpha)
        {
            // Only the first vertex is checked to pick a branch, so every vertex is assumed to be
            // the same type; an empty vertex array throws.
            if (msh.Vertices[0] is PointRGB)
            {
                for (int i = 0; i < msh.Vertices.Length; i++)
                {
                    PointRGB pRGB = (PointRGB)msh.Vertices[i];
                    // A new PointRGB replaces each vertex; the regen flag makes the changed vertex
                    // colours reach the display.
                    msh.Vertices[i] = new PointRGB(pRGB.X, pRGB.Y, pRGB.Z, Color.FromArgb(alpha, pRGB.R, pRGB.G, pRGB.B));
                }
                msh.RegenMode = regenType.RegenAndCompile;
            }
            else
            {
                // Keeps the RGB of the entity colour and replaces only the alpha.
                msh.Color = Color.FromArgb(alpha, msh.Color);
                msh.ColorMethod = colorMethodType.byEntity;
            }
        }
    }
}
