// Stand-in for devDept Eyeshot's Mirror: a Transformation that reflects about a plane.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Mirror : Transformation
    {
        public Mirror(Plane plane) : base(CreateReflection(plane).Matrix) { }
    }
}
