/*
 * Records one picking hit: the intersection point plus face, shell and triangle indices, with -1
 * marking an index that is not known. A HitPoint can be built from a bare point, from an Eyeshot
 * HitTriangle, or from another HitPoint.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public struct HitPoint
    {
        public Point3D IntersectionPoint;

        /// <summary>
        /// Surface FaceIndex or Solid FaceIndex
        /// </summary>
        public int FaceIndex;

        //
        // Summary:
        //     Surface ShellIndex or Solid ElementsIndex
        public int ShellIndex;

        //
        // Summary:
        //     Mesh triangle index
        public int TriangleIndex;

        /// <summary>
        /// The point and HitTriangle constructors set this to -1, and only the copy constructor
        /// carries a value over.
        /// </summary>
        public int VertexIndex;

        public HitPoint(Point3D point)
        {
            IntersectionPoint = point;
            FaceIndex = -1;
            ShellIndex = -1;
            TriangleIndex = -1;
            VertexIndex = -1;
        }

        public HitPoint(HitTriangle ht)
        {
            // The point goes through Copy(), while the Point3D constructor stores the point it is
            // given.
            IntersectionPoint = ht.IntersectionPoint.Copy();
            FaceIndex = ht.FaceIndex;
            ShellIndex = ht.ShellOrElementIndex;
            TriangleIndex = ht.TriangleIndex;
            VertexIndex = -1;
        }

        public HitPoint(HitPoint other)
        {
            IntersectionPoint = other.IntersectionPoint.Copy();
            FaceIndex = other.FaceIndex;
            ShellIndex = other.ShellIndex;
            TriangleIndex = other.TriangleIndex;
            VertexIndex = other.VertexIndex;
        }
      
    }
}
