// Stand-in for devDept Eyeshot's HitTriangle: a triangle hit by a ray through the viewport: the entity, the triangle and the point.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    public class HitTriangle
    {
        public HitTriangle(Entity entity, int triangleIndex, Point3D intersectionPoint) { Entity = entity; TriangleIndex = triangleIndex; IntersectionPoint = intersectionPoint; }

        public Entity Entity { get; }
        public int TriangleIndex { get; }
        public Point3D IntersectionPoint { get; }
        /// <summary>Index of the Brep face the triangle belongs to; -1 for a mesh.</summary>
        public int FaceIndex { get; set; } = -1;
        /// <summary>Index of the shell (Brep) or element the triangle belongs to; 0 for the outer shell.</summary>
        public int ShellOrElementIndex { get; set; }
    }
}
