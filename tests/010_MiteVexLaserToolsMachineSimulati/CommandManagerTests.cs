using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Xunit;

namespace Tests.MachineSimulation
{
    // The command reads the settings file when created, which the settings tests rewrite: this
    // collection runs on its own, after the parallel ones.
    [CollectionDefinition("Application object", DisableParallelization = true)]
    public class ApplicationObjectCollection
    {
    }

    // Tests that open modal windows and answer them through their own message loop: they run on their own, after the
    // parallel ones, so no other test's work unit reports back through that loop.
    [CollectionDefinition("Modal dialogs", DisableParallelization = true)]
    public class ModalDialogsCollection
    {
    }

    // A command as the program runs it: started through the application's command manager on the
    // active document, finished by the user (Accept), then taken back through the document's undo.
    [Collection("Application object")]
    public class CommandManagerTests
    {
        [Fact]
        public void CommandStartedFinishedAndUndone()
        {
            WithoutSettingsFile(RunCommand);
        }

        // A command reads the user's settings file when it is made; the test runs on the
        // defaults (no file) and puts a file that was there back afterwards.
        internal static void WithoutSettingsFile(Action run)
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

        private static void RunCommand()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            DocumentWrapper doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var viewport = new DocumentModel(false) { Doc = doc };
            var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.UIManager.MainWindow = window;
            app.MainWindow = window;
            app.Viewports.Add(viewport);
            app.ActivateDocument(doc);

            var cmd = new NestingCommand();
            app.CmdManager.StartCommand(cmd, false);
            Assert.True(cmd.Active);
            Assert.Same(cmd, app.CmdManager.CommandStack.ActiveCommand);

            cmd.Accept();
            Assert.False(cmd.Active);
            Assert.Null(app.CmdManager.CommandStack.ActiveCommand);
            Assert.Same(cmd, app.CmdManager.PreviousCommand);
            Assert.True(doc.TransactionMgr.CanUndo);

            doc.TransactionMgr.Undo();
            Assert.False(doc.TransactionMgr.CanUndo);
            Assert.True(doc.TransactionMgr.CanRedo);
        }
    }
}
