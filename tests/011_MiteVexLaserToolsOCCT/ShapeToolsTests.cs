using System;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.Meshing;
using MiteVex.LaserTools.OCCT.Extensions;
using MiteVex.LaserTools.OCCT.ShapeTools;
using OCC.Bnd;
using OCC.BRepBndLib;
using OCC.BRepGProp;
using OCC.BRepPrimAPI;
using OCC.gp;
using OCC.IFSelect;
using OCC.STEPControl;
using OCC.TopoDS;
using Xunit;

namespace Tests.OCCT
{
    // 011's shape tools on OpenCascade, through 031's wrapper and the native OCCwrapCSharp library.
    public class ShapeToolsTests
    {
        // The volume bounded by the shape's faces: each face's cone to the origin, summed.
        private static double Volume(TopoDS_Shape shape)
        {
            return shape.GetAllFaces().Sum(face =>
            {
                var surface = new BRepGProp_Face(face);
                var domain = new BRepGProp_Domain(face);
                return new BRepGProp_Vinert(ref surface, ref domain, new gp_Pnt(0, 0, 0)).Mass();
            });
        }

        private static string WriteStep(TopoDS_Shape shape)
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".step");
            using (var writer = new STEPControl_Writer())
            {
                Assert.Equal(IFSelect_ReturnStatus.IFSelect_RetDone, writer.Transfer(shape, STEPControl_StepModelType.STEPControl_AsIs));
                Assert.Equal(IFSelect_ReturnStatus.IFSelect_RetDone, writer.Write(path));
            }
            return path;
        }

        [Fact]
        public void BoxIsOneSolidOfSixFacesAndItsVolume()
        {
            var box = new BRepPrimAPI_MakeBox(1, 2, 3).Shape();

            Assert.Single(box.GetAllSolids());
            Assert.Equal(6, box.GetAllFaces().Count);
            Assert.Equal(6.0, Volume(box), 6);
        }

        [Fact]
        public void StepFileWrittenAndReadBackHoldsOneSolid()
        {
            string step = WriteStep(new BRepPrimAPI_MakeBox(1, 2, 3).Shape());
            try
            {
                using (var reader = new STEPControl_Reader())
                {
                    Assert.Equal(IFSelect_ReturnStatus.IFSelect_RetDone, reader.ReadFile(step));
                    reader.TransferRoots();
                    var solids = reader.OneShape().GetAllSolids();

                    Assert.Single(solids);
                    Assert.Equal(6.0, Volume(solids[0]), 6);
                }
            }
            finally { File.Delete(step); }
        }

        // The CM2 adapter's path after its STEP export: STEP file -> mesher -> STL -> Eyeshot mesh.
        [Fact]
        public void MeshedBoxHasTrianglesSpanningTheBox()
        {
            string step = WriteStep(new BRepPrimAPI_MakeBox(new gp_Pnt(1, 1, 1), 1, 2, 3).Shape());
            string stl = Path.ChangeExtension(step, ".stl");
            try
            {
                Assert.True(CM2SurfMesher.ConvertToMesh(step, stl, 0.5, -0.01, 1.1, 0d, 0.1, 0u, 3u, 0u));
                var reader = new ReadSTL(stl);
                reader.DoWork();
                var mesh = (Mesh)Assert.Single(reader.Entities);

                Assert.True(mesh.Triangles.Length >= 12);
                Assert.Equal(new[] { 1.0, 1.0, 1.0 }, new[] { mesh.Vertices.Min(v => v.X), mesh.Vertices.Min(v => v.Y), mesh.Vertices.Min(v => v.Z) }, new Tolerance(1e-6));
                Assert.Equal(new[] { 2.0, 3.0, 4.0 }, new[] { mesh.Vertices.Max(v => v.X), mesh.Vertices.Max(v => v.Y), mesh.Vertices.Max(v => v.Z) }, new Tolerance(1e-6));
            }
            finally { File.Delete(step); File.Delete(stl); }
        }

        [Fact]
        public void MesherRefusesAFileThatIsNoStep()
        {
            string notStep = Path.GetTempFileName();
            try
            {
                File.WriteAllText(notStep, "not a STEP file");
                var ex = Assert.Throws<Exception>(() => CM2SurfMesher.ConvertToMesh(notStep, notStep + ".stl", 0.5, -0.01, 1.1, 0d, 0.1, 0u, 3u, 0u));
                Assert.StartsWith("Could not read STEP file", ex.Message);
            }
            finally { File.Delete(notStep); }
        }

        // An Eyeshot mesh of a 1 x 2 x 3 box, 12 triangles facing out, becomes one closed shell.
        [Fact]
        public void EyeshotMeshBecomesASewnClosedShell()
        {
            var v = new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(1, 2, 0), new Point3D(0, 2, 0),
                            new Point3D(0, 0, 3), new Point3D(1, 0, 3), new Point3D(1, 2, 3), new Point3D(0, 2, 3) };
            int[][] quads = { new[] { 0, 3, 2, 1 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 }, new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } };
            var triangles = quads.SelectMany(q => new[] { new IndexTriangle(q[0], q[1], q[2]), new IndexTriangle(q[0], q[2], q[3]) }).ToArray();

            var shell = new Mesh(v, triangles).ToOccMesh(true);

            Assert.Equal(12, shell.GetAllFaces().Count);
            var edges = shell.GetAllEdges();
            // Sewn: each of the 18 edges is shared by its two triangles.
            Assert.Equal(18, edges.Where((e, i) => !edges.Take(i).Any(before => before.IsSame(e))).Count());
            Assert.Equal(6.0, Volume(shell), 6);
        }

        // A skin (here the box's top face) offset by 0.5 moves along its normal, keeping its extent.
        [Fact]
        public void OffsetFaceMovesAlongItsNormal()
        {
            var tool = new OffsetShape(new BRepPrimAPI_MakeBox(1, 2, 3).TopFace(), 0.5);

            Assert.True(tool.IsDone);
            var box = new Bnd_Box();
            BRepBndLib.Add(tool.Shape, ref box, false);
            double x0 = 0, y0 = 0, z0 = 0, x1 = 0, y1 = 0, z1 = 0;
            box.Get(ref x0, ref y0, ref z0, ref x1, ref y1, ref z1);
            Assert.Equal(new[] { 0, 0, 3.5, 1, 2, 3.5 }, new[] { x0, y0, z0, x1, y1, z1 }, new Tolerance(1e-6));
        }

        private class Tolerance : System.Collections.Generic.IEqualityComparer<double>
        {
            private readonly double tol;
            public Tolerance(double tol) { this.tol = tol; }
            public bool Equals(double a, double b) => Math.Abs(a - b) <= tol;
            public int GetHashCode(double d) => 0;
        }
    }
}
