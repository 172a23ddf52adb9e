// Stand-in for devDept Eyeshot's ClippingPlane: a plane that cuts the view, switched on or off (kept, not drawn).
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public class ClippingPlane
    {
        public ClippingPlane(Plane plane, bool active)
        {
            Plane = plane;
            Active = active;
        }

        public Plane Plane { get; set; }
        public bool Active { get; set; }
    }
}
