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
