using System.Linq;
using devDept.Geometry;
using MiteVex.Nesting.Tests;
using Xunit;

namespace Tests.Nesting
{
    // The no-fit polygon of a fixed and a movable part, checked by the part's own test: the
    // movable part placed at every contour vertex touches the fixed part without overlapping.
    public class NoFitPolygonTests
    {
        static Polygon2D Poly(params double[] xy) => new Polygon2D(Enumerable.Range(0, xy.Length / 2).Select(i => new Point2D(xy[2 * i], xy[2 * i + 1])).ToList());

        [Fact]
        public void MovablePartTouchesFixedPartAtEveryContourVertex()
        {
            // An L-shaped fixed part (concave corner) and a small square.
            var fixedPoly = Poly(0, 0, 30, 0, 30, 10, 10, 10, 10, 20, 0, 20);
            var movable = Poly(0, 0, 4, 0, 4, 4, 0, 4);
            var test = new NFPPolygonTest(fixedPoly, movable, 0.01);

            Assert.True(test.Run(), string.Join("; ", test.Exceptions.Select(e => e.Message).Concat(test.ErrorPositions.Select(p => p.ToString()))));
            // The reference vertex runs from x = -4 to 30 and y = -4 to 20 around the L.
            Assert.Equal(-4, test.NFP.Contour.Points.Min(p => p.X), 6);
            Assert.Equal(30, test.NFP.Contour.Points.Max(p => p.X), 6);
            Assert.Equal(-4, test.NFP.Contour.Points.Min(p => p.Y), 6);
            Assert.Equal(20, test.NFP.Contour.Points.Max(p => p.Y), 6);
            // The L's area 400 grown by the square's sweep: 34 x 24 less the 20 x 10 notch.
            Assert.Equal(34 * 24 - 20 * 10, test.NFP.Contour.Area, 3);
        }
    }
}
