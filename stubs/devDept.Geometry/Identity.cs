// Stand-in for devDept Eyeshot's Identity: the Transformation that changes nothing.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Identity : Transformation
    {
        public Identity() : base(1.0) { }
    }
}
