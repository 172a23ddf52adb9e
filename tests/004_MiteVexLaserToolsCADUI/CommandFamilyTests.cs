using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Commands;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Interfaces;
using Xunit;

namespace Tests.CADUI
{
    // The modelling commands as the program runs them: a model document made active in the
    // application, the command started through the command manager, the body picked in the
    // viewport's selection, the command accepted and the model recomputed.
    [Collection("Application object")]
    public class CommandFamilyTests
    {
        // Mesh family: reducing a picked mesh body leaves at most the triangles typed in the panel's grid in the model.
        [Fact]
        public void MeshReduceCommandReducesThePickedMeshBody()
        {
            WithoutSettingsFile(() =>
            {
            var session = new ModelSession();
            var sphere = Mesh.CreateSphere(10, 16, 12);
            int trianglesBefore = sphere.Triangles.Length;
            Body body = session.Import(sphere);

            var cmd = new MeshReduceCommand();
            session.App.CmdManager.StartCommand(cmd, false);
            Assert.True(cmd.Active);
            session.Pick(session.Model.GetMesh(body));
            var panel = (System.Windows.Forms.Control)session.App.UIManager.GetActiveSideControl();
            RibbonCommandTests.Type(panel, "DecimationType", "g3Decimation");
            RibbonCommandTests.Type(panel, "TargetTriCount", (trianglesBefore / 4).ToString());
            cmd.Accept();

            Assert.False(cmd.Active);
            Assert.Same(body, cmd.Definition.TargetBody.Body);
            session.Model.Update(true);
            Assert.InRange(session.Model.GetMesh(body).Triangles.Length, 1, trianglesBefore / 4);
            });
        }

        // Mesh family: the automatic repair of a picked box mesh with one triangle missing and one
        // repeated gives the closed box again: the repeat gone, the hole filled, 12 triangles.
        [Fact]
        public void MeshAutoRepairCommandClosesTheBoxAndDropsTheRepeatedTriangle()
        {
            WithoutSettingsFile(() =>
            {
            var session = new ModelSession();
            var box = Mesh.CreateBox(10, 10, 10);
            var triangles = box.Triangles.Where((t, i) => i != 0).ToList();
            triangles.Add(triangles[4]);
            Body body = session.Import(new Mesh(Mesh.natureType.Plain, box.Vertices, triangles));
            Assert.False(session.Model.GetMesh(body).IsClosed);

            var cmd = new MeshAutoRepairCommand();
            session.App.CmdManager.StartCommand(cmd, false);
            session.Pick(session.Model.GetMesh(body));
            cmd.Accept();
            session.Model.Update(true);

            Mesh repaired = session.Model.GetMesh(body);
            Assert.True(repaired.IsClosed);
            Assert.Equal(12, repaired.Triangles.Length);
            });
        }

        // Mesh family: the adaptive remesh (the command's default) of a picked sphere of radius 10
        // makes its edges about the asked length 3 and keeps the vertices on the sphere.
        [Fact]
        public void MeshRemeshCommandRemeshesThePickedSphereToTheEdgeLength()
        {
            WithoutSettingsFile(() =>
            {
            var session = new ModelSession();
            Body body = session.Import(Mesh.CreateSphere(10, 40, 30));

            var cmd = new MeshRemeshCommand();
            session.App.CmdManager.StartCommand(cmd, false);
            session.Pick(session.Model.GetMesh(body));
            cmd.Definition.TargetEdgeLength.Value = 3;
            cmd.Accept();
            session.Model.Update(true);

            Mesh remeshed = session.Model.GetMesh(body);
            var lengths = remeshed.Triangles.Select(t => remeshed.Vertices[t.V1].DistanceTo(remeshed.Vertices[t.V2])).ToList();
            Assert.InRange(lengths.Average(), 2.2, 4);
            Assert.All(remeshed.Vertices, v => Assert.InRange(v.DistanceTo(Point3D.Origin), 9.5, 10.01));
            });
        }

        // Point cloud family: the scan command connects to the LJ-X8000 controller at the address the
        // scan settings give (this machine's), and a scan hands it the profiles of the plain surface
        // at the sensor's reference distance without holding up the UI thread; another address finds no controller.
        [Fact]
        public void PointCloudScanCommandConnectsToTheScannerOfTheSettingsAndReceivesProfiles()
        {
            WithoutSettingsFile(() =>
            {
            var session = new ModelSession();
            var settings = session.App.Settings;
            session.App.Settings = new MiteVex.LaserTools.Settings.Settings();
            var cmd = new PointCloudScanCommand();
            try
            {
                session.App.Settings.ScanSettings.ScannerIP = "127.0.0.1";
                session.App.CmdManager.StartCommand(cmd, false);
                // The address as the scan side control hands it on from the settings.
                cmd.IPAddress = session.App.Settings.ScanSettings.ScannerIP.Split('.').Select(byte.Parse).ToArray();
                cmd.Initialise();
                cmd.ScanRate = 100;
                cmd.StartScan();
                Assert.True(UIThread.WaitFor(() => cmd.LastProfile != null, 10));
                var profile = cmd.LastProfile;
                cmd.StopScan();
                // The batches wait 10 s for the machine's coordinates, which no machine gives here, and are dropped;
                // meanwhile the UI thread goes on with what is posted to it.
                bool ran = false;
                session.App.UIContext.Post(d => ran = true, null);
                Assert.True(UIThread.WaitFor(() => ran, 5));
                Assert.Equal(800, profile.Points.Length);
                Assert.All(profile.Points, p => Assert.Equal(0, p.Z));

                cmd.IPAddress = new byte[] { 192, 168, 0, 1 };
                Assert.Throws<InvalidOperationException>(() => cmd.Initialise());
            }
            finally
            {
                if (cmd.Active)
                    cmd.Cancel(true);
                session.App.Settings = settings;
            }
            });
        }

        // Mesh family: splitting a picked mesh made of two separate spheres gives two mesh bodies,
        // one per sphere, in place of the picked one.
        [Fact]
        public void MeshSplitDisjointCommandGivesOneBodyPerSeparatePart()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                var sphere = Mesh.CreateSphere(5, 12, 8);
                var vertices = sphere.Vertices.Select(v => new devDept.Geometry.Point3D(v.X, v.Y, v.Z)).ToList();
                vertices.AddRange(sphere.Vertices.Select(v => new devDept.Geometry.Point3D(v.X + 50, v.Y, v.Z)));
                int n = sphere.Vertices.Length;
                var triangles = sphere.Triangles.Select(t => new devDept.Geometry.IndexTriangle(t.V1, t.V2, t.V3)).ToList();
                triangles.AddRange(sphere.Triangles.Select(t => new devDept.Geometry.IndexTriangle(t.V1 + n, t.V2 + n, t.V3 + n)));
                Body body = session.Import(new Mesh(Mesh.natureType.Plain, vertices, triangles));

