using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Forms;
using Xunit;

namespace Tests.LaserTools
{
    // The document tabs of the main window: their titles, and what closing one leaves open.
    [Collection("Application object")]
    public class DocumentTabTests
    {
        // A new, unsaved document's tab shows the name the program gives its type: DocTypes' first
        // name of the type's value, not one of the later names that share it.
        [Fact]
        public void NewDocumentsTabsShowTheirTypesName()
        {
            var settings = new MiteVex.LaserTools.Settings.Settings();
            using (var part = new frmDocumentHostNew(settings) { Doc = DocumentWrapper.CreateNewDocument(DocTypes.MachineSimModel, false) })
            using (var project = new frmDocumentHostNew(settings) { Doc = DocumentWrapper.CreateNewDocument(DocTypes.MachineSimProject, false) })
            {
                Assert.Equal("Model", part.Text);
                Assert.Equal("CAMProject", project.Text);
            }
        }

        // A closed tab's document is released as the main window's close handlers release it
        // (LaserToolsApp.CloseDocument): it leaves the open documents and is no longer the active
        // one; the other document stays open.
        [Fact]
        public void AClosedTabsDocumentIsGone()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            var kept = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var closed = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var keptViewport = new DocumentModel(false) { Doc = kept };
            var closedViewport = new DocumentModel(false) { Doc = closed };
            var closeEvents = new List<DocumentWrapper>();
            System.EventHandler<DocumentEventArgs> onClose = (sender, e) => closeEvents.Add(e.Doc);
            app.DocumentClose += onClose;
            try
            {
                app.Viewports.AddRange(new[] { keptViewport, closedViewport });
                app.ActivateDocument(kept);
                app.ActivateDocument(closed);

                app.CloseDocument(closedViewport);

                Assert.DoesNotContain(closed, app.Documents);
                Assert.DoesNotContain(closedViewport, app.Viewports);
                Assert.Contains(kept, app.Documents);
                Assert.NotSame(closed, app.ActiveDocument);
                Assert.Equal(new[] { closed }, closeEvents);
            }
            finally
            {
                app.DocumentClose -= onClose;
                app.CloseDocument(keptViewport);
                app.ActivateDocument(null);
            }
        }

        // A new document's host, made as the document provider makes it (with its own copy of the application's settings), when
        // the settings' initial view is Front: its view looks from the front, the mouse's (20, 30) lying at (20, 0, 30) on the XZ
        // plane, and the XY plane seen edge-on.
        [Fact]
        public void ANewDocumentOpensInTheSettingsInitialView()
        {
            var app = LaserToolsApp.Instance;
            app.Settings ??= new MiteVex.LaserTools.Settings.Settings();
            int initial = app.Settings.DisplaySettings.InitialView;
            app.Settings.DisplaySettings.InitialView = (int)devDept.Eyeshot.viewType.Front;
            try
            {
                using (var host = new frmDocumentHostNew(new MiteVex.LaserTools.Settings.Settings(app.Settings)) { Doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false) })
                {
                    Assert.True(host.Viewport.ScreenToPlane(new System.Drawing.Point(20, 30), devDept.Geometry.Plane.XZ, out var onXZ));
                    Assert.Equal(new[] { 20.0, 0, 30 }, new[] { onXZ.X, onXZ.Y, onXZ.Z }.Select(c => System.Math.Round(c, 9)));
                    Assert.False(host.Viewport.ScreenToPlane(new System.Drawing.Point(20, 30), devDept.Geometry.Plane.XY, out _));
                }
            }
            finally
            {
                app.Settings.DisplaySettings.InitialView = initial;
            }
        }
    }
}
