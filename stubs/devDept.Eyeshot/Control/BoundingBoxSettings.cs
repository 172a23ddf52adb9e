// Stand-in for devDept Eyeshot's bounding box settings of a workspace: whether fixed scene extents replace the entities' box.
namespace devDept.Eyeshot.Control
{
    public class BoundingBoxSettings
    {
        public bool OverrideSceneExtents { get; set; }
    }
}
