using System.Collections.Generic;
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
    }
}
