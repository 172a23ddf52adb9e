using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Interfaces;
using Xunit;

namespace Tests.LaserTools
{
    // The model environment's "delete bodies" button as the program runs it: the command started
    // through the application's command manager on the active model, a body picked in the viewport,
    // the command accepted and the model recomputed.
    [Collection("Application object")]
    public class DeleteBodiesCommandTests
    {
        // Only the picked body leaves the model; the other stays with its mesh.
        [Fact]
        public void DeletesThePickedBodyOnly()
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
            if (backup != null)
                System.IO.File.Delete(path);
            try
            {
                var session = new ModelSession();
                Body kept = session.Import(Mesh.CreateBox(10, 10, 10));
                Body picked = session.Import(Mesh.CreateBox(5, 5, 5));

                var cmd = new DeleteBodiesCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                Assert.True(cmd.Active);
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), session.Model.GetMesh(picked)));
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                Assert.Null(session.Model.GetMesh(picked));
                Assert.NotNull(session.Model.GetMesh(kept));
            }
            finally
            {
                if (backup != null)
                    System.IO.File.WriteAllText(path, backup);
            }
        }

        // A 10-box deleted by its ribbon button, a click on it and Enter; the box's import then removed: the delete-bodies
        // feature opens for editing as the model tree opens it (its command started for the feature): no error box, the
        // command runs, with no body picked.
        [Fact]
        public void AFeatureWhoseBodyIsGoneOpensForEditing()
        {
            Tests.CADUI.RibbonCommandTests.Run(session =>
            {
                Body picked = Tests.CADUI.RibbonCommandTests.Body(session, Mesh.CreateBox(10, 10, 10));
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBIDeleteBodies");
                session.Viewport.Click(5, 5);
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();
                var feature = session.Model.Features.OfType<DeleteBodiesFeature>().Single();
                session.Model.Features.Remove(picked.CreatedBy);

                var shown = new List<string>();
                var answer = Tests.CADUI.RibbonCommandTests.Answer(box => { shown.Add(box.Text); box.Close(); });
                try
                {
                    Assert.True(session.App.CmdManager.TryStartCommand(feature.CommandTypeName, feature, true, session.Doc));
                }
                finally
                {
                    answer.Stop();
                }
                Assert.Empty(shown);
                var editing = Assert.IsType<DeleteBodiesCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                editing.Cancel(true);
            });
        }

        // By its ribbon button, three 10-boxes at x 10, 30 and 80, a drag from (5, 5) to (45, 25) over the first two, Enter:
        // the two boxes the box touches leave the model, the third stays.
        [Fact]
        public void TheBodiesUnderADraggedBoxAreDeleted()
        {
            Tests.CADUI.RibbonCommandTests.Run(session =>
            {
                var bodies = new[] { 10, 30, 80 }.Select(x =>
                {
                    var box = Brep.CreateBox(10, 10, 10);
                    box.Translate(x, 0, 0);
                    return Tests.CADUI.RibbonCommandTests.Body(session, box);
                }).ToArray();
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBIDeleteBodies");
                session.Viewport.Drag(5, 5, 45, 25);
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();
                session.Model.Update(true);

                Assert.Equal(new[] { false, false, true }, bodies.Select(b => session.Model.GetBrep(b) != null));
            });
        }

        // The command's side panel shows in the main window's command panel while it runs; its OK
        // accepts the command (the picked body leaves) and the panel is emptied and hidden after.
        [Fact]
        public void TheSidePanelShowsWhileTheCommandRunsAndItsOKAccepts()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(SidePanelOKAccepts);
        }

        private static void SidePanelOKAccepts()
        {
            var session = new ModelSession();
            Body picked = session.Import(Mesh.CreateBox(5, 5, 5));
            var window = (MainWindow)session.App.MainWindow;

            var cmd = new DeleteBodiesCommand();
            Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
            var panel = Assert.IsType<MiteVex.LaserTools.UserControls.SideControls.SCDeleteBodies>(session.App.UIManager.GetActiveSideControl());
            Assert.Same(window.CommandControlContainer, panel.Parent);
            Assert.Equal(DockVisibility.Visible, window.CommandDockPanel.Visibility);
            session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), session.Model.GetMesh(picked)));
            MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBOK").PerformClick();
            session.Model.Update(true);

            Assert.False(cmd.Active);
            Assert.Null(session.Model.GetMesh(picked));
            Assert.Empty(window.CommandControlContainer.Controls);
            Assert.Equal(DockVisibility.Hidden, window.CommandDockPanel.Visibility);
        }

        // A model document active in the application, with one viewport and a main window (the 3D command tests use it too).
        internal sealed class ModelSession
        {
            public ModelSession()
            {
                App = LaserToolsApp.Instance;
                Doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                Viewport = new DocumentModel(false) { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = Doc };
                Model = new Model(Doc, Viewport, false);
                Doc.Definition = Model;
                Viewport.Visible = true;
                var window = new MainWindow(App, Viewport);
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
                Model.Features.Add(new ModelImportFeature("Import", Model, definition, new[] { entity }, new Block[0]));
                Model.Update(true);
                return Model.Bodies.Last();
            }
        }

        // The main window as the commands see it: its ribbon, the command panel, a status bar text
        // and the one viewport (SurfaceCommandTests.ClickSession puts it in the window as its control,
        // where DocumentModel.ParentForm finds the window). As frmMainApp does once loaded, a change of the running command goes to its
        // HandleCommandChange (the side control of the command in the command panel).
        internal sealed class MainWindow : System.Windows.Forms.UserControl, IMainAppForm
        {
            private readonly DocumentModel m_Viewport;

            public MainWindow(IApplication app, DocumentModel viewport)
            {
                Application = app;
                m_Viewport = viewport;
                CommandDockPanel.Controls.Add(CommandControlContainer);
                app.CmdManager.CommandStack.ActiveCommandChanged += (sender, e) =>
                {
                    if (app.MainWindow == this)
                        ((UIManager)app.UIManager).ShowCommandSideControl(app.CmdManager.CommandStack.ActiveCommand);
                };
            }

            IntPtr System.Windows.Forms.IWin32Window.Handle => IntPtr.Zero;
            public RibbonControl DevExpressRibbon { get; } = new RibbonControl();
            public DockPanel CommandDockPanel { get; } = new DockPanel();
            public ControlContainer CommandControlContainer { get; } = new ControlContainer();
            public DockPanel DocumentTreeDockPanel => null;
            public DockPanel ErrorListDockPanel => null;
            public DockPanel MachineTreeDockPanel => null;
            public DockPanel SimulationControlsDockPanel => null;
            public DockPanel NCEditorDockPanel => null;
            public DockPanel MachineEditorDockPanel => null;
            public DockManager DockManager => null;
            // The program's main window and its viewports report through one context, the UI thread's.
            public SynchronizationContext UIContext => m_Viewport.UIContext;
            public DocumentModel ActiveViewport => m_Viewport;
            public INCEditorControl NCEditor => null;
            public IApplication Application { get; }
            public string StatusBarText { get; set; }
            public bool ShowUndoRedoButtons { get; set; }
            public bool EnableUndoButton { get; set; }
            public bool EnableRedoButton { get; set; }
            public event EventHandler<DockPanelVisibilityEventArgs> DockPanelVisibilityChanged { add { } remove { } }
            public event EventHandler ActiveViewportChanged { add { } remove { } }
            public DocumentModel GetOrAddViewportForDocument(DocumentWrapper doc) => m_Viewport;
            public bool CloseViewport(DocumentWrapper doc, bool force) => true;
            public DocumentDrawingsLayout AddDrawing() => null;
            public void TileViewports(bool horizontal, bool vertical) { }
        }
    }
}
