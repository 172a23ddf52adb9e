using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Grinding;
using Xunit;

namespace Tests.CAM
{
    // Reachability of a face cross-section for plane grinding: its medial axis gives the largest disc that
    // fits (centre and radius) and, through the contacts, the clearance near any point.
    public class GrindingReachabilityTests
    {
        [Fact]
        public void TheLargestDiscOfARectangularSectionTouchesBothLongSides()
        {
            // 40 x 10, closed by repeating its first corner.
            var section = new[] { new Point3D(0, 0, 0), new Point3D(40, 0, 0), new Point3D(40, 10, 0), new Point3D(0, 10, 0), new Point3D(0, 0, 0) };

            var mat = GrindingReachability.BuildMedialAxis(null, section, null, out string warning);

            Assert.Null(warning);
            Assert.True(mat.HasMic);
            Assert.Equal(5.0, mat.MicR, 1);
            Assert.Equal(5.0, mat.MicY, 1);
            Assert.InRange(mat.MicX, 5.0 - 0.1, 35.0 + 0.1);
            Assert.Equal(5.0, GrindingReachability.NearestContactRadius(mat.Contacts, new Vec2(20, 5)), 1);
        }

        [Fact]
        public void AClockwiseHalfDiscOfAnExactArcHasItsLargestDiscAboveTheDiameter()
        {
            // A half disc of radius 6 over the diameter from (-6, 0) to (6, 0), run clockwise: the arc over the top, then the diameter back.
            var curves = new List<ContourCurve>
            {
                new ContourCurve { IsArc = true, Start = new Point3D(-6, 0, 0), Mid = new Point3D(0, 6, 0), End = new Point3D(6, 0, 0) },
                new ContourCurve { Start = new Point3D(6, 0, 0), End = new Point3D(-6, 0, 0) },
            };

            var mat = GrindingReachability.BuildMedialAxis(new PlanarWorkPlaneBridge(new Frame()), null, curves, out string warning);

            // The disc touching the diameter and the arc: radius 3, centre (0, 3).
            Assert.Null(warning);
            Assert.True(mat.HasMic);
            Assert.Equal(3.0, mat.MicR, 1);
            Assert.Equal(0.0, mat.MicX, 1);
            Assert.Equal(3.0, mat.MicY, 1);
        }
    }
}
