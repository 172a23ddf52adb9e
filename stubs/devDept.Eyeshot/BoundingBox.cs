// Stand-in for devDept Eyeshot's BoundingBox: the box around the scene of a viewport; OverrideSceneExtents keeps Min/Max as set instead of the entities' box.
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public class BoundingBox
    {
        public Point3D Min { get; set; } = new Point3D();
        public Point3D Max { get; set; } = new Point3D();

        /// <summary>When set, Min and Max are kept as given; otherwise they follow the entities.</summary>
        public bool OverrideSceneExtents { get; set; }
    }
}