                var cmd = new MeshSplitDisjointCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(session.Model.GetMesh(body));
                cmd.Accept();
                session.Model.Update(true);

                Assert.Null(session.Model.GetMesh(body));
                var parts = session.Model.Bodies.Select(b => session.Model.GetMesh(b)).Where(m => m != null).ToList();
                Assert.Equal(2, parts.Count);
                Assert.All(parts, m => Assert.Equal(sphere.Triangles.Length, m.Triangles.Length));
                // One part on each side of the gap between the spheres.
                Assert.Single(parts, m => m.Vertices.All(v => v.X < 25));
            });
        }

        // Point cloud family: merging two picked clouds gives one cloud body holding the points of
        // both.
        [Fact]
        public void PointCloudMergeCommandMergesThePickedClouds()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                Body first = session.Import(new PointCloud(new[] { new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(1, 0, 0) }));
                Body second = session.Import(new PointCloud(new[] { new devDept.Geometry.Point3D(0, 5, 0), new devDept.Geometry.Point3D(0, 6, 0), new devDept.Geometry.Point3D(0, 7, 0) }));

                var cmd = new PointCloudMergeCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(session.Model.GetPointCloud(first));
                session.Pick(session.Model.GetPointCloud(second));
                cmd.Accept();
                session.Model.Update(true);

                Assert.Equal(new[] { first.ID, second.ID }, cmd.Definition.BodyIDs.Data.ToArray());
                var clouds = session.Model.Bodies.Select(b => session.Model.GetPointCloud(b)).Where(pc => pc != null).ToList();
                var merged = Assert.Single(clouds);
                Assert.Equal(5, merged.Vertices.Length);
                Assert.Contains(merged.Vertices, v => v.Y == 7);
            });
        }

        // Point cloud family: cloud by points, two top corners of a 10-box clicked one after the other in the viewport (seen
        // from above, a pixel a unit; the command starts its pick afresh after each point): each corner is taken once, and no
        // pick stays selected in the viewport.
        [Fact]
        public void PointCloudByPointsCommandTakesEachClickedCornerOnce()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Tests.LaserTools.SurfaceCommandTests.ClickSession(true);
                session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new PointCloudByPointsCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(10, 10);
                Assert.Empty(session.Viewport.SelectionMgr.CurrentSelection);
                session.Viewport.Click(0, 10);
                Assert.Empty(session.Viewport.SelectionMgr.CurrentSelection);

                Assert.Equal(new[] { "10, 10, 10", "0, 10, 10" }, cmd.Definition.Points.Select(p => p.ToString()));
                cmd.Cancel();
            });
        }

        // Point cloud family: the points a luminance selection in the edit command's side control marks are
        // taken out of the cloud; the others stay, in their order.
        [Fact]
        public void PointCloudEditCommandRemovesTheSelectedPoints()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                Body body = session.Import(new PointCloud(new devDept.Geometry.Point3D[] {
                    new devDept.Geometry.PointRGB(0, 0, 0, 20, 20, 20), new devDept.Geometry.PointRGB(1, 0, 0, 250, 250, 250),
                    new devDept.Geometry.PointRGB(2, 0, 0, 30, 30, 30), new devDept.Geometry.PointRGB(3, 0, 0, 240, 240, 240) }));

                var cmd = new PointCloudEditCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                // The command's side control, opened as the main window opens it for the running command.
                var side = (PointCloudEditSC)Activator.CreateInstance(cmd.UIProvider.SideControlType);
                side.SetCommand(cmd);
                session.Pick(session.Model.GetPointCloud(body));
                cmd.Accept();
                var editor = Assert.Single(cmd.PointClouds);
                // The luminance range slid to 200..255, then "select by luminance".
                side.Controls.Find("m_RangeLuminance", true).OfType<DevExpress.XtraEditors.RangeTrackBarControl>().Single().Value = new DevExpress.XtraEditors.Repository.TrackBarRange(200, 255);
                side.Controls.Find("m_SBSelectPointsByLuminance", true).OfType<DevExpress.XtraEditors.SimpleButton>().Single().PerformClick();
                Assert.Equal(new[] { 1, 3 }, editor.GetSelectionIndices());
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                Assert.Equal(new[] { 0.0, 2.0 }, session.Model.GetPointCloud(body).Vertices.Select(v => v.X));
            });
        }

        // Solid family: a closed rectangle sketched on the XY plane, its four lines picked as the
        // profile and extruded by 5 into a new body, gives the closed 10 x 20 x 5 box.
        [Fact]
        public void BrepExtrusionCommandExtrudesTheSketchedProfileIntoASolid()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                var corners = new[] { new Point2D(0, 0), new Point2D(10, 0), new Point2D(10, 20), new Point2D(0, 20) };
                var lines = Enumerable.Range(0, 4).Select(i => sketch.SketchEntity.AddLine(corners[i], corners[(i + 1) % 4])).ToList();
                session.Model.Update(true);

                var cmd = new BrepExtrusionCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                foreach (var line in lines)
                    session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(line)));
                cmd.Accept();
                Assert.Single(cmd.Definition.Profiles);
                cmd.Definition.ExtentA.Amount = 5;
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.True(brep.IsClosed);
                Assert.Equal(6, brep.Faces.Length);
                var volume = new VolumeProperties();
                volume.Add(brep.ConvertToMesh(0.01));
                Assert.Equal(10 * 20 * 5, volume.Volume, 6);
                Assert.Equal(2.5, volume.Centroid.Z, 6);
            });
        }

        // Face split family: a line sketched across a box face is picked as the split profile and the
        // face as the one to split; the accepted split names that sketch curve and that face, and the
        // model's update splits the face in two.
        [Fact]
        public void BrepSplitFaceByCurveCommandSplitsByThePickedSketchCurve()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Body body = session.Import(Brep.CreateBox(10, 10, 10));
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                var line = sketch.SketchEntity.AddLine(new Point2D(5, 0), new Point2D(5, 10));
                session.Model.Update(true);
                var brep = session.Model.GetBrep(body);

                var cmd = new BrepSplitFaceByCurveCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(line)));
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Pick(new SelectedFace(new Stack<BlockReference>(), brep, 0));
                cmd.Accept();

                Assert.False(cmd.Active);
                var curve = Assert.IsType<MiteVex.LaserTools.CAD.Components.Sketch2DCurveComponent>(Assert.Single(cmd.Definition.SplitProfile));
                Assert.Same(line, sketch.CurveByID(curve.CurveID));
                Assert.Equal(new[] { (string)brep.Faces[0].FaceData }, cmd.Definition.FaceIDs.ToArray());
                session.Model.Update(true);
                Assert.Equal(7, session.Model.GetBrep(body).Faces.Length);
            });
        }

        // Analysis (the application core's command): the physical properties of a picked box body,
        // shown once the pick is accepted: its volume, centroid and surface area.
        [Fact]
        public void PhysicalPropertiesCommandMeasuresThePickedBody()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                Body body = session.Import(Brep.CreateBox(10, 20, 5));

                var cmd = new PhysicalProperties();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(session.Model.GetBrep(body));
                cmd.SelectionSequence.CurrentStep.Accept();

                var result = Assert.IsType<PhysicalProperties.Properties>(cmd.Result);
                Assert.Equal(1, result.BodyCount);
                Assert.Equal(10 * 20 * 5, result.Volume, 6);
                Assert.Equal(2 * (10 * 20 + 10 * 5 + 20 * 5), result.SurfaceArea, 6);
                Assert.Equal(new[] { 5.0, 10.0, 2.5 }, new[] { result.Centroid.X, result.Centroid.Y, result.Centroid.Z }.Select(c => Math.Round(c, 6)));
                cmd.Accept();
                Assert.False(cmd.Active);
            });
        }

        // Scan (the model ribbon's scan button): its side panel opens on the running command with the
        // scan rate of the settings (100 Hz) chosen, and a rate chosen in the panel is the command's.
        [Fact]
        public void ScanSideControlOpensOnTheScanCommand()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                var settings = session.App.Settings;
                // The settings the program loads at its start (the defaults: no settings file).
                session.App.Settings = new MiteVex.LaserTools.Settings.Settings();
                var cmd = new PointCloudScanCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd));
                try
                {
                    var sideControl = (PointCloudScanSC)Activator.CreateInstance(cmd.UIProvider.SideControlType);
                    sideControl.SetCommand(cmd);
                    var rate = (DevExpress.XtraEditors.ComboBoxEdit)sideControl.Controls.Find("m_ComboScanRate", true).Single();
                    Assert.Equal("100", rate.Text);
                    Assert.Equal(100, cmd.ScanRate);
                    rate.SelectedIndex = rate.Properties.Items.IndexOf("500");
                    Assert.Equal(500, cmd.ScanRate);
                }
                finally
                {
                    cmd.Cancel(false);
                    session.App.Settings = settings;
                }
            });
        }

        // Modelling kernel (OpenCascade behind the devDept stand-in): the Boolean command joining two
        // overlapping 10 mm cubes gives one body of the union's volume.
        [Fact]
        public void BooleanCommandUnitesTwoOverlappingBoxes()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                Body target = session.Import(Brep.CreateBox(10, 10, 10));
                var moved = Brep.CreateBox(10, 10, 10);
                moved.Translate(5, 5, 5);
                Body tool = session.Import(moved);

                var cmd = new BooleanCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(session.Model.GetBrep(target));
                session.Pick(session.Model.GetBrep(tool));
                cmd.SelectionSequence.CurrentStep.Accept();
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.Equal(1000 + 1000 - 125, Volume(brep), 3);
            });
        }

        // A 2 mm fillet (typed in the panel's grid) on a 10 mm edge of a box takes off the corner's square less the quarter disc
        // along the edge.
        [Fact]
        public void BrepFilletCommandRoundsThePickedEdge()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                Body body = session.Import(Brep.CreateBox(10, 20, 30));
                var brep = session.Model.GetBrep(body);
                int edge = Array.FindIndex(brep.Edges, e => e.Curve.StartPoint.Y == 0 && e.Curve.EndPoint.Y == 0 && e.Curve.StartPoint.Z == 0 && e.Curve.EndPoint.Z == 0);

                var cmd = new BrepFilletCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(new SelectedEdge(new Stack<BlockReference>(), brep, edge));
                cmd.Accept();
                RibbonCommandTests.Type((System.Windows.Forms.Control)session.App.UIManager.GetActiveSideControl(), "Radius", "2");
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var filleted = session.Model.GetBrep(body);
                Assert.Equal(7, filleted.Faces.Length);
                Assert.Equal(6000 - 2 * 2 * (1 - Math.PI / 4) * 10, Volume(filleted), 1);
            });
        }

        // A rectangle sketched on the XZ plane beside the Z axis, turned a full turn about it, is a
        // tube: the outer cylinder less the inner one.
        [Fact]
        public void BrepRevolveCommandTurnsTheSketchedRectangleIntoATube()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XZPlane);
                session.Doc.Features.Add(sketch);
                var corners = new[] { new Point2D(5, 0), new Point2D(8, 0), new Point2D(8, 10), new Point2D(5, 10) };
                var lines = Enumerable.Range(0, 4).Select(i => sketch.SketchEntity.AddLine(corners[i], corners[(i + 1) % 4])).ToList();
                session.Model.Update(true);

                var cmd = new BrepRevolveCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                ((MiteVex.LaserTools.CAD.UI.Selection.ModelFeatureSelectionStep)cmd.SelectionSequence.CurrentStep).AddFeature(session.Model.ZAxis);
                foreach (var line in lines)
                    session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(line)));
                cmd.Accept();
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.InRange(Volume(brep), 0.995 * Math.PI * (8 * 8 - 5 * 5) * 10, Math.PI * (8 * 8 - 5 * 5) * 10);
            });
        }

        // A loft between a circle sketched on the XY plane and one sketched 10 mm above it closes
        // into a cylinder.
        [Fact]
        public void BrepLoftCommandJoinsTwoCirclesIntoACylinder()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                var above = new WorkPlaneFeature("Above", session.Model, new WorkPlaneDefinition()
                {
                    Plane = new PlaneByPointAndAxesComponent()
                    {
                        Root = new FixedPointComponent(0, 0, 10),
                        XAxis = new FixedDirectionComponent(new Vector3D(1, 0, 0)),
                        YAxis = new FixedDirectionComponent(new Vector3D(0, 1, 0))
                    }
                });
                session.Doc.Features.Add(above);
                var bottom = new Sketch(session.Model, "Bottom", session.Model.XYPlane);
                var top = new Sketch(session.Model, "Top", above);
                session.Doc.Features.Add(bottom);
                session.Doc.Features.Add(top);
                var circles = new[] { (bottom, 0), (top, 10) }.Select(s => (s.Item1, s.Item1.SketchEntity.AddCircle(new Circle(new Plane(new Point3D(0, 0, s.Item2), Vector3D.AxisZ), new Point3D(0, 0, s.Item2), 5)))).ToList();
                session.Model.Update(true);

                var cmd = new BrepLoftCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                foreach (var (s, circle) in circles)
                    session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), s.SketchEntity, s.SketchEntity.CurveList.IndexOf(circle)));
                cmd.Accept();
                Assert.Equal(2, cmd.Definition.Profiles.Count);
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.InRange(Volume(brep), 0.995 * Math.PI * 5 * 5 * 10, Math.PI * 5 * 5 * 10);
            });
        }

        // A loft that joins a cylinder (circles of radius 2 about (5, 5) at z 0 and 20) to a 10-box, opened for editing as
        // the model tree opens it and closed by the panel's OK, keeps the box as its target: the box and the cylinder's part
        // above it are one body.
        [Fact]
        public void AnEditedJoiningLoftKeepsItsTargetBody()
        {
            RibbonCommandTests.Run(session =>
            {
                Body box = RibbonCommandTests.Body(session, Brep.CreateBox(10, 10, 10));
                var above = new WorkPlaneFeature("Above", session.Model, new WorkPlaneDefinition()
                {
                    Plane = new PlaneByPointAndAxesComponent()
                    {
                        Root = new FixedPointComponent(0, 0, 20),
                        XAxis = new FixedDirectionComponent(new Vector3D(1, 0, 0)),
                        YAxis = new FixedDirectionComponent(new Vector3D(0, 1, 0))
                    }
                });
                session.Doc.Features.Add(above);
                var definition = new BrepLoftDefinition();
                foreach (var (sketch, z) in new[] { (new Sketch(session.Model, "Bottom", session.Model.XYPlane), 0), (new Sketch(session.Model, "Top", above), 20) })
                {
                    session.Doc.Features.Add(sketch);
                    var circle = sketch.SketchEntity.AddCircle(new Circle(new Plane(new Point3D(5, 5, z), Vector3D.AxisZ), new Point3D(5, 5, z), 2));
                    session.Model.Update(true);
                    definition.AddProfile(new ICurveComponent[] { new Sketch2DCurveComponent(session.Model, new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(circle))) });
                }
                definition.Operation.Value = FeatureOperation.Add;
                definition.TargetBody.Body = box;
                var loft = new BrepLoftFeature("Loft", session.Model, definition) { CommandTypeName = typeof(BrepLoftCommand).FullName };
                session.Doc.Features.Add(loft);
                session.Model.Update(true);

                Assert.True(session.App.CmdManager.TryStartCommand(loft.CommandTypeName, loft, true, session.Doc));
                RibbonCommandTests.OK(session);
                session.Model.Update(true);

                Assert.Same(box, loft.Definition.TargetBody.Body);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.InRange(Volume(brep), 1000 + 0.995 * Math.PI * 4 * 10, 1000 + Math.PI * 4 * 10);
            });
        }

        // The extrusion panel given a command that is no extrusion (or none) stays empty.
        [Fact]
        public void TheExtrusionPanelGivenAnotherCommandStaysEmpty()
        {
            using (var panel = new BrepExtrusionSC())
            {
                panel.SetCommand(new BrepLoftCommand());
                panel.SetCommand(null);
                Assert.Null(panel.Command);
            }
        }

        // Splitting a box that reaches 4 mm below the XY plane by that plane, the box and then the
        // plane (its quad, which reaches the origin beside the box) clicked, gives two bodies whose volumes add up to the box's.
        [Fact]
        public void BrepSplitByPlaneCommandCutsTheBoxInTwo()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Tests.LaserTools.SurfaceCommandTests.ClickSession(true);
                var box = Brep.CreateBox(10, 10, 10);
                box.Translate(5, 5, -4);
                session.Import(box);
                // The XY plane shown (the feature tree's eye).
                session.Model.XYPlane.Visible = true;

                var cmd = new BrepSplitByPlaneCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Viewport.Click(10, 10);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Viewport.Click(2, 2);
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var volumes = session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null).Select(Volume).OrderBy(v => v).ToList();
                Assert.Equal(2, volumes.Count);
                Assert.Equal(400, volumes[0], 3);
                Assert.Equal(600, volumes[1], 3);
            });
        }

        // Split by body (its ribbon button): a 10-box clicked as the trim body (the step takes one body and ends on the click)
        // shows in the trim highlight's colour while the tool body is picked; a second box crossing it clicked and Enter: the
        // trim box has its own colour again.
        [Fact]
        public void BrepSplitByBodyCommandHighlightsTheTrimBodyWhileTheToolIsPicked()
        {
            RibbonCommandTests.Run(session =>
            {
                var trim = session.Import(Brep.CreateBox(10, 10, 10));
                var tool = Brep.CreateBox(10, 10, 10);
                tool.Translate(5, 5, 2);
                session.Import(tool);
                int colorBefore = trim.Color.ToArgb();

                RibbonCommandTests.Press(session, "m_BBISplitByBody");
                var cmd = Assert.IsType<BrepSplitByBodyCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                session.Viewport.Click(2, 2);
                Assert.Equal(1, cmd.SelectionSequence.CurrentStepIndex);
                Assert.Equal(System.Drawing.Color.FromArgb(120, System.Drawing.Color.Lime).ToArgb(), trim.Color.ToArgb());
                session.Viewport.Click(13, 13);
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();

                Assert.False(cmd.Active);
                Assert.Equal(colorBefore, trim.Color.ToArgb());
            });
        }

        // Mesh split by plane: a mesh box reaching 4 mm below the XY plane clicked, Enter, Enter (no plane yet: the plane step
        // stays), then the plane clicked (its quad, beside the box) and Enter: one mesh body below the plane and one above in
        // place of the box.
        [Fact]
        public void MeshSplitByPlaneCommandCutsTheMeshBoxInTwo()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Tests.LaserTools.SurfaceCommandTests.ClickSession(true);
                var box = Mesh.CreateBox(10, 10, 10);
                box.Translate(5, 5, -4);
                session.Import(box);
                session.Model.XYPlane.Visible = true;

                var cmd = new MeshSplitByPlaneCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Viewport.Click(10, 10);
                cmd.Accept();
                cmd.Accept();
                session.Viewport.Click(2, 2);
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var spans = session.Model.Bodies.Select(b => session.Model.GetMesh(b)).Where(m => m != null)
                    .Select(m => (Math.Round(m.Vertices.Min(v => v.Z), 6), Math.Round(m.Vertices.Max(v => v.Z), 6))).OrderBy(z => z.Item1).ToList();
                Assert.Equal(new[] { (-4.0, 0.0), (0.0, 6.0) }, spans);
            });
        }

        // Mesh from point cloud: Enter with no cloud picked (the step stays), then the cloud of an 11 x 11 grid of points on
        // z = 0 clicked and Enter: a mesh body through its 121 points.
        [Fact]
        public void MeshConvertPointCloudCommandTakesTheCloudClickedAfterAnEmptyEnter()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Tests.LaserTools.SurfaceCommandTests.ClickSession(true);
                var coordinates = new List<float>();
                for (int i = 0; i <= 10; i++)
                    for (int j = 0; j <= 10; j++)
                        coordinates.AddRange(new float[] { i, j, 0 });
                session.Import<Entity>(new FastPointCloud(coordinates.ToArray()));

                var cmd = new MeshConvertPointCloudCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                cmd.Accept();
                session.Viewport.Click(5, 5);
                cmd.Accept();
                session.Model.Update(true);

                var mesh = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetMesh(b)).Where(m => m != null));
                Assert.Equal(121, mesh.Vertices.Length);
            });
        }

        // Face split by face family (surface intersection and face subdivision): the top of a box
        // split by a plane sheet standing across it at x = 4 gives the box a seventh face, the top's
        // two parts running 0 to 4 and 4 to 10 in x.
        [Fact]
        public void BrepSplitFaceByFaceCommandSplitsTheBoxTopWhereTheSheetCrossesIt()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Body box = session.Import(Brep.CreateBox(10, 10, 10));
                Body sheet = session.Import(Surface.CreatePlanar(new Plane(new Point3D(4, 0, 0), Vector3D.AxisY, Vector3D.AxisZ), new Point3D(4, -2, -2), new Point3D(4, 12, 12)).ConvertToBrep());
                var boxBrep = session.Model.GetBrep(box);
                int top = Array.FindIndex(boxBrep.Faces, f => f.Surface is PlanarSurf p && Math.Abs(p.Plane.Origin.Z - 10) < 1e-9 && Math.Abs(Math.Abs(p.Plane.AxisZ.Z) - 1) < 1e-9);

                // The command's highlights take their colours from the application's settings.
                var settings = session.App.Settings;
                session.App.Settings = new MiteVex.LaserTools.Settings.Settings();
                var cmd = new BrepSplitFaceByFaceCommand();
                try
                {
                    session.App.CmdManager.StartCommand(cmd, false);
                    session.Pick(new SelectedFace(new Stack<BlockReference>(), boxBrep, top));
                    cmd.SelectionSequence.CurrentStep.Accept();
                    session.Pick(new SelectedFace(new Stack<BlockReference>(), session.Model.GetBrep(sheet), 0));
                    cmd.Accept();
                    session.Model.Update(true);

                    Assert.False(cmd.Active);
                    var split = session.Model.GetBrep(box);
                    Assert.Equal(7, split.Faces.Length);
                    var tops = split.Faces.Where(f => f.Surface is PlanarSurf p && Math.Abs(p.PointAt(0, 0).Z - 10) < 1e-6 && Math.Abs(Math.Abs(p.Plane.AxisZ.Z) - 1) < 1e-9)
                        .Select(f => f.Loops.SelectMany(l => l.Segments).Select(s => split.Edges[s.CurveIndex].Curve).SelectMany(c => new[] { c.StartPoint.X, c.EndPoint.X }).ToList())
                        .Select(xs => (Math.Round(xs.Min(), 6), Math.Round(xs.Max(), 6))).OrderBy(r => r.Item1).ToList();
                    Assert.Equal(new[] { (0.0, 4.0), (4.0, 10.0) }, tops);
                }
                finally
                {
                    if (cmd.Active)
                        cmd.Cancel(true);
                    session.App.Settings = settings;
                }
            });
        }

        // Extend face family: the edge at x = 10 of a 10 x 10 plane sheet, extended by 5 in its
        // surface's parameter, gives the sheet 15 x 10.
        [Fact]
        public void BrepExtendFaceCommandLengthensTheSheetAtThePickedEdge()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Body sheet = session.Import(Surface.CreatePlanar(Plane.XY, new Point3D(0, 0, 0), new Point3D(10, 10, 0)).ConvertToBrep());
                var brep = session.Model.GetBrep(sheet);
                int edge = Array.FindIndex(brep.Edges, e => Math.Abs(e.Curve.StartPoint.X - 10) < 1e-9 && Math.Abs(e.Curve.EndPoint.X - 10) < 1e-9);

                var cmd = new BrepExtendFaceCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(new SelectedEdge(new Stack<BlockReference>(), brep, edge));
                cmd.SelectionSequence.CurrentStep?.Accept();
                cmd.Definition.ExtensionAmount.Value = 5;
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var extended = session.Model.GetBrep(sheet);
                Assert.Equal(150, extended.GetArea(out var centroid), 6);
                Assert.Equal(7.5, centroid.X, 6);
            });
        }

        // On a body of two faces (10 x 10 sheets joined at x = 10) only the strip beyond the picked
        // edge at x = 20 is made, and it is stitched onto the body: three faces, 25 x 10.
        [Fact]
        public void BrepExtendFaceCommandStitchesTheStripOntoABodyOfSeveralFaces()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Brep joined = new MiteVex.LaserTools.Core.Geometry.BrepStitcher(
                    Surface.CreatePlanar(Plane.XY, new Point3D(0, 0, 0), new Point3D(10, 10, 0)).ConvertToBrep(),
                    Surface.CreatePlanar(Plane.XY, new Point3D(10, 0, 0), new Point3D(20, 10, 0)).ConvertToBrep()).Compute();
                joined.Rebuild();
                Body sheet = session.Import(joined);
                var brep = session.Model.GetBrep(sheet);
                int edge = Array.FindIndex(brep.Edges, e => Math.Abs(e.Curve.StartPoint.X - 20) < 1e-9 && Math.Abs(e.Curve.EndPoint.X - 20) < 1e-9);

                var cmd = new BrepExtendFaceCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(new SelectedEdge(new Stack<BlockReference>(), brep, edge));
                cmd.SelectionSequence.CurrentStep?.Accept();
                cmd.Definition.ExtensionAmount.Value = 5;
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var extended = session.Model.GetBrep(sheet);
                Assert.Equal(3, extended.Faces.Length);
                Assert.Equal(250, extended.GetArea(out var centroid), 6);
                Assert.Equal(12.5, centroid.X, 6);
            });
        }

        // Blend family: between the facing edges of two 10 x 10 plane sheets 5 apart the blend is
        // the flat 5 x 10 strip that carries both sheets on.
        [Fact]
        public void BrepBlendFaceCommandBridgesTheGapBetweenThePickedEdges()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Body first = session.Import(Surface.CreatePlanar(Plane.XY, new Point3D(0, 0, 0), new Point3D(10, 10, 0)).ConvertToBrep());
                Body second = session.Import(Surface.CreatePlanar(Plane.XY, new Point3D(15, 0, 0), new Point3D(25, 10, 0)).ConvertToBrep());
                SelectedEdge EdgeAt(Body body, double x)
                {
                    var b = session.Model.GetBrep(body);
                    return new SelectedEdge(new Stack<BlockReference>(), b, Array.FindIndex(b.Edges, e => Math.Abs(e.Curve.StartPoint.X - x) < 1e-9 && Math.Abs(e.Curve.EndPoint.X - x) < 1e-9));
                }

                var cmd = new BrepBlendFaceCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                // Each edge step hands the edge's only face on to the face step after it.
                session.Pick(EdgeAt(first, 10));
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Pick(EdgeAt(second, 15));
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var blend = session.Model.Bodies.Where(b => b != first && b != second).Select(b => session.Model.GetBrep(b)).Single(b => b != null);
                Assert.Equal(50, blend.GetArea(out var centroid), 3);
                Assert.Equal(12.5, centroid.X, 3);
                Assert.Equal(0, centroid.Z, 3);
            });
        }

        // Gordon family: the arcs from (0, y, 0) over (5, y, 2) to (10, y, 0) at y = 0, 5 and 10 (U
        // profiles) and the lines joining their ends (V profiles) are spanned by the piece of the
        // arcs' cylinder (radius 7.25) 10 long: its area is the arc length times 10.
        [Fact]
        public void GordonSurfaceCommandSpansTheNetworkOfPickedCurves()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                var arcs = new[] { 0.0, 5, 10 }.Select(y =>
                {
                    var plane = new WorkPlaneFeature("Y" + y, session.Model, new WorkPlaneDefinition()
                    {
                        Plane = new PlaneByPointAndAxesComponent()
                        {
                            Root = new FixedPointComponent(0, y, 0),
                            XAxis = new FixedDirectionComponent(new Vector3D(1, 0, 0)),
                            YAxis = new FixedDirectionComponent(new Vector3D(0, 0, 1))
                        }
                    });
                    session.Doc.Features.Add(plane);
                    var sketch = new Sketch(session.Model, "Arc" + y, plane);
                    session.Doc.Features.Add(sketch);
                    var arc = new Arc(new Point3D(0, y, 0), new Point3D(5, y, 2), new Point3D(10, y, 0));
                    sketch.SketchEntity.AddEntity(arc);
                    return (sketch, (ICurve)arc);
                }).ToList();
                var floor = new Sketch(session.Model, "Lines", session.Model.XYPlane);
                session.Doc.Features.Add(floor);
                var lines = new[] { 0.0, 10 }.Select(x => (floor, (ICurve)floor.SketchEntity.AddLine(new Point3D(x, 0, 0), new Point3D(x, 10, 0)))).ToList();
                session.Model.Update(true);

                var cmd = new GordonSurfaceCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                foreach (var (sketch, curve) in arcs)
                    session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(curve)));
                cmd.Accept();
                foreach (var (sketch, curve) in lines)
                    session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(curve)));
                cmd.Accept();
                Assert.Equal(3, cmd.Definition.UProfiles.Count);
                Assert.Equal(2, cmd.Definition.VProfiles.Count);
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                double arcLength = 2 * 7.25 * Math.Asin(5 / 7.25);
                Assert.InRange(brep.GetArea(out _), 0.995 * arcLength * 10, 1.005 * arcLength * 10);
            });
        }

        // The three-curve patch of the triangle sketched from (0, 0) over (10, 0) to (0, 10) is the
        // flat triangle filled (its longest side split to give four sides): area 50, measured on the
        // face as it is cut along its loops, not over its surface's (u, v) box.
        [Fact]
        public void Brep3CurvesPatchFeatureFillsTheSketchedTriangle()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                var corners = new[] { new Point2D(0, 0), new Point2D(10, 0), new Point2D(0, 10) };
                var lines = Enumerable.Range(0, 3).Select(i => sketch.SketchEntity.AddLine(corners[i], corners[(i + 1) % 3])).ToList();
                session.Model.Update(true);
                ICurveComponent[] Profile(Line line) => new ICurveComponent[] { new Sketch2DCurveComponent(session.Model, new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(line))) };
                var definition = new Brep3CurvesPatchDefinition();
                definition.AddCurveOneProfile(Profile(lines[0]));
                definition.AddCurveTwoProfile(Profile(lines[1]));
                definition.AddCurveThreeProfile(Profile(lines[2]));
                session.Model.Features.Add(new Brep3CurvesPatchFeature("Patch", session.Model, definition));
                session.Model.Update(true);

                var patch = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.Equal(50, patch.GetArea(out var centroid), 2);
                Assert.Equal(10 / 3.0, centroid.X, 2);
                Assert.Equal(10 / 3.0, centroid.Y, 2);
            });
        }

        // Trim faces family: a 10 x 10 sheet on the XY plane and a 10 x 10 sheet square to it on
        // x = 5 (facing +x) trim each other: the first keeps its half on the side the second faces
        // (x > 5), the second, reversed by the feature, its half behind the first (z < 0); the
        // halves cut off come as bodies too, after the kept one of each set.
        [Fact]
        public void BrepTrimFacesByFacesCommandTrimsTheCrossingSheetsAtTheirCrossing()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Body floor = session.Import(Surface.CreatePlanar(Plane.XY, new Point3D(0, 0, 0), new Point3D(10, 10, 0)).ConvertToBrep());
                Body wall = session.Import(Surface.CreatePlanar(new Plane(new Point3D(5, 0, 0), Vector3D.AxisY, Vector3D.AxisZ), new Point3D(5, 0, -5), new Point3D(5, 10, 5)).ConvertToBrep());

                // The command's highlights take their colours from the application's settings.
                var settings = session.App.Settings;
                session.App.Settings = new MiteVex.LaserTools.Settings.Settings();
                var cmd = new BrepTrimFacesByFacesCommand();
                try
                {
                    session.App.CmdManager.StartCommand(cmd, false);
                    session.Pick(new SelectedFace(new Stack<BlockReference>(), session.Model.GetBrep(floor), 0));
                    cmd.SelectionSequence.CurrentStep.Accept();
                    session.Pick(new SelectedFace(new Stack<BlockReference>(), session.Model.GetBrep(wall), 0));
                    cmd.Accept();
                    session.Model.Update(true);

                    Assert.False(cmd.Active);
                    var pieces = session.Model.Bodies.Where(b => b != floor && b != wall).Select(b => session.Model.GetBrep(b)).Where(b => b != null).ToList();
                    Assert.Equal(4, pieces.Count);
                    var centroids = pieces.Select(b => { Assert.Equal(50, b.GetArea(out var c), 3); return c; }).ToList();
                    Assert.Equal(new[] { 7.5, 2.5, 5, 5 }, centroids.Select(c => Math.Round(c.X, 3)));
                    Assert.Equal(new[] { 0, 0, -2.5, 2.5 }, centroids.Select(c => Math.Round(c.Z, 3)));
                }
                finally
                {
                    if (cmd.Active)
                        cmd.Cancel(true);
                    session.App.Settings = settings;
                }
            });
        }

        // A trimming face keeps the side it faces, not the side its surface's normal points to: the
        // wall of a round hole (radius 3) through a plate faces into the hole, against its
        // cylinder's normal, so the sheet crossing it keeps the disk in the hole (its area taken on
        // the body's tessellation, a little under 9 pi).
        [Fact]
        public void BrepTrimFacesByFacesCommandKeepsTheSideTheHoleWallFaces()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                var outline = new CompositeCurve(new Line(0, 0, 0, 20, 0, 0), new Line(20, 0, 0, 20, 20, 0), new Line(20, 20, 0, 0, 20, 0), new Line(0, 20, 0, 0, 0, 0));
                Body plate = session.Import(new Region(outline, new Circle(Plane.XY, new Point3D(10, 10, 0), 3)).ExtrudeAsBrep(new Interval(-5, 5), 0, 0));
                Body sheet = session.Import(Surface.CreatePlanar(Plane.XY, new Point3D(-2, -2, 0), new Point3D(22, 22, 0)).ConvertToBrep());
                var plateBrep = session.Model.GetBrep(plate);
                int wall = Array.FindIndex(plateBrep.Faces, f => f.Surface is CylindricalSurf);
                Assert.False(plateBrep.Faces[wall].Sense);

                var settings = session.App.Settings;
                session.App.Settings = new MiteVex.LaserTools.Settings.Settings();
                var cmd = new BrepTrimFacesByFacesCommand();
                try
                {
                    session.App.CmdManager.StartCommand(cmd, false);
                    session.Pick(new SelectedFace(new Stack<BlockReference>(), session.Model.GetBrep(sheet), 0));
                    cmd.SelectionSequence.CurrentStep.Accept();
                    session.Pick(new SelectedFace(new Stack<BlockReference>(), plateBrep, wall));
                    cmd.Accept();
                    session.Model.Update(true);

                    var kept = session.Model.GetBrep(session.Model.Bodies.Where(b => b != plate && b != sheet).First());
                    Assert.InRange(kept.GetArea(out var centroid), 0.96 * Math.PI * 9, Math.PI * 9);
                    Assert.Equal(10, centroid.X, 3);
                    Assert.Equal(10, centroid.Y, 3);
                }
                finally
                {
                    if (cmd.Active)
                        cmd.Cancel(true);
                    session.App.Settings = settings;
                }
            });
        }

        // Projection family: in a 3D sketch, the line across the inside of a cylinder (radius 5, axis
        // Z) at height 10, projected along +Y onto the cylinder's face, falls on the half of the
        // circle ahead of it: one arc 5 pi long at height 10 on the +Y side.
        [Fact]
        public void ProjectCurveOnSurfaceCommandProjectsTheSketchLineOntoTheCylinder()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Body cylinder = session.Import(Brep.CreateCylinder(5, 20));
                var cylinderBrep = session.Model.GetBrep(cylinder);
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XZPlane);
                session.Doc.Features.Add(sketch);
                var line = sketch.SketchEntity.AddLine(new Point3D(-10, 0, 10), new Point3D(10, 0, 10));
                var (axis, sketch3D) = AxisAndActive3DSketch(session.Model, session.Doc, new Vector3D(0, 1, 0));

                var settings = session.App.Settings;
                session.App.Settings = new MiteVex.LaserTools.Settings.Settings();
                var cmd = new Sketch3DProjectCurveOnSurfaceCommand();
                try
                {
                    session.App.CmdManager.StartCommand(cmd, false);
                    session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(line)));
                    cmd.Accept();
                    session.Pick(new SelectedFace(new Stack<BlockReference>(), cylinderBrep, Array.FindIndex(cylinderBrep.Faces, f => f.Surface is CylindricalSurf)));
                    cmd.Accept();
                    ((MiteVex.LaserTools.CAD.UI.Selection.ModelFeatureSelectionStep)cmd.SelectionSequence.CurrentStep).AddFeature(axis);
                    cmd.Accept();
                    cmd.Accept();

                    Assert.False(cmd.Active);
                    var projected = sketch3D.Features.OfType<Sketch3DProjectCurveOnSurfaceFeature>().Single().Entities.OwnedEntities.OfType<ICurve>().ToList();
                    var arc = Assert.Single(projected);
                    Assert.Equal(5 * Math.PI, arc.Length(), 2);
                    var mid = arc.PointAt(arc.Domain.Mid);
                    Assert.Equal(new[] { 0.0, 5, 10 }, new[] { mid.X, mid.Y, mid.Z }.Select(x => Math.Round(x, 3)));
                }
                finally
                {
                    if (cmd.Active)
                        cmd.Cancel(true);
                    session.App.Settings = settings;
                }
            });
        }

        // Helix family: in a 3D sketch, the helix about a work axis along Z (clicked in the viewport; radius 10) with a start
        // angle of 90 starts a quarter turn from the frame's X (here +Y), at (-10, 0, 0). The start angle is set on the
        // command's definition: its panel has no start-angle field.
        [Fact]
        public void Sketch3DHelixCommandStartsTheHelixAtTheTypedAngle()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Tests.LaserTools.SurfaceCommandTests.ClickSession(true);
                var (axis, sketch3D) = AxisAndActive3DSketch(session.Model, session.Doc, new Vector3D(0, 0, 1));

                var settings = session.App.Settings;
                session.App.Settings = new MiteVex.LaserTools.Settings.Settings();
                var cmd = new Sketch3DHelixCommand();
                try
                {
                    session.App.CmdManager.StartCommand(cmd, false);
                    // The axis, seen end on from above, clicked at the origin.
                    session.Viewport.Click(0, 0);
                    cmd.Accept();
                    cmd.Definition.StartAngleDeg.Value = 90;
                    cmd.Accept();
                    cmd.Accept();

                    Assert.False(cmd.Active);
                    var helix = sketch3D.Features.OfType<Sketch3DHelixFeature>().Single().Entities.OwnedEntities.OfType<ICurve>().Single();
                    Assert.Equal(new[] { -10.0, 0, 0 }, new[] { helix.StartPoint.X, helix.StartPoint.Y, helix.StartPoint.Z }.Select(x => Math.Round(x, 3)));
                }
                finally
                {
                    if (cmd.Active)
                        cmd.Cancel(true);
                    session.App.Settings = settings;
                }
            });
        }

        // Decompose family: the flat NURBS face of degree 1 over 20 x 10 with an inner u knot at
        // its middle comes apart into its two 10 x 10 patches, each a body of its own.
        [Fact]
        public void BrepDecomposeFaceCommandCutsTheFaceIntoItsPatches()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                var grid = new Point4D[3, 2];
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 2; j++)
                        grid[i, j] = new Point4D(10 * i, 10 * j, 0, 1);
                Body sheet = session.Import(new Surface(1, new[] { 0, 0, 0.5, 1, 1 }, 1, new[] { 0.0, 0, 1, 1 }, grid).ConvertToBrep());

                var cmd = new BrepDecomposeFaceCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(new SelectedFace(new Stack<BlockReference>(), session.Model.GetBrep(sheet), 0));
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var patches = session.Model.Bodies.Where(b => b != sheet).Select(b => session.Model.GetBrep(b)).Where(b => b != null).ToList();
                Assert.Equal(2, patches.Count);
                var centroids = patches.Select(b => { Assert.Equal(100, b.GetArea(out var c), 3); return Math.Round(c.X, 3); });
                Assert.Equal(new[] { 5.0, 15 }, centroids.OrderBy(x => x));
            });
        }

        // Drafted extrusion family: the open profile of one 10 long line on the XY plane, extruded by
        // 5 along the Z axis with a 10 degree draft, gives the sheet leaning 10 degrees off the axis
        // to the line's left, as the walls of a counter-clockwise region lean in: 5 high,
        // 10 x 5 / cos(10 degrees) in area.
        [Fact]
        public void BrepExtrusionCommandDraftsTheWallOfAnOpenProfile()
        {
            WithoutSettingsFile(() =>
            {
                var session = new ModelSession(true);
                Body box = session.Import(Brep.CreateBox(1, 1, 1));
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                var line = sketch.SketchEntity.AddLine(new Point2D(0, 5), new Point2D(10, 5));
                session.Model.Update(true);

                var cmd = new BrepExtrusionCommand();
                session.App.CmdManager.StartCommand(cmd, false);
                session.Pick(new SelectedSketchCurve(new Stack<BlockReference>(), sketch.SketchEntity, sketch.SketchEntity.CurveList.IndexOf(line)));
                cmd.Accept();
                cmd.Definition.ExtentA.Amount = 5;
                cmd.Definition.Angle.Value = 10;
                // Open profiles are only added (as bodies of their own beside the target body).
                cmd.Definition.Operation.Value = FeatureOperation.Add;
                cmd.Definition.TargetBody.Body = box;
                cmd.Definition.Axis = new AxisByTwoPointsComponent() { PointA = new FixedPointComponent(0, 0, 0), PointB = new FixedPointComponent(0, 0, 1) };
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var sheet = Assert.Single(session.Model.Bodies.Where(b => b != box).Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.Equal(50 / Math.Cos(10 * Math.PI / 180), sheet.GetArea(out var centroid), 3);
                Assert.Equal(2.5, centroid.Z, 3);
                Assert.Equal(5 + 2.5 * Math.Tan(10 * Math.PI / 180), centroid.Y, 3);
            });
        }

        // STEP and IGES import (the import command's own call, LaserToolsApp.ImportDocument, read by
        // OpenCascade behind the devDept stand-in): a 10 x 20 x 5 box written by the stand-in's
        // WriteSTEP, one written by OpenCascade's STEP writer and one by its IGES writer (faces, no
        // solid) each comes in as one body with six faces and the box's volume.
        [Fact]
        public void ImportDocumentReadsStepAndIgesBoxesAsOneClosedBody()
        {
            WithoutSettingsFile(() =>
            {
                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "h22-import-" + Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(folder);
                var provider = LaserToolsApp.Instance.DocumentProvider;
                try
                {
                    string ownStep = System.IO.Path.Combine(folder, "own.step"), occStep = System.IO.Path.Combine(folder, "occ.step"), occIges = System.IO.Path.Combine(folder, "occ.igs");
                    new devDept.Eyeshot.Translators.WriteSTEP(new devDept.Eyeshot.Translators.WriteParamsWithUnits(new Entity[] { Brep.CreateBox(10, 20, 5) }, null, null, linearUnitsType.Millimeters, false), ownStep).DoWork(null, null);
                    var box = new OCC.BRepPrimAPI.BRepPrimAPI_MakeBox(10, 20, 5).Shape();
                    var stepWriter = new OCC.STEPControl.STEPControl_Writer();
                    stepWriter.Transfer(box, OCC.STEPControl.STEPControl_StepModelType.STEPControl_AsIs);
                    stepWriter.Write(occStep);
                    var igesWriter = new OCC.IGESControl.IGESControl_Writer();
                    igesWriter.AddShape(box);
                    igesWriter.Write(occIges);

                    foreach (var file in new[] { ownStep, occStep, occIges })
                    {
                        var session = new ModelSession();
                        // The document provider AppInitialise gives the application.
                        session.App.DocumentProvider = new MiteVex.LaserTools.DocumentProvider();
                        session.App.ImportDocument(file, session.Viewport);
                        // The import starts the model's update in the background; it ends before the test's own.
                        ((Thread)typeof(Model).GetField("m_ComputeThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(session.Model))?.Join();
                        session.Model.Update(true);

                        var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                        Assert.Equal(6, brep.Faces.Length);
                        Assert.Equal(10 * 20 * 5, Volume(brep), 3);
                    }
                }
                finally
                {
                    LaserToolsApp.Instance.DocumentProvider = provider;
                    System.IO.Directory.Delete(folder, true);
                }
            });
        }

        private static double Volume(Brep brep)
        {
            var volume = new VolumeProperties();
            volume.Add(brep.ConvertToMesh(0.01));
            return volume.Volume;
        }

        // A command reads the user's settings file when it is made; the tests run on the defaults
        // (no file) and put a file that was there back afterwards.
        private static void WithoutSettingsFile(Action run)
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
            if (backup != null)
                System.IO.File.Delete(path);
            try
            {
                run();
            }
            finally
            {
                if (backup != null)
                    System.IO.File.WriteAllText(path, backup);
            }
        }

        // A work axis from the origin along the direction, and a 3D sketch made the active feature after it.
        private static (WorkAxisFeature, Sketch3D) AxisAndActive3DSketch(Model model, DocumentWrapper doc, Vector3D direction)
        {
            var axis = new WorkAxisFeature("Axis", model, new WorkAxisDefinition()
            {
                Axis = new AxisByTwoPointsComponent() { PointA = new FixedPointComponent(0, 0, 0), PointB = new FixedPointComponent(direction.X, direction.Y, direction.Z) }
            });
            doc.Features.Add(axis);
            var sketch3D = new Sketch3D(model, "Sketch3D");
            doc.Features.Add(sketch3D);
            model.Update(true);
            doc.ActiveFeature = sketch3D;
            return (axis, sketch3D);
        }

        // A model document active in the application, with one viewport and a main window.
        private sealed class ModelSession
        {
            public ModelSession(bool baseFeatures = false)
            {
                App = LaserToolsApp.Instance;
                Doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                Viewport = new DocumentModel(false) { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = Doc };
                Model = new Model(Doc, Viewport, baseFeatures);
                Doc.Definition = Model;
                // Shown, as the program's viewport is while a command runs in it.
                Viewport.Visible = true;
                var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(App, Viewport);
                App.UIManager.MainWindow = window;
                App.MainWindow = window;
                App.Viewports.Add(Viewport);
                App.ActivateDocument(Doc);
            }

            public LaserToolsApp App { get; }
            public DocumentWrapper Doc { get; }
            public DocumentModel Viewport { get; }
            public Model Model { get; }

            // The entity becomes a body of the model as an imported file's would.
            public Body Import(Entity entity)
            {
                var definition = new ModelImportDefinition("", new MiteVex.LaserTools.Core.Geometry.Frame());
                definition.SuppressLink.Value = true;
                var import = new ModelImportFeature("Import", Model, definition, new[] { entity }, new Block[0]);
                Model.Features.Add(import);
                Model.Update(true);
                return Model.Bodies.Last();
            }

            // The user's pick in the viewport.
            public void Pick(ISelectableItem item)
            {
                Pick(new SelectedItem(new Stack<BlockReference>(), item));
            }

            public void Pick(SelectedItem item)
            {
                Viewport.SelectionMgr.AddToSelection(item);
            }
        }
    }
}
