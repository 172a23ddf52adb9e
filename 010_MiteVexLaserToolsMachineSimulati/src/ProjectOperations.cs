/*
 * Lets the user pick an NC program file, loads it into the active project and shows the loaded
 * program in the main window's NC editor. The method does nothing without an active project that
 * has a CAM definition, and cancelling the dialog also does nothing. Any failure is rethrown
 * wrapped in a general message.
 */
namespace MiteVex.LaserTools.MachineSimulation
{
    using System;
    using System.Windows.Forms;
    using MiteVex.LaserTools.AppCore;
    using MiteVex.LaserTools.MachineSimulation.UserControls;
    using MiteVex.LaserTools.Resources;

    /// <summary>
    /// High-level operations on the active project requested by UI actions.
    /// </summary>
    public class ProjectOperations
    {
        public static void OpenCodeFile(LaserToolsApp app)
        {
            try
            {
                var project = app.ActiveProject;
                if (project == null)
                    return;

                if (project.CAMDefinition == null)
                    return;

                var dlg = new OpenFileDialog() { Filter = Resources.sNcFileFilter };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var program = project.LoadProgram(dlg.FileName, true);
                    ((UserControlNCEditor)app.MainWindow.NCEditor).Program = program;
                }
            }
            catch (Exception exp)
            {
                // The original exception is kept as the inner exception so its details are not
                // lost.
                throw new Exception("Could not open NC file.", exp);
            }
        }
    }
}
