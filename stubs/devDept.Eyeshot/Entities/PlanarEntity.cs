// Stand-in for devDept Eyeshot's PlanarEntity: an entity laid in a plane (texts, labels).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public abstract class PlanarEntity : Entity
    {
        public Plane Plane { get; set; } = Plane.XY;

        protected PlanarEntity() { }
        protected PlanarEntity(Plane plane) { Plane = plane; }

        public override void TransformBy(Transformation transform) { Plane.TransformBy(transform); }
    }
}
