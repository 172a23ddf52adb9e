// Stand-in for devDept Eyeshot's GhostSurrogate: the serializable form of a Ghost entity.
using System;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public class GhostSurrogate : EntitySurrogate
    {
        public GhostSurrogate() { }
        public GhostSurrogate(Ghost entity) : base(entity) { }
    }
}
