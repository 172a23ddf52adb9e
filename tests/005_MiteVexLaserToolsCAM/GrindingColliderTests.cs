using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Grinding;
using Xunit;

namespace Tests.CAM
{
    // The grinding body check: a wheel placed over a part mesh, its working rim allowed to touch the part
    // inside the engagement zone, everything else (and the rim outside the zone) a collision; the
    // clearance is demanded of all but the engaged rim.
    public class GrindingColliderTests
    {
        private const double Radius = 50.0;

        // A 200 x 200 plate whose top face lies at z = 0.
        private static CollisionTree Plate()
        {
            var vertices = new[]
            {
                new Point3D(-100, -100, 0), new Point3D(100, -100, 0), new Point3D(100, 100, 0), new Point3D(-100, 100, 0)
            };
            var triangles = new[] { new IndexTriangle(0, 1, 2), new IndexTriangle(0, 2, 3) };
            return new CollisionTree(new Mesh(vertices, triangles));
        }

        private static ToolDistanceField Wheel()
        {
            ToolSilhouette tool = ToolSilhouette.Build(WheelType.Straight, 10.0, 5.0, 1.0, 0.0, Radius, 0.0);
            return new GrindingWheelBody(tool, 20.0, 8.0, 60.0, 5.0).BuildDistanceField();
        }

        // The wheel axis along X, its centre at the given height over the plate; as the contour grinding
        // places it, the lateral direction completes axis and plane normal.
        private static ToolPlacement3D Placement(double centreHeight)
        {
            return new ToolPlacement3D(new Vec3(0, 0, centreHeight), new Vec3(0, 0, 1), new Vec3(0, -1, 0), new Vec3(1, 0, 0));
        }

        private static EngagementZone ZoneAtOrigin(ToolPlacement3D placement, double tolerance)
        {
            return new EngagementZone(placement.ToToolFrame(new Vec3(0, 0, 0)), EngagementZone.DerivedRadius(Radius, tolerance),
                placement.ToToolDirection(new Vec3(0, 0, 1)), tolerance);
        }

        [Fact]
        public void WheelTouchingInsideItsEngagementZoneIsClearAndPushedInCollidesWithItsRim()
        {
            const double tolerance = 0.2;
            var collider = new MeshToolCollider(Plate(), Wheel(), 1.0);

            ToolPlacement3D touching = Placement(Radius);
            ToolProximity atContact = collider.Evaluate(touching, ZoneAtOrigin(touching, tolerance), 0.0, -tolerance);
            Assert.False(atContact.IsCollision(tolerance));
            Assert.InRange(atContact.EngagedDistance, -1e-6, 1e-6);

            ToolPlacement3D pushedIn = Placement(Radius - 1.0);
            ToolProximity deeper = collider.Evaluate(pushedIn, ZoneAtOrigin(pushedIn, tolerance), 0.0, double.NegativeInfinity);
            Assert.True(deeper.IsCollision(tolerance));
            Assert.Equal(ToolBodyPart.Rim, deeper.CollisionPart);
            Assert.InRange(deeper.CollisionDistance, -1.0 - 1e-6, -tolerance);
        }

        [Fact]
        public void ClearanceIsDemandedOfTheRimOutsideAnEngagementZone()
        {
            var collider = new MeshToolCollider(Plate(), Wheel(), 1.0);
            ToolPlacement3D hovering = Placement(Radius + 0.1);

            Assert.False(collider.Evaluate(hovering, EngagementZone.None, 0.0, double.NegativeInfinity).IsCollision(0.0));
            ToolProximity withClearance = collider.Evaluate(hovering, EngagementZone.None, 0.5, double.NegativeInfinity);
            Assert.True(withClearance.IsCollision(0.0));
            Assert.Equal(-0.4, withClearance.CollisionDistance, 6);
        }
    }
}
