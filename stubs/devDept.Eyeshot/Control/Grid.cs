// Stand-in for devDept Eyeshot's Grid: the grid drawn in a view; kept, not drawn.
namespace devDept.Eyeshot.Control
{
    public class Grid
    {
        public bool Visible { get; set; }
        public double Step { get; set; } = 10;
        /// <summary>The plane the grid lies in.</summary>
        public devDept.Geometry.Plane Plane { get; set; } = devDept.Geometry.Plane.XY;
    }
}
