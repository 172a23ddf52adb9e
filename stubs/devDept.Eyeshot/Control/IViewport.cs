// Stand-in for devDept Eyeshot's IViewport: what a view answers about mapping world points to the screen and back.
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public interface IViewport
    {
        /// <summary>Screen coordinates (x, y from the bottom left, depth 0..1) of a world point, for a view of the given height.</summary>
        void Project(int height, double x, double y, double z, out double sx, out double sy, out double sz);
        /// <summary>World points of the screen points (x, y, depth), for a view of the given height.</summary>
        Point3D[] UnProject(Point3D[] screenPoints, int height);
    }
}
