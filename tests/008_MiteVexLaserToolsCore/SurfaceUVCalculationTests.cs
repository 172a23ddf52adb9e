using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using Xunit;

namespace Tests.Core
{
    // The iso curves of a trimmed face are the iso-lines of its surface cut to the face: a line
    // that crosses a hole in the face comes back as its pieces on either side.
    public class SurfaceUVCalculationTests
    {
        [Fact]
        public void AnIsoLineAcrossAHoleKeepsItsPiecesOnBothSides()
        {
            // A 10 x 10 plate with a 2 x 2 hole in its middle; the iso-line at u = 5 runs through the hole.
            var plate = new PlanarSurface(new PlanarSurf(Plane.XY), new Interval(0, 10), new Interval(0, 10));
            plate.Trimming = new Region(CompositeCurve.CreateRectangle(0, 0, 10, 10), CompositeCurve.CreateRectangle(4, 4, 2, 2));
            var parameters = new Dictionary<Surface, List<double>> { [plate] = new List<double> { 5 } };

            var isoCurves = SurfaceUVCalculation.ComputeUVIsoCurves(new List<Surface> { plate }, 1, 1, false, false, true, parameters);

            var pieces = isoCurves[plate].OrderBy(kv => kv.Key).Select(kv => kv.Value).ToList();
            Assert.Equal(2, pieces.Count);
            Assert.All(pieces, piece => Assert.Equal(4, piece.Length(), 3));
        }
    }
}
