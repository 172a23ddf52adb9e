using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Forms;
using Tests.CAM;
using Xunit;
using Constants = MiteVex.LaserTools.Settings.Constants;

namespace Tests.LaserTools
{
    // The program's start (Program.Main) up to the licence check, and what Program.Main does after
    // it: the application with its settings, the main window, AppInitialise.Initialise (document
    // provider, commands, contexts and their environments).
    // The user's settings file is moved aside while a test runs, so the defaults are read (as on a
    // first start) and no unreadable file stops the start with its message box.
    [Collection("Application object")]
    public class StartTests : IDisposable
    {
        private static readonly Assembly s_Program = typeof(frmMainApp).Assembly;
        private readonly string m_SettingsPath = MiteVex.LaserTools.Settings.Settings.GetPath();
        private readonly string m_SettingsBackup;

        public StartTests()
        {
            if (System.IO.File.Exists(m_SettingsPath))
            {
                m_SettingsBackup = System.IO.File.ReadAllText(m_SettingsPath);
                System.IO.File.Delete(m_SettingsPath);
            }
        }

        public void Dispose()
        {
            if (m_SettingsBackup != null)
                System.IO.File.WriteAllText(m_SettingsPath, m_SettingsBackup);
        }

        // Runs the call while a timer answers every modal window with the given result; returns their captions.
        private static List<string> Answering(DialogResult answer, Action call)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(box.Text);
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        // Program.Main loads settings, culture, splash and log, then checks the licence: no licence
        // exists here, the user declines to enter a key, and Main returns without a licence and
        // without a main window.
        [Fact]
        public void StartStopsAtTheLicenceCheck()
        {
            MethodInfo main = s_Program.EntryPoint;
            Assert.Equal("MiteVex.LaserTools.Program", main.DeclaringType.FullName);
            LaserToolsApp.Instance.MainWindow = null;
            List<string> shown;
            try
            {
                shown = Answering(DialogResult.No, () => main.Invoke(null, new object[] { new string[0] }));
            }
            finally
            {
                SplashScreenManager.CloseForm();
            }

            Assert.Contains(Constants.AppName, shown);
            Assert.Null(LaserToolsApp.Instance.License);
            Assert.Null(LaserToolsApp.Instance.MainWindow);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmMainApp);
            // The log of this start says why it ended.
            string log = new System.IO.DirectoryInfo(System.IO.Path.Combine(Constants.LaserToolsAppDataPath, "Logs"))
                .GetFiles("LaserToolsApp*.log").OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
            Assert.Contains("License invalid.", System.IO.File.ReadAllText(log));
        }

