/*
 * Writes a small 3dm file with one mesh and two Breps, runs Rhino3dmReaderWorkUnit on it, and
 * checks the entities it puts into an Eyeshot Design. DoWork reads the file, and WorkCompleted
 * then fills the design, so the two calls must come in that order. The mesh keeps its vertices and
 * has its quad split into triangles. The Brep coloured by layer takes the layer's colour and keeps
 * its topology and geometry. The Brep coloured by material gets a named material, with its
 * transparency turned into alpha.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Rhino3DM;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Xunit;
using Brep = devDept.Eyeshot.Entities.Brep;
using Layer = Rhino.DocObjects.Layer;
using Mesh = devDept.Eyeshot.Entities.Mesh;

namespace Tests.Rhino3DM
{
    // A 3dm file written here (with the Rhino3dm stand-in, see README) imported by the reader work
    // unit: each object becomes the matching entity; Breps are coloured by their colour source.
    public class Rhino3dmImportTests
    {
        [Fact]
        public void MeshAndBrepsImportAsEntities()
        {
            // A fixed name in the temp folder, overwritten on each run.
            string path = Path.Combine(Path.GetTempPath(), "import-test.3dm");
            var file = new File3dm();
            // Layer 0 is blue. Material 0 is red and half transparent; the objects refer to them
            // by these indexes.
            file.AllLayers.Add(new Layer { Name = "L0", Color = Color.Blue, Index = 0 });
            file.AllMaterials.Add(new Rhino.DocObjects.Material { DiffuseColor = Color.Red, Transparency = 0.5, MaterialIndex = 0 });

            // A 2 × 1 quad at z = 0 with four upward normals and one four-sided face.
            var quad = new Rhino.Geometry.Mesh();
            quad.Vertices.Add(0, 0, 0); quad.Vertices.Add(2, 0, 0); quad.Vertices.Add(2, 1, 0); quad.Vertices.Add(0, 1, 0);
            for (int i = 0; i < 4; i++) quad.Normals.Add(new Vector3f(0, 0, 1));
            quad.Faces.AddFace(0, 1, 2, 3);
            file.Objects.AddMesh(quad, new ObjectAttributes { ColorSource = ObjectColorSource.ColorFromObject, ObjectColor = Color.Green });

            // A 4 × 3 rectangle at z = 5; the same Brep is added twice, once coloured from its
            // layer and once from its material.
            var rect = Rhino.Geometry.Brep.CreateFromCornerPoints(new Point3d(0, 0, 5), new Point3d(4, 0, 5), new Point3d(4, 3, 5), new Point3d(0, 3, 5), 1e-3);
            file.Objects.AddBrep(rect, new ObjectAttributes { ColorSource = ObjectColorSource.ColorFromLayer, LayerIndex = 0 });
            file.Objects.AddBrep(rect, new ObjectAttributes { ColorSource = ObjectColorSource.ColorFromMaterial, MaterialIndex = 0 });
            file.Write(path, 7);

            // DefaultColor is set to gray.
            var unit = new Rhino3dmReaderWorkUnit(path) { DefaultColor = Color.Gray };
            unit.DoWork(null, null);
            var design = new Design();
            unit.WorkCompleted(design);

            Assert.Equal(3, design.Entities.Count);
            var mesh = Assert.IsType<Mesh>(design.Entities.Single(e => e is Mesh));
            Assert.Equal(4, mesh.Vertices.Length);
            // The quad is split along its A-C diagonal.
            Assert.Equal(new[] { (0, 1, 2), (0, 2, 3) }, mesh.Triangles.Select(t => (t.V1, t.V2, t.V3)).ToArray());

            var breps = design.Entities.OfType<Brep>().ToList();
            Assert.Equal(2, breps.Count);
            // breps[0] is taken as the layer-coloured Brep, the one added first.
            var byLayer = breps[0];
            Assert.Equal(Color.Blue, byLayer.Color);
            Assert.Equal(4, byLayer.Vertices.Length);
            Assert.Equal(4, byLayer.Edges.Length);
            var face = Assert.Single(byLayer.Faces);
            Assert.Equal(4, Assert.Single(face.Loops).Segments.Length);
            // The edges keep their geometry: the rectangle's perimeter, and the face lies at z = 5.
            Assert.Equal(14.0, byLayer.Edges.Sum(e => e.Curve.Length()), 6);
            Assert.Equal(5.0, face.Surface.PointAt(0.3, 0.7).Z, 9);

            // A material-coloured object names a material made from the file name; its alpha is
            // the Rhino transparency.
            var mat = Assert.Single(design.Materials);
            Assert.Equal("import-test.3dm_1", mat.Name);
            // Transparency 0.5 leaves half of 255 opaque, 127.5, which comes out as alpha 127.
            Assert.Equal(127, mat.Diffuse.A);
            // The second Brep refers to the material by name.
            Assert.Equal(mat.Name, breps[1].MaterialName);
        }

        // An opaque Rhino material (transparency 0) gives an opaque material.
        [Fact]
        public void OpaqueMaterialImportsOpaque()
        {
            string path = Path.Combine(Path.GetTempPath(), "opaque-test.3dm");
            var file = new File3dm();
            file.AllMaterials.Add(new Rhino.DocObjects.Material { DiffuseColor = Color.Red, Transparency = 0, MaterialIndex = 0 });
            var rect = Rhino.Geometry.Brep.CreateFromCornerPoints(new Point3d(0, 0, 0), new Point3d(4, 0, 0), new Point3d(4, 3, 0), new Point3d(0, 3, 0), 1e-3);
            file.Objects.AddBrep(rect, new ObjectAttributes { ColorSource = ObjectColorSource.ColorFromMaterial, MaterialIndex = 0 });
            file.Write(path, 7);

            var unit = new Rhino3dmReaderWorkUnit(path) { DefaultColor = Color.Gray };
            unit.DoWork(null, null);
            var design = new Design();
            unit.WorkCompleted(design);

            // Transparency 0 gives the full alpha of 255.
            Assert.Equal(255, Assert.Single(design.Materials).Diffuse.A);
        }
    }
}
