// Stand-in for devDept Eyeshot's Brep, part: the copy constructor (a new body on copies of another's vertices, edges and faces).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>A copy of another body with its attributes (the topology and geometry copied; deep is taken for the tessellation, which this stand-in does not keep).</summary>
        public Brep(Brep another, bool deep)
        {
            var copy = (Brep)another.Clone();
            Vertices = copy.Vertices;
            Edges = copy.Edges;
            Faces = copy.Faces;
            Inners = copy.Inners;
            Tolerance = copy.Tolerance;
            another.CopyAttributesTo(this);
        }
    }
}
