using System.Collections;
using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using Xunit;

namespace Tests.Core
{
    // Polylines are thinned before they become curves: points that stay within the tolerance of the straight run are dropped,
    // corners and both ends are kept, and near-duplicates count as one point.
    public class PolylineSimplificationTests
    {
        [Fact]
        public void StraightRunsCollapseToTheirCornersAndEnds()
        {
            // An L: 0..10 along X (with a 0.01 wobble), then 10 up along Y; a duplicate at the corner.
            var pts = Enumerable.Range(0, 11).Select(i => new Point3D(i, i % 2 == 0 ? 0 : 0.01, 0))
                .Concat(new[] { new Point3D(10, 0.0001, 0) })
                .Concat(Enumerable.Range(1, 10).Select(i => new Point3D(10, i, 0)))
                .ToList();

            var simplified = SimplificationHelpers.Simplify(pts, 0.1, 0.05, false);

            Assert.Equal(new[] { new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 10, 0) }, simplified.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray());
        }

        [Fact]
        public void TheMapMarksTheKeptPointsAndATighterToleranceKeepsTheWobble()
        {
            var pts = Enumerable.Range(0, 5).Select(i => new Point3D(i, i == 2 ? 0.5 : 0, 0)).ToList();

            var loose = SimplificationHelpers.Simplify(pts, (a, b) => a.DistanceTo(b) < 1e-9, p => p.X, p => p.Y, p => p.Z, out BitArray map, 1.0, true);
            var tight = SimplificationHelpers.Simplify(pts, (a, b) => a.DistanceTo(b) < 1e-9, p => p.X, p => p.Y, p => p.Z, 0.3, true);

            Assert.Equal(2, loose.Count);
            Assert.Equal(new[] { true, false, false, false, true }, map.Cast<bool>().ToArray());
            Assert.Equal(3, tight.Count);
            Assert.Equal(0.5, tight[1].Y);
        }
    }
}
