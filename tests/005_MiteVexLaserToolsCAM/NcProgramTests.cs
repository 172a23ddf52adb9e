using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Parser;
using Xunit;

namespace Tests.CAM
{
    // An NC program read into its moves (the point cloud of its linear moves), and written back
    // through the coordinate rewriting the NC edit commands use.
    public class NcProgramTests
    {
        private static readonly string[] Program =
        {
            "; header comment G0 X99",
            "G90",
            "G0 X0 Y0 Z5",
            "G1 Z0 F500",
            "X10 (modal G1 X77)",
            "Y10",
            "G2 X20 Y0 I5 J-5",
            "G1 X25",
            "G0 Z5",
        };

        private static double[][] Xyz(IEnumerable<devDept.Geometry.Point3D> points)
        {
            return points.Select(p => new[] { p.X, p.Y, p.Z }).ToArray();
        }

        [Fact]
        public void ProgramIsReadIntoItsLinearMoves()
        {
            var moves = NcPointCloudReader.ReadLines(Program);

            // Comments are skipped, G1 stays modal, the arc end is reached but not sampled.
            Assert.Equal(new[]
            {
                new[] { 0.0, 0, 5 }, new[] { 0.0, 0, 0 }, new[] { 10.0, 0, 0 }, new[] { 10.0, 10, 0 },
                new[] { 25.0, 0, 0 }, new[] { 25.0, 0, 5 },
            }, Xyz(moves));
        }

        [Fact]
        public void IncrementalWordsMoveFromTheLastPosition()
        {
            var moves = NcPointCloudReader.ReadLines(new[] { "G0 X10 Y10 Z0", "G91 G1 X-5", "Y2.5", "G90 X1" });

            Assert.Equal(new[] { new[] { 10.0, 10, 0 }, new[] { 5.0, 10, 0 }, new[] { 5.0, 12.5, 0 }, new[] { 1.0, 12.5, 0 } }, Xyz(moves));
        }

        [Fact]
        public void ProgramShiftedAndWrittenBackKeepsItsMoves()
        {
            // Shift every X word by 100, line by line, as the translate-path edit does.
            var written = Program.Select(line =>
            {
                double x = ParserHelper.GetCoordinate(line, "X", false);
                if (line.StartsWith(";") || double.IsNaN(x))
                    return line;
                Assert.True(ParserHelper.UpdateCoordinate(line, "X", false, x + 100, out string shifted));
                return shifted;
            }).ToList();

            Assert.Equal("G0 X100.000 Y0 Z5", written[2]);
            var before = Xyz(NcPointCloudReader.ReadLines(Program));
            var after = Xyz(NcPointCloudReader.ReadLines(written));
            Assert.Equal(before.Select(p => new[] { p[0] + 100, p[1], p[2] }), after);
        }
    }
}
