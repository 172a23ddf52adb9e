// Stand-in for devDept Eyeshot's Surface: a surface entity over a parametric surface of devDept.Geometry.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Surface : Entity
    {
        public Surface() { }

        public override void TransformBy(Transformation transform) { }

        public override object Clone() => CopyAttributesTo(new Surface());

        /// <summary>The surface as a one-face Brep; a surface that carries no geometry of its own has none to give.</summary>
        public virtual Brep ConvertToBrep() => throw new InvalidOperationException("This surface has no geometry to convert.");
    
        /// <summary>The triangles of the tessellation the segment passes through; this stand-in keeps no tessellation, so there are none.</summary>
        public List<HitTriangle> FindClosestTriangle(Transformation trans, Segment3D seg) => new List<HitTriangle>();
    }
}
