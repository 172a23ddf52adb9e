// Stand-in for devDept Eyeshot's Hatch: a drawing's filled or patterned area (plain: its boundary and pattern are not kept).
using System;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Hatch : Entity
    {
        public Hatch(string patternName) { PatternName = patternName; Vertices = new devDept.Geometry.Point3D[0]; }

        public string PatternName { get; set; }
    }
}