        // Behind the check, as Program.Main goes on: the application with its settings, the main
        // window stored, AppInitialise.Initialise (document provider, commands, the contexts with
        // their environments). The main window of the program (frmMainApp) holds the NC editor, a
        // WPF control, which mono cannot load, so a stand-in with a ribbon takes its place. A CAD
        // document made active merges the model environment's ribbon into the window's ribbon, and
        // its "delete bodies" button starts that command through the command manager.
        [Fact]
        public void ActiveModelShowsTheModelRibbonAndAButtonStartsItsCommand()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            app.Settings = new MiteVex.LaserTools.Settings.Settings();
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAD, false);
            var viewport = new DocumentModel(false) { Settings = app.Settings, Doc = doc, Visible = true };
            doc.Definition = new MiteVex.LaserTools.CAD.Model(doc, viewport, true);
            var window = new DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.UIManager.MainWindow = window;
            app.MainWindow = window;
            Initialise(app);
            Assert.IsType(s_Program.GetType("MiteVex.LaserTools.DocumentProvider", true), app.DocumentProvider);
            // Each document type has its context with the environments it offers.
            Assert.Equal(new[] { "LaserEnvironment", "AdditiveEnvironment", "MachineSimulationProjectEnvironment" },
                app.ContextManager.GetAvailableContexts(DocTypes.CAMProject).First().Environments.Select(env => env.GetType().Name));
            Assert.Equal(new[] { "ModelEnvironment" },
                app.ContextManager.GetAvailableContexts(DocTypes.CAD).First().Environments.Select(env => env.GetType().Name));
            Assert.NotEmpty(app.ContextManager.GetAvailableContexts(DocTypes.MachineDefinition));
            try
            {
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);

                RibbonControl ribbon = window.DevExpressRibbon;
                Assert.Contains(ribbon.MergedPages, p => p.Groups.Any(g => g.Name == "m_RPGModify"));
                BarItem delete = ribbon.MergedPages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                    .Select(l => l.Item).First(i => i.Name == "m_BBIDeleteBodies");
                delete.PerformClick();

                Assert.IsType<MiteVex.LaserTools.Commands.DeleteBodiesCommand>(app.CmdManager.CommandStack.ActiveCommand);
            }
            finally
            {
                app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                app.Viewports.Remove(viewport);
                app.MainWindow = null;
            }
        }

        // Program.Main's AppInitialise.Initialise (internal to the program).
        internal static void Initialise(LaserToolsApp app)
        {
            s_Program.GetType("MiteVex.LaserTools.AppInitialise", true)
                .GetMethod("Initialise", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, new object[] { app });
        }

        // Editing a sketch of the active model (as a double click in the model tree starts it) adds
        // the sketch environment's ribbon to the model's; leaving the sketch takes it away again.
        [Fact]
        public void AnEditedSketchShowsTheSketchRibbon()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            app.Settings = new MiteVex.LaserTools.Settings.Settings();
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAD, false);
            var viewport = new DocumentModel(false) { Settings = app.Settings, Doc = doc, Visible = true };
            var model = new MiteVex.LaserTools.CAD.Model(doc, viewport, true);
            doc.Definition = model;
            var window = new DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.MainWindow = window;
            Initialise(app);
            try
            {
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                var sketch = new MiteVex.LaserTools.CAD.Features.Sketch(model, "Sketch", model.XYPlane);
                doc.Features.Add(sketch);
                Func<bool> sketchRibbon = () => window.DevExpressRibbon.MergedPages.Any(p => p.Groups.Any(g => g.Name == "m_RPGExitSketch"));
                Assert.False(sketchRibbon());

                sketch.StartEdit();
                Assert.True(sketchRibbon());
                Assert.Contains(window.DevExpressRibbon.MergedPages, p => p.Groups.Any(g => g.Name == "m_RPGModify"));

                sketch.AcceptEdit();
                Assert.False(sketchRibbon());
            }
            finally
            {
                app.Viewports.Remove(viewport);
                app.ActivateDocument(null);
                app.MainWindow = null;
            }
        }

        // A CAM project offers its laser, additive and machine simulation environments together,
        // each on its own tabs, the laser tab first and selected; a button of the machine simulation
        // environment (a new positioning operation) starts its command.
        [Fact]
        public void ACAMProjectOffersAllItsEnvironmentsAndTheirButtonsStartTheirCommands()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            app.Settings = new MiteVex.LaserTools.Settings.Settings();
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAMProject, false);
            var viewport = new DocumentModel(false) { Settings = app.Settings, Doc = doc, Visible = true };
            using var project = new MiteVex.LaserTools.CAM.Project(viewport);
            using var updates = new ProjectUpdates(project);
            doc.Definition = project;
            var window = new DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.MainWindow = window;
            Initialise(app);
            try
            {
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);

                IDocumentContext context = app.ContextManager.ActiveContext;
                Assert.Equal(context.Environments, app.EnvManager.ActiveEnvironments);
                RibbonControl ribbon = window.DevExpressRibbon;
                Assert.Equal(context.Environments[0].EnvironmentRibbon.Pages[0], ribbon.MergedPages[0]);
                Assert.Equal(context.DefaultTabName, ribbon.SelectedPage.Text);
                BarItem positioning = ribbon.MergedPages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                    .Select(l => l.Item).First(i => i.Name == "m_BBIPositioningOperation");
                positioning.PerformClick();

                Assert.IsType<MiteVex.LaserTools.MachineSimulation.Commands.PositioningOpCommand>(app.CmdManager.CommandStack.ActiveCommand);
            }
            finally
            {
                app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                app.Viewports.Remove(viewport);
                app.ActivateDocument(null);
                app.MainWindow = null;
            }
        }

        // A right click in a document window's viewport opens the running command's context form,
        // bound to the command: it closes when the command is cancelled.
        [Fact]
        public void RightClickInTheViewportOpensTheCommandsContextForm()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            app.Settings = new MiteVex.LaserTools.Settings.Settings();
            var host = new frmDocumentHostNew(app.Settings);
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAD, false);
            host.Doc = doc;
            host.Viewport.Doc = doc;
            doc.Definition = new MiteVex.LaserTools.CAD.Model(doc, host.Viewport, true);
            var window = new DeleteBodiesCommandTests.MainWindow(app, host.Viewport);
            app.UIManager.MainWindow = window;
            app.MainWindow = window;
            app.Viewports.Add(host.Viewport);
            host.Show();
            try
            {
                app.ActivateDocument(doc);
                var cmd = new MiteVex.LaserTools.CAD.UI.MeshAutoRepairCommand();
                Assert.True(app.CmdManager.TryStartCommand(cmd, true));

                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(host.Viewport, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 20, 20, 0) });
                Form menu = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.GetType() == cmd.UIProvider.ContextFormType);
                Assert.NotNull(menu);

                cmd.Cancel(true);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f == menu);
            }
            finally
            {
                app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                app.Viewports.Remove(host.Viewport);
                app.MainWindow = null;
                host.Doomed = true;
                host.Close();
            }
        }
    }
}

namespace Tests.LaserTools
{
    // Mono lays a class out once. frmMainApp holds the NC editor (010's UserControlNCEditor, a WPF
    // control in an ElementHost, which Mono cannot load); once a test has made Mono give that control
    // up (the command registry walks 010's types), frmMainApp can no longer be laid out, and
    // Program.Main no longer compiles. The tests module therefore lays frmMainApp out first.
    internal static class MainWindowClassFirst
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Load() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(frmMainApp).TypeHandle);
    }
}

namespace System.Runtime.CompilerServices
{
    // The attribute the C# compiler looks for; .NET Framework 4.8 does not hold it.
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
