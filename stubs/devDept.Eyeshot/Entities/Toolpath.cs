// Stand-in for devDept Eyeshot's Toolpath: the motions a machining computed, in order (straight and circular motions).
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public class Toolpath
    {
        public List<Motion> MotionList { get; } = new List<Motion>();

        public abstract class Motion
        {
            public motionType Code { get; set; }
            public Point3D StartPoint { get; set; }
            public Point3D EndPoint { get; set; }
        }

        public class LinearMotion : Motion
        {
        }

        /// <summary>An arc in Plane around its origin, of Radius, over the angle range Angle (radians).</summary>
        public class CircularMotion : Motion
        {
            public Plane Plane { get; set; }
            public double Radius { get; set; }
            public Interval Angle { get; set; }
        }
    }
}
