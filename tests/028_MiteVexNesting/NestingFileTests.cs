/*
 * Builds a nesting document in memory, writes it to a temporary XML file with XmlSerializer, and
 * reads it back both by deserializing and through the ESICUP reader, checking the piece, its
 * orientations and its outline. A second test probes the reader's vertex limit and a file without
 * polygons, and a third reads a Terashima text file under a comma-decimal culture. MakeFile
 * supplies the shared document, and each test creates its own temp file and deletes it in a
 * finally block.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MiteVex.Nesting.FileIO;
using Xunit;

namespace Tests.Nesting
{
    // A nesting file written with the file classes and read back, both by the serializer and by
    // the ESICUP reader that turns its polygons into outlines.
    public class NestingFileTests
    {
        // An L-shaped piece written clockwise, as six chained segments.
        private static readonly double[][] LShapeClockwise =
        {
            new double[] { 0, 0 }, new double[] { 0, 20 }, new double[] { 10, 20 },
            new double[] { 10, 10 }, new double[] { 30, 10 }, new double[] { 30, 0 },
        };

        /// <summary>
        /// Builds a fresh document on every call, so no test shares mutable state with another.
        /// </summary>
        private static nesting MakeFile()
        {
            var segments = LShapeClockwise.Select((p, i) =>
            {
                // The modulo wraps the last index to 0, so the sixth segment runs from (30, 0)
                // back to (0, 0) and closes the outline.
                var q = LShapeClockwise[(i + 1) % LShapeClockwise.Length];
                // Each Specified flag is set because XmlSerializer writes an optional value-type
                // member only when its Specified companion is true. The field n numbers the
                // segments from 1.
                return (object)new LinesTypeSegment { n = (i + 1).ToString(), x0 = (decimal)p[0], x0Specified = true, y0 = (decimal)p[1], y0Specified = true, x1 = (decimal)q[0], x1Specified = true, y1 = (decimal)q[1], y1Specified = true };
            }).ToArray();
            return new nesting
            {
                name = "L parts",
                problem = new nestingProblem
                {
                    name = "one L",
                    lot = new[]
                    {
                        new pieceType
                        {
                            // The component's idPolygon must match the id "polyL" of the polygon
                            // declared below, or the piece would not refer to its outline.
                            id = "pieceL",
                            quantity = "3",
                            orientation = new pieceTypeOrientation { enumeration = new[] { new pieceTypeOrientationEnumeration { angle = 0 }, new pieceTypeOrientationEnumeration { angle = 90 } } },
                            component = new[] { new pieceTypeComponent { idPolygon = "polyL", type = "0" } },
                        },
                    },
                },
                polygons = new[] { new polygonType { id = "polyL", nVertices = "6", lines = segments } },
            };
        }

        [Fact]
        public void WrittenFileReadsBackTheSamePartsAndOutlines()
        {
            // A Guid in the name keeps parallel runs from writing the same file.
            string path = Path.Combine(Path.GetTempPath(), "nesting-" + System.Guid.NewGuid() + ".xml");
            try
            {
                var serializer = new XmlSerializer(typeof(nesting));
                using (var stream = File.Create(path))
                    serializer.Serialize(stream, MakeFile());

                nesting read;
                using (var stream = File.OpenRead(path))
                    read = (nesting)serializer.Deserialize(stream);
                var piece = Assert.Single(read.problem.lot);
                Assert.Equal("pieceL", piece.id);
                Assert.Equal("3", piece.quantity);
                Assert.Equal(new decimal[] { 0, 90 }, piece.orientation.enumeration.Select(e => e.angle));
                Assert.Equal("polyL", Assert.Single(piece.component).idPolygon);
                var poly = Assert.Single(read.polygons);
                // Segment starts are the L's vertices in order, so their x values read 0, 0, 10,
                // 10, 30, 30.
                Assert.Equal(new decimal[] { 0, 0, 10, 10, 30, 30 }, poly.lines.OfType<LinesTypeSegment>().Select(s => s.x0));

                // The reader chains the segments (the start of the first, then every end, so the
                // first vertex comes again last) and turns the clockwise outline counterclockwise.
                var file = ESICUPXmlFile.Load(path, 3);
                Assert.NotNull(file);
                var outline = Assert.Single(file.Polygons);
                Assert.Equal(7, outline.VertexCount);
                Assert.Equal(outline.Points[0], outline.Points[6]);
                Assert.False(outline.IsOrientedClockwise());
                var expected = LShapeClockwise.Reverse().Select(p => (p[0], p[1])).ToList();
                var actual = outline.Points.Take(6).Select(p => (p.X, p.Y)).ToList();
                // Both lists are sorted before the comparison because the reversed outline may
                // begin at any vertex. This checks only the set of points; orientation is checked
                // by IsOrientedClockwise above.
                Assert.Equal(expected.OrderBy(p => p).ToList(), actual.OrderBy(p => p).ToList());
                // The L is a 30 x 10 strip plus a 10 x 10 block on top, so its area is 300 + 100 =
                // 400.
                Assert.Equal(400.0, outline.Area, 6);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // A file whose polygons have fewer vertices than asked for gives an empty outline list,
        // and one with no polygon at all gives no file.
        [Fact]
        public void ReaderDropsSmallPolygonsAndRejectsFilesWithoutPolygons()
        {
            string path = Path.Combine(Path.GetTempPath(), "nesting-" + System.Guid.NewGuid() + ".xml");
            try
            {
                var serializer = new XmlSerializer(typeof(nesting));
                using (var stream = File.Create(path))
                    serializer.Serialize(stream, MakeFile());
                // The chained outline counts 7 vertices, the first repeated at the end, so a limit
                // of 7 keeps it and 8 drops it.
                Assert.Single(ESICUPXmlFile.Load(path, 7).Polygons);
                Assert.Empty(ESICUPXmlFile.Load(path, 8).Polygons);

                File.WriteAllText(path, "<nesting><problem/></nesting>");
                // A problem with no polygons element makes Load return null rather than a file
                // with no outlines.
                Assert.Null(ESICUPXmlFile.Load(path, 3));
            }
            finally
            {
                File.Delete(path);
            }
        }

        // A Terashima text file with point decimals, read on a machine whose culture writes
        // decimals with a comma (de-DE), keeps its coordinates.
        [Fact]
        public void TerashimaFileReadsPointDecimalsUnderACommaDecimalCulture()
        {
            string path = Path.Combine(Path.GetTempPath(), "terashima-" + System.Guid.NewGuid() + ".txt");
            // The thread's culture is saved so the finally block can restore it and later tests do
            // not run under de-DE.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                File.WriteAllText(path, "1\n10 10\n3 0 0 2.5 0 2.5 1.5\n");
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");

                var outline = Assert.Single(TerashimaTextFile.Load(path).Polygons);
                // Read as the triangle (0, 0), (2.5, 0), (2.5, 1.5), the area is 2.5 · 1.5 / 2 =
                // 1.875. That holds only if "2.5" is parsed as two and a half despite the comma
                // culture.
                Assert.Equal(1.875, outline.Area, 6);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(path);
            }
        }
    }
}
