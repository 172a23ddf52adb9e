/*
 * Both tests write a small DXF text file to the temp folder and build a Model around a
 * DocumentWrapper and a DocumentModel with fresh Settings. They then point a
 * SketchACADImportDefinition at the file and read the entities a SketchACADImportFeature gives
 * from GetPreviewEntities on the XY plane. The first test checks that a filtered layer is still
 * listed while its circle is left out, and that a closed LWPOLYLINE comes back as one Line per
 * side. It then checks that clearing the filter on the same feature brings the circle back. The
 * second test checks that a DIMENSION and a 3DFACE next to a LINE leave only the line. Each test
 * deletes its file in finally.
 */
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using Xunit;

namespace Tests.CAD
{
    // Importing a DXF drawing into a sketch: the feature reads the file, breaks polylines into
    // lines and leaves out the entities of the layers the definition filters.
    public class SketchACADImportTests
    {
        [Fact]
        public void ImportedEntitiesAreSplitIntoLinesAndFilteredByLayer()
        {
            // A Guid in the file name keeps runs from overwriting each other's drawing; the .dxf
            // extension is kept.
            string path = Path.Combine(Path.GetTempPath(), "h4_import_" + System.Guid.NewGuid().ToString("N") + ".dxf");
            // A DXF file alternates lines of group codes and values. Code 8 gives the layer,
            // 10/20/30 a first point, 11/21/31 a second point, 40 a radius, 62 a layer colour, 90
            // a polyline vertex count and 70 the polyline flags, where 1 means closed.
            File.WriteAllText(path, string.Join("\n", new[]
            {
                "0", "SECTION", "2", "TABLES",
                "0", "TABLE", "2", "LAYER",
                "0", "LAYER", "2", "Outline", "62", "7",
                "0", "LAYER", "2", "Holes", "62", "1",
                "0", "ENDTAB", "0", "ENDSEC",
                "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "Outline", "10", "0", "20", "0", "30", "0", "11", "10", "21", "0", "31", "0",
                "0", "CIRCLE", "8", "Holes", "10", "5", "20", "5", "30", "0", "40", "2",
                "0", "LWPOLYLINE", "8", "Outline", "90", "3", "70", "1", "10", "0", "20", "0", "10", "10", "20", "0", "10", "10", "20", "10",
                "0", "ENDSEC", "0", "EOF"
            }));
            try
            {
                var doc = new DocumentWrapper();
                var viewport = new DocumentModel(false) { Settings = new MiteVex.LaserTools.Settings.Settings() };
                var model = new Model(doc, viewport, false);
                var definition = new SketchACADImportDefinition();
                definition.SourceFile.Value = path;
                // Filtering Holes should drop the circle, the only entity on that layer.
                definition.FilteredLayers.SetData(new[] { "Holes" });
                var feature = new SketchACADImportFeature("Import", model, definition);

                var entities = feature.GetPreviewEntities(Plane.XY);

                // The filtered layer still appears in feature.Layers, so filtering removes
                // entities but not the layer itself.
                Assert.Contains("Holes", feature.Layers.Select(l => l.Name));
                Assert.DoesNotContain(entities, e => e is Circle);
                // The line and the closed three-point polyline's three sides.
                var lines = entities.OfType<Line>().ToList();
                // The count is 4: one LINE plus three sides of the closed three-vertex polyline,
                // (0,0) to (10,0), (10,0) to (10,10) and (10,10) back to (0,0).
                Assert.Equal(4, lines.Count);
                // Equal counts mean nothing but Line entities came back, so the polyline itself
                // was not returned beside its sides.
                Assert.Equal(entities.Count, lines.Count);
                // The closing side runs from the last vertex, (10,10), back to the first, (0,0);
                // this only exists because flag 70 is 1.
                Assert.Contains(lines, l => l.StartPoint.DistanceTo(new Point3D(10, 10, 0)) < 1e-9 && l.EndPoint.DistanceTo(new Point3D(0, 0, 0)) < 1e-9);

                // The same feature is reused after the definition changes, so the second call must
                // read the filter again instead of returning the earlier result.
                definition.FilteredLayers.SetData(new string[0]);
                var circle = Assert.Single(feature.GetPreviewEntities(Plane.XY).OfType<Circle>());
                // The radius comes from group code 40 and is compared to nine decimal places.
                Assert.Equal(2, circle.Radius, 9);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void OnlyTheLineIsImportedBesideADimensionAndAFace()
        {
            string path = Path.Combine(Path.GetTempPath(), "h4_import_" + System.Guid.NewGuid().ToString("N") + ".dxf");
            // The DIMENSION carries a point in codes 10/20/30 and definition points in codes
            // 13–14. The 3DFACE gives four corners in codes 10 through 13. All three entities sit
            // on layer "0".
            File.WriteAllText(path, string.Join("\n", new[]
            {
                "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "0", "10", "0", "20", "0", "30", "0", "11", "10", "21", "0", "31", "0",
                "0", "DIMENSION", "8", "0", "10", "5", "20", "5", "30", "0", "13", "0", "23", "2", "33", "0", "14", "10", "24", "2", "34", "0",
                "0", "3DFACE", "8", "0", "10", "0", "20", "0", "30", "0", "11", "1", "21", "0", "31", "0", "12", "1", "22", "1", "32", "0", "13", "0", "23", "1", "33", "0",
                "0", "ENDSEC", "0", "EOF"
            }));
            try
            {
                var model = new Model(new DocumentWrapper(), new DocumentModel(false) { Settings = new MiteVex.LaserTools.Settings.Settings() }, false);
                var definition = new SketchACADImportDefinition();
                // No layers are filtered here, so the DIMENSION and the 3DFACE are left out by the
                // import rules themselves, not by a layer filter.
                definition.SourceFile.Value = path;

                // Dimensions are not imported by default, and a face is not a curve.
                Assert.IsType<Line>(Assert.Single(new SketchACADImportFeature("Import", model, definition).GetPreviewEntities(Plane.XY)));
            }
            finally
            {
                // The delete runs even when an assertion fails, so no temporary DXF file is left
                // behind.
                File.Delete(path);
            }
        }
    }
}
