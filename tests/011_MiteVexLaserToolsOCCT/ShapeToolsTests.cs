using System;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.Meshing;
using MiteVex.LaserTools.OCCT.EntityAdapters;
using MiteVex.LaserTools.OCCT.Extensions;
using MiteVex.LaserTools.OCCT.ShapeTools;
using MiteVex.LaserTools.OCCT.Util;
using OCC.BOPAlgo;
using OCC.Bnd;
using OCC.BRepBndLib;
using OCC.BRepBuilderAPI;
using OCC.BRepGProp;
using OCC.BRepTools;
using OCC.BRepPrimAPI;
using OCC.GeomAbs;
using OCC.gp;
using OCC.IFSelect;
using OCC.Message;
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

        // A body handed to OpenCascade through an IGES file (written by the devDept writer, read by OpenCascade's XCAF reader).
        [Fact]
        public void BoxBodyThroughIgesIsOneSolidOfItsVolume()
        {
            var shape = Assert.Single(Brep.CreateBox(10, 20, 5).ToOccShapeIGES());

            Assert.Equal(1000.0, Volume(Assert.Single(shape.GetAllSolids())), 6);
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

        // A 1 x 2 x 3 box as 8 corners and 12 triangles facing out.
        private static readonly double[][] BoxCorners = { new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, new double[] { 1, 2, 0 }, new double[] { 0, 2, 0 },
                                                          new double[] { 0, 0, 3 }, new double[] { 1, 0, 3 }, new double[] { 1, 2, 3 }, new double[] { 0, 2, 3 } };
        private static readonly int[][] BoxTriangles = new[] { new[] { 0, 3, 2, 1 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 }, new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } }
            .SelectMany(q => new[] { new[] { q[0], q[1], q[2] }, new[] { q[0], q[2], q[3] } }).ToArray();

        // Sewn: 12 triangles sharing each of their 18 edges with a neighbour, closing around volume 6.
        private static void AssertClosedBoxShell(TopoDS_Shape shell)
        {
            Assert.Equal(12, shell.GetAllFaces().Count);
            var edges = shell.GetAllEdges();
            Assert.Equal(18, edges.Where((e, i) => !edges.Take(i).Any(before => before.IsSame(e))).Count());
            Assert.Equal(6.0, Volume(shell), 6);
        }

        [Fact]
        public void EyeshotMeshBecomesASewnClosedShell()
        {
            var mesh = new Mesh(BoxCorners.Select(c => new Point3D(c[0], c[1], c[2])).ToArray(), BoxTriangles.Select(t => new IndexTriangle(t[0], t[1], t[2])).ToArray());

            AssertClosedBoxShell(mesh.ToOccMesh(true));
        }

        // The g3 mesh overload (the CAM layers' route), whose vertex tolerances come from edge lengths.
        [Fact]
        public void G3MeshBecomesASewnClosedShell()
        {
            var mesh = new g3.DMesh3();
            foreach (var c in BoxCorners) mesh.AppendVertex(new g3.Vector3d(c[0], c[1], c[2]));
            foreach (var t in BoxTriangles) mesh.AppendTriangle(t[0], t[1], t[2]);

            AssertClosedBoxShell(mesh.ToOccMesh(sewMesh: true));
        }

        private static double[] Bounds(TopoDS_Shape shape)
        {
            var box = new Bnd_Box();
            BRepBndLib.Add(shape, ref box, false);
            double x0 = 0, y0 = 0, z0 = 0, x1 = 0, y1 = 0, z1 = 0;
            box.Get(ref x0, ref y0, ref z0, ref x1, ref y1, ref z1);
            return new[] { x0, y0, z0, x1, y1, z1 };
        }

        // A skin (here the box's top face) offset by 0.5 moves along its normal, keeping its extent.
        [Fact]
        public void OffsetFaceMovesAlongItsNormal()
        {
            var tool = new OffsetShape(new BRepPrimAPI_MakeBox(1, 2, 3).TopFace(), 0.5);

            Assert.True(tool.IsDone);
            Assert.Equal(new[] { 0, 0, 3.5, 1, 2, 3.5 }, Bounds(tool.Shape), new Tolerance(1e-6));
        }

        // Rounding one 3 long edge with r = 0.2 takes (1 - pi/4) r^2 * 3 off the 1 x 2 x 3 box.
        [Fact]
        public void FilletRoundsTheGivenEdge()
        {
            var box = new BRepPrimAPI_MakeBox(1, 2, 3).Shape();
            var edge = box.GetAllEdges().First(e => Bounds(e)[5] - Bounds(e)[2] > 2.9);

            var filleted = box.FilletBrepEdges(new System.Collections.Generic.Dictionary<TopoDS_Edge, double> { { edge, 0.2 } });

            Assert.Equal(7, filleted.GetAllFaces().Count);
            Assert.Equal(6 - (1 - Math.PI / 4) * 0.04 * 3, Volume(filleted), 6);
        }

        // A segment just above the top face (within the tool's 0.01 reach) lands on it, straight below.
        // (C1: OpenCascade 7.6's approximation takes no G1 for this projection.)
        [Fact]
        public void ProjectionPutsTheSegmentOnTheFace()
        {
            var segment = new BRepBuilderAPI_MakePolygon(new gp_Pnt(0.2, 0.5, 3.005), new gp_Pnt(0.8, 1.5, 3.005)).Wire();

            var projection = new ProjectShape(new BRepPrimAPI_MakeBox(1, 2, 3).TopFace(), segment, GeomAbs_Shape.GeomAbs_C1);

            Assert.True(projection.IsDone);
            Assert.Equal(1, projection.NbEdges);
            Assert.Equal(new[] { 0.2, 0.5, 3, 0.8, 1.5, 3 }, Bounds(projection.Projection), new Tolerance(1e-6));
        }

        // A failure inside OpenCascade comes back as an exception naming it, thrown once the call
        // returns (here the projection's G1 default, which the 7.6 approximation refuses).
        [Fact]
        public void KernelFailureArrivesAsAnException()
        {
            var segment = new BRepBuilderAPI_MakePolygon(new gp_Pnt(0.2, 0.5, 3.005), new gp_Pnt(0.8, 1.5, 3.005)).Wire();

            var ex = Assert.Throws<ApplicationException>(() => new ProjectShape(new BRepPrimAPI_MakeBox(1, 2, 3).TopFace(), segment));
            Assert.StartsWith("Standard_ConstructionError", ex.Message);
        }

        // Cutting a unit box out of the corner of a 2 x 2 x 2 box leaves 7; the result is kept under
        // the first input shape.
        [Fact]
        public void BooleanCutRemovesTheToolFromTheInput()
        {
            var op = new BooleanOp(new BRepPrimAPI_MakeBox(2, 2, 2).Shape(), new BRepPrimAPI_MakeBox(1, 1, 1).Shape(), BOPAlgo_Operation.BOPAlgo_CUT);
            op.Process();

            var result = Assert.Single(Assert.Single(op.InputShapesResults).Value);
            Assert.Single(result.GetAllSolids());
            Assert.Equal(7.0, Volume(result), 6);
        }

        // A .brep file read into an Eyeshot B-rep: the NURBS form of each face with its trimming loop.
        [Fact]
        public void BrepFileIsReadIntoAnEyeshotBrep()
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".brep");
            try
            {
                Assert.True(BRepTools.Write(new BRepPrimAPI_MakeBox(1, 2, 3).Shape(), path));
                var reader = new BrepReaderWorkUnit(path);
                reader.DoWork(null, null);

                var brep = (devDept.Eyeshot.Entities.Brep)Assert.Single(reader.ImportEntities);
                Assert.Equal(6, brep.Faces.Length);
                Assert.Equal(24, brep.Edges.Length);
                Assert.Contains(brep.Vertices, v => v.X == 1 && v.Y == 2 && v.Z == 3);
                Assert.Equal(Enumerable.Repeat("Geom_BSplineSurface", 6).Concat(Enumerable.Repeat("Geom_Plane", 6)), reader.SurfaceTypeNames);
            }
            finally { File.Delete(path); }
        }

        // A .brep file whose faces are already B-splines is read into one face per file face.
        [Fact]
        public void BrepFileOfBSplineFacesGivesEachFaceOnce()
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".brep");
            try
            {
                var nurbs = new BRepBuilderAPI_NurbsConvert();
                nurbs.Perform(new BRepPrimAPI_MakeBox(1, 2, 3).Shape());
                Assert.True(BRepTools.Write(nurbs.Shape(), path));
                var reader = new BrepReaderWorkUnit(path);
                reader.DoWork(null, null);

                var brep = (devDept.Eyeshot.Entities.Brep)Assert.Single(reader.ImportEntities);
                Assert.Equal(6, brep.Faces.Length);
                Assert.Equal(24, brep.Edges.Length);
            }
            finally { File.Delete(path); }
        }

        // A rational quadratic (a quarter circle) taken to an OpenCascade B-spline and back keeps its
        // degree, knots, poles and weights.
        [Fact]
        public void EyeshotCurveSurvivesTheTripThroughOpenCascade()
        {
            double w = Math.Sqrt(0.5);
            var curve = new Curve(2, new[] { 0.0, 0, 0, 1, 1, 1 }, new[] { new Point4D(1, 0, 0, 1), new Point4D(1, 1, 0, w), new Point4D(0, 1, 0, 1) }, true);

            var back = curve.ToOccBSplineCurve().ToEyeShotBSpline();

            Assert.Equal(2, back.Degree);
            Assert.Equal(curve.KnotVector, back.KnotVector);
            Assert.Equal(curve.ControlPoints.Select(p => new[] { p.X, p.Y, p.Z, p.W }), back.ControlPoints.Select(p => new[] { p.X, p.Y, p.Z, p.W }));
        }

        // A unit segment swept 2 up a straight spine makes the 1 x 2 upright face between them.
        [Fact]
        public void PipeSweepsTheProfileAlongTheSpine()
        {
            var profile = new Curve(1, new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0) }).ToOccBSplineCurve();
            var spine = new Curve(1, new[] { new Point3D(0, 0, 0), new Point3D(0, 0, 2) }).ToOccBSplineCurve();

            var pipe = OCCGeometryExtensions.MakePipe(profile, spine);

            Assert.Single(pipe.GetAllFaces());
            Assert.Equal(new[] { 0, 0, 0, 1, 0, 2.0 }, Bounds(pipe), new Tolerance(1e-6));
        }

        // The top face of a 4 x 4 plate with a square hole through it has two loops of four edges
        // each, every edge meeting the next; the outer one spans the plate.
        [Fact]
        public void FaceLoopsComeOutInOrder()
        {
            var cut = new BooleanOp(new BRepPrimAPI_MakeBox(4, 4, 1).Shape(), new BRepPrimAPI_MakeBox(new gp_Pnt(1.5, 1.5, -1), 1, 1, 3).Shape(), BOPAlgo_Operation.BOPAlgo_CUT);
            cut.Process();
            var plate = Assert.Single(Assert.Single(cut.InputShapesResults).Value);
            var top = plate.GetAllFaces().Single(f => Bounds(f)[2] > 0.999 && Bounds(f)[5] < 1.001);

            var loops = top.GeEdgeLoopsInOrder();

            Assert.Equal(new[] { 4, 4 }, loops.Select(l => l.Count));
            foreach (var loop in loops)
                for (int i = 0; i < 4; i++)
                    Assert.Contains(loop[i].GetAllVertices(), v => loop[(i + 1) % 4].GetAllVertices().Any(n => n.IsSame(v)));
            var outer = top.GetOuterEdgeLoopsInOrder();
            Assert.Equal(4, outer.Count);
            Assert.Equal(4.0, outer.Max(e => Bounds(e)[3]) - outer.Min(e => Bounds(e)[0]), 6);
        }

        // Six faces of a unit cube made apart (24 edges of their own) are sewn into one shell of 12
        // shared edges, which the fixer keeps whole.
        [Fact]
        public void SewingAndFixingJoinLooseFacesIntoAClosedShell()
        {
            Func<double, double, double, gp_Pnt> p = (x, y, z) => new gp_Pnt(x, y, z);
            var quads = new[]
            {
                new[] { p(0, 0, 0), p(0, 1, 0), p(1, 1, 0), p(1, 0, 0) }, new[] { p(0, 0, 1), p(1, 0, 1), p(1, 1, 1), p(0, 1, 1) },
                new[] { p(0, 0, 0), p(1, 0, 0), p(1, 0, 1), p(0, 0, 1) }, new[] { p(1, 0, 0), p(1, 1, 0), p(1, 1, 1), p(1, 0, 1) },
                new[] { p(1, 1, 0), p(0, 1, 0), p(0, 1, 1), p(1, 1, 1) }, new[] { p(0, 1, 0), p(0, 0, 0), p(0, 0, 1), p(0, 1, 1) },
            };
            var faces = quads.Select(q => new BRepBuilderAPI_MakeFace(new BRepBuilderAPI_MakePolygon(q[0], q[1], q[2], q[3], true).Wire()).Shape()).ToList();
            Func<TopoDS_Shape, int> distinctEdges = s => { var e = s.GetAllEdges(); return e.Where((x, i) => !e.Take(i).Any(y => y.IsSame(x))).Count(); };
            Assert.Equal(24, distinctEdges(faces.ToCompound()));

            var repaired = faces.ToCompound().GetSewedBRep(1e-6).GetFixedBRep(1e-6, 1e-7, 1e-3);

            Assert.Single(repaired.GetAllShells());
            Assert.Equal(12, distinctEdges(repaired));
            Assert.Equal(1.0, Volume(repaired), 6);
        }

        // The kernel's shared messenger: every printer it holds takes the level set.
        [Fact]
        public void DefaultMessageGravityReachesEveryPrinter()
        {
            var printers = Message.DefaultMessenger().Printers().ToList();
            var before = printers.Select(p => p.GetTraceLevel()).ToList();
            try
            {
                OCCUtil.SetDefaultMessageGravitiy(Message_Gravity.Message_Fail);

                Assert.NotEmpty(printers);
                Assert.All(Message.DefaultMessenger().Printers(), p => Assert.Equal(Message_Gravity.Message_Fail, p.GetTraceLevel()));
            }
            finally
            {
                for (int i = 0; i < printers.Count; i++) printers[i].SetTraceLevel(before[i]);
            }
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
