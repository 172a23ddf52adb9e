// Stand-in for devDept Eyeshot's bounding box settings of a workspace: the box around the scene, and whether fixed scene extents replace the entities' box.
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public class BoundingBoxSettings
    {
        public Point3D Min { get; set; } = new Point3D();
        public Point3D Max { get; set; } = new Point3D();

        /// <summary>When set, Min and Max are kept as given; otherwise UpdateBoundingBox takes them from the entities.</summary>
        public bool OverrideSceneExtents { get; set; }
    }
}
