using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Util;
using Xunit;

namespace Tests.Core
{
    // The pick frustum around the mouse is bounded by four side planes through the pick box and
    // the camera's near and far planes, whose normals all face the same way (all out of the
    // frustum or all into it), so a point under the mouse between near and far lies on the same
    // side of each of the six.
    public class SelectionUtilTests
    {
        [Fact]
        public void APointUnderTheMouseLiesOnTheSameSideOfAllSixFrustumPlanes()
        {
            var viewport = new Design();
            var mouse = new Point(50, 40);
            var camera = viewport.ActiveViewport.Camera;
            // A parallel view, as the viewport projects (its rays run along the view direction).
            camera.ProjectionMode = projectionType.Orthographic;
            var near = viewport.ScreenToPlane(new[] { mouse }, camera.NearPlane)[0];
            var far = viewport.ScreenToPlane(new[] { mouse }, camera.FarPlane)[0];
            var inside = new Point3D((near.X + far.X) / 2, (near.Y + far.Y) / 2, (near.Z + far.Z) / 2);

            SelectionUtil.BuildFrustum(viewport, null, mouse, 5, out Plane[] planes);

            var sides = planes.Select(p => System.Math.Sign(Vector3D.Dot(p.AxisZ, inside - p.Origin))).ToList();
            Assert.Equal(6, sides.Count);
            Assert.All(sides, s => Assert.Equal(sides[planes.Length - 1], s));
        }
    }
}
