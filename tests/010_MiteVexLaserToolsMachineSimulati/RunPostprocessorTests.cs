using System;
using System.IO;
using System.Linq;
using System.Threading;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Xunit;
using Path = System.IO.Path;

namespace Tests.MachineSimulation
{
    // Running a post as the machine simulation does: a post script in the post folder the CAM settings
    // name, the run-post command started for a project with one toolpath, the folder's script compiled
    // (with the System.Runtime and System.ComponentModel references the post manager adds), the valid
    // post chosen and run: it writes its NC file.
    [Collection("Application object")]
    public class RunPostprocessorTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "RunPostprocessorTests" + Guid.NewGuid().ToString("N"));

        private const string Script = @"using System.ComponentModel;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.PostProcessing;

[Description(""A plain post"")]
public class PostPlain : PostProcessorBase
{
    public PostPlain() { m_Name = ""Plain post""; }
    public override void UpdateElementProcessors() { }
    public override void OnBeforeExecute() { Output[FullStandardFilePath].Add(""; plain post""); }
    public override void OnAfterExecute()
    {
        foreach (var move in SourceElements.OfType<LinearMove>())
        {
            var end = move.GetLinearApproximation().Last();
            Output[FullStandardFilePath].Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, ""G1 X{0} Y{1} Z{2}"", end.X, end.Y, end.Z));
        }
    }
}
";

        public RunPostprocessorTests()
        {
            Directory.CreateDirectory(Path.Combine(m_Dir, "posts", "plain"));
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void PostScriptInThePostFolderCompilesAndWritesItsNCFile()
        {
            File.WriteAllText(Path.Combine(m_Dir, "posts", "plain", "PostPlain.cs"), Script);
            string ncFile = Path.Combine(m_Dir, "part.nc");
            LaserToolsApp app = LaserToolsApp.Instance;
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var settings = app.Settings;
                app.Settings = new MiteVex.LaserTools.Settings.Settings();
                app.Settings.CAMSettings.PostProcessorFolder = Path.Combine(m_Dir, "posts");
                var oldContext = SynchronizationContext.Current;
                bool autoInstall = System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall;
                // The compile and the project's updates start and end through the viewport's context (the thread's when
                // it is made): the test's own queue, run on the test thread, so none of them runs beside the post.
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
                var ui = new MachineDockPanelTests.UIQueue();
                SynchronizationContext.SetSynchronizationContext(ui);
                var doc = new DocumentWrapper();
                var viewport = new DocumentModel(false) { Doc = doc, Settings = app.Settings };
                using var project = new Project(viewport);
                doc.Definition = project;
                var up = new Vector3D(0, 0, 1);
                var group = new CAMGroup("Pass", project);
                group.Add(new LinearMove(project, new Point3D(0, 0, 5), new Point3D(20, 10, 5), up, up));
                project.ActiveCAMSetup.Job.Add(group);
                var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
                app.UIManager.MainWindow = window;
                app.MainWindow = window;
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                var cmd = new RunPostprocessorCommand(project);
                string shown = null;
                // A post that fails to compile is reported in a message box: it is answered here.
                using var boxes = new System.Windows.Forms.Timer { Interval = 50 };
                boxes.Tick += (s, e) =>
                {
                    foreach (var box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        shown += box.Text;
                        box.Close();
                    }
                };
                boxes.Start();
                try
                {
                    // The manager reads the post folder at its first use; one made by an earlier test is pointed at it.
                    if (app.PostProcessorManager.PostProcessorFolder != app.Settings.CAMSettings.PostProcessorFolder)
                        app.PostProcessorManager.Initialise(app.Settings.CAMSettings.PostProcessorFolder);
                    app.CmdManager.StartCommand(cmd, false);
                    Assert.True(ui.Pump(() => !cmd.CompileRunnning && project.UpdateService.IsIdle && !viewport.IsBusy, 120), "the posts were not compiled");
                    Assert.Null(shown);
                    Assert.Empty(cmd.Manager.FailedPostProcessors.Select(p => p.LastCompileException.Message));
                    var post = Assert.Single(cmd.Manager.ValidPostProcessors);
                    Assert.Equal("Plain post", post.PostName);
                    cmd.ActivePostProcessor = post.CreateInstace(cmd.Manager);
                    cmd.RunPostProcessor(null, ncFile);
                }
                finally
                {
                    if (cmd.Active)
                        cmd.Cancel(true);
                    boxes.Stop();
                    SynchronizationContext.SetSynchronizationContext(oldContext);
                    System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                    app.Viewports.Remove(viewport);
                    app.ActivateDocument(null);
                    app.Settings = settings;
                }
            });
            Assert.Equal(new[] { "; plain post", "G1 X20 Y10 Z5" }, File.ReadAllLines(ncFile));
        }
    }
}
