// Stand-in for devDept Eyeshot's PlanarEntity: an entity laid in a plane (texts, labels).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class PlanarEntity : Entity
    {
        public Plane Plane { get; set; } = Plane.XY;
        /// <summary>Side length of the square the entity shows of its plane.</summary>
        public double Size { get; set; }

        public PlanarEntity(Plane plane, double size) : this(plane) { Size = size; }

        protected PlanarEntity() { }
        protected PlanarEntity(Plane plane) { Plane = plane; }

        public override void TransformBy(Transformation transform) { Plane.TransformBy(transform); }
    }
}
