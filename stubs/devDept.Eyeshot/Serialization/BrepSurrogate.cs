// Stand-in for devDept Eyeshot's BrepSurrogate: the serializable form of a Brep: its common attributes (the geometry is what a derived surrogate adds).
using System;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public class BrepSurrogate : EntitySurrogate
    {
        public BrepSurrogate() { }
        public BrepSurrogate(Brep entity) : base(entity) { }
    }
}
