using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Commands.Sketching;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Interfaces;
using Xunit;

namespace Tests.LaserTools
{
    // The sketch environment's line button as the program runs it: a sketch on the model's XY plane
    // opened for editing, the line command started through the command manager, points clicked in
    // the viewport (its plain top view: screen x/y are the plane's x/y) and the command accepted.
    [Collection("Application object")]
    public class SketchCommandTests
    {
        // Three clicks give two lines of the sketch, from click to click, the second joined to the
        // first where they meet.
        [Fact]
        public void SketchLineAddsALineFromEachClickToTheNext()
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
            if (backup != null)
                System.IO.File.Delete(path);
            try
            {
                var app = LaserToolsApp.Instance;
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                var viewport = new ClickableViewport { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = doc };
                var model = new Model(doc, viewport, true);
                doc.Definition = model;
                viewport.Visible = true;
                var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
                app.UIManager.MainWindow = window;
                app.MainWindow = window;
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                var sketch = new Sketch(model, "Sketch", model.XYPlane);
                doc.Features.Add(sketch);
                sketch.StartEdit();

                var cmd = new SketchLine();
                Assert.True(app.CmdManager.TryStartCommand(cmd, true));
                Assert.True(cmd.Active);
                viewport.Click(0, 0);
                viewport.Click(30, 0);
                viewport.Click(30, 20);
                cmd.Accept();

                Assert.False(cmd.Active);
                var lines = sketch.SketchEntity.CurveList.OfType<Line>().ToList();
                Assert.Equal(2, lines.Count);
                Assert.Equal(0, lines[0].StartPoint.DistanceTo(new Point3D(0, 0, 0)), 9);
                Assert.Equal(0, lines[0].EndPoint.DistanceTo(new Point3D(30, 0, 0)), 9);
                Assert.Equal(0, lines[1].StartPoint.DistanceTo(new Point3D(30, 0, 0)), 9);
                Assert.Equal(0, lines[1].EndPoint.DistanceTo(new Point3D(30, 20, 0)), 9);
                Assert.Single(sketch.SketchEntity.Constraints.OfType<CoincidentVisualConstraint>());
            }
            finally
            {
                if (backup != null)
                    System.IO.File.WriteAllText(path, backup);
            }
        }

        // The viewport, clicked as the user clicks it.
        private sealed class ClickableViewport : DocumentModel
        {
            public ClickableViewport() : base(false) { }

            public void Click(int x, int y) => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }
    }
}
