/*
 * Ribbon button handlers for the machine simulation project environment, reached through
 * DevExpress bar item clicks. Most handlers build a command object and hand it to
 * m_App.CmdManager.TryStartCommand. The others flip display flags on the active project's
 * RenderManager and redraw the viewport, or act directly on the AvalonEdit text editor that shows
 * the NC program. State is shared only through the application singleton: the active project, its
 * viewport, the settings and the NC editor. Most handlers catch any exception, show its text in a
 * message box and log it with Serilog. A few only log, drop the error silently, or let it
 * propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Commands;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.AppCore.Forms;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;
using MiteVex.LaserTools.MachineSimulation.Commands.Simulation;
using MiteVex.LaserTools.MachineSimulation.Forms;
using System.Windows.Media.Media3D;
using System.Windows;
using MiteVex.LaserTools.Resources;
using ICSharpCode.AvalonEdit;
using devDept.Eyeshot.Entities;
using System.Windows.Forms;
using Serilog;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Geometry;
using System.Text.RegularExpressions;









namespace MiteVex.LaserTools.MachineSimulation.Environments
{
    public partial class MachineSimulationProjectEnvironment : DocumentBaseEnvironment
    {
        #region Event Handling


        /// <summary>
        /// Builds an AnalyzeObject command and hands it to the command manager; any further
        /// interaction belongs to that command, since the handler returns right after starting it.
        /// </summary>
        private void m_BBIAnalyzeObject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new AnalyzeObject();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                // The text names the runtime class and the running handler through reflection,
                // e.g. "Error in MachineSimulationProjectEnvironment.m_BBIAnalyzeObject_ItemClick:
                // " followed by the exception message. The same string goes to a message box and,
                // together with the full exception, to the Serilog error log; the other handlers
                // in this region reuse this pattern.
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }



        /// <summary>
        /// Starts a LockBCAnglesCommand with no arguments set, so all of its inputs come from
        /// inside the command or the application.
        /// </summary>
        private void m_BBIAngleLock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                var cmd = new LockBCAnglesCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Starts an AdjustAnglesCommand through the command manager, with the shared error pattern
        /// around it.
        /// </summary>
        private void m_BBIAnjustAngles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new AdjustAnglesCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Starts an ArcFitCommand; like the angle commands, it gets no parameters from this
        /// handler.
        /// </summary>
        private void m_BBIArcFit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new ArcFitCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Scans the NC editor text for Y values, then configures and starts an
        /// AxesMinMaxValuesCommand for the active project's machine. Machine is read first, so a
        /// missing active project throws here and ends in the outer catch before any command is
        /// created.
        /// </summary>
        private void m_BBIAxesMinMax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Machine machine = m_App.ActiveProject.Machine;

                var textEditor = LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor;
                double minY = Double.MaxValue;
                double maxY = Double.MinValue;
                // Captures a signed decimal after "Y=", e.g. "Y=-12.5" gives group 1 "-12.5" and
                // "Y=40" gives "40"; a bare "Y40" without the equals sign does not match.
                string pattern = "Y=(-?\\d+(\\.\\d+)?)";
                // This inner try has an empty catch, so a failed parse or editor access only stops
                // the scan early; minY and maxY keep whatever they reached, and the command below
                // is still built and started.
                try
                {
                    for (int i = 0; i < textEditor.Document.Lines.Count; i++)
                    {
                        // Regex.Match returns only the first hit on each line, so for "Y=2 Y=5"
                        // only 2 takes part in the min/max comparison.
                        Match match = Regex.Match(textEditor.Document.GetText(textEditor.Document.Lines[i]), pattern);
                        if (match.Success)
                        {
                            double currentY = double.Parse(match.Groups[1].Value);
                            // Starting from Double.MaxValue and Double.MinValue, the first matched
                            // value replaces both bounds; e.g. values 3, -1, 7 leave minY = -1 and
                            // maxY = 7. If no line matches, both keep their start values.
                            if (currentY < minY) minY = currentY;
                            if (currentY > maxY) maxY = currentY;
                        }
                    }

                }
                catch (Exception)
                {
                }



                var cmd = new AxesMinMaxValuesCommand();

                // Each joint of type Linear gets an entry of DegToRad(15), about 0.2618; joints of
                // any other type get no entry in MaxJointParamDistances.
                foreach (Joint j in machine.KinematicModel.Joints.Where(j => j.Type == JointType.Linear))
                {
                    cmd.MaxJointParamDistances.Add(j, devDept.Geometry.Utility.DegToRad(15));
                }

                // PathStepDistance is set before TryStartCommand so the command already carries
                // both settings when it starts.
                cmd.PathStepDistance = 1;
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }
        /// <summary>
        /// Copies the button's Down state into the animation's FixViewToTCP flag, so pressing and
        /// releasing the button switches following the TCP on and off. Failures are logged only,
        /// with no message box.
        /// </summary>
        private void m_BBICenterOnTCP_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.ActiveProject.Animation.FixViewToTCP = m_BBICenterOnTCP.Down;
            }
            catch (Exception woException)
            {
                Log.Error(woException, "Could correctly initialize part load button.");
            }
        }

        private void m_BBICloosPointReader_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// AvalonEdit's TextEditor.Delete works on the editor's current selection; the NC editor is
        /// reached through the main window on each click.
        /// </summary>
        private void m_BBIDeleteEditorSelection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.TextEditor.Delete();
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }
        private void m_BBIDeposition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This guard runs before the try, so with no application or no active project the
            // click does nothing and shows nothing.
            if (m_App == null || m_App.ActiveProject == null) return;

            try
            {            

                MaterialDepositionConfig cmd = new MaterialDepositionConfig();
                // The project is assigned before the command starts, so MaterialDepositionConfig
                // works on the project that was active at click time.
                cmd.Project = m_App.ActiveProject;

                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception exception)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }



        /// <summary>
        /// Sets the render manager flag before UpdateRenderEntities so the rebuild already sees the
        /// new state. The value is also stored in the project's CAMSettings, and Regen followed by
        /// Invalidate makes the viewport redraw with the rebuilt entities. Errors are logged only.
        /// </summary>
        private void m_BBIDisplayRapidMoves_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Project project = LaserToolsApp.Instance.ActiveProject;
                project.RenderManager.ShowRapidMoves = m_BBIDisplayRapidMoves.Down;
                project.RenderManager.UpdateRenderEntities();
                project.CAMSettings.ShowRapidMoves = m_BBIDisplayRapidMoves.Down;
                project.Viewport.Entities.Regen();
                project.Viewport.Invalidate();
            }
            catch (Exception woException)
            {
                Log.Error(woException, "Could correctly change rapid move display state.");
            }
        }



        /// <summary>
        /// Unlike the rapid move toggle, this only sets the flag and invalidates the viewport.
        /// There is no entity rebuild and no settings update, and errors are logged only.
        /// </summary>
        private void m_BBIDisplayToolpath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Project project = LaserToolsApp.Instance.ActiveProject;
                project.RenderManager.ShowToolpath = m_BBIDisplayToolpath.Down;
                project.Viewport.Invalidate();
            }
            catch (Exception woException)
            {
                Log.Error(woException, "Could correctly change toolpath display.");
            }
        }

        /// <summary>
        /// Sets the project's render flag, repaints the active viewport, and writes the same value
        /// into the application-level toolpath settings rather than into the project's CAMSettings.
        /// </summary>
        private void m_BBIDisplayToolpathNormalMeshes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.ActiveProject.RenderManager.ShowNormalMeshes = m_BBIDisplayToolpathNormalMeshes.Down;
                m_App.ActiveViewport.Invalidate();
                m_App.Settings.CAMSettings.ToolpathSettings.DisplayNormalMeshes = m_BBIDisplayToolpathNormalMeshes.Down;

            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Same sequence as the normal mesh toggle, for the ShowNormals flag and the DisplayNormals
        /// setting.
        /// </summary>
        private void m_BBIDisplayToolpathNormals_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.ActiveProject.RenderManager.ShowNormals = m_BBIDisplayToolpathNormals.Down;
                m_App.ActiveViewport.Invalidate();
                m_App.Settings.CAMSettings.ToolpathSettings.DisplayNormals = m_BBIDisplayToolpathNormals.Down;

            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }
        
        /// <summary>
        /// Copy, Cut, Paste, Undo and Redo each forward to the AvalonEdit editor's own operation,
        /// so the clipboard and the editor's undo stack are handled by AvalonEdit.
        /// </summary>
        private void m_BBIEditorCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.TextEditor.Copy();
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }



        private void m_BBIEditorCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.TextEditor.Cut();
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }
        
        private void m_BBIEditorPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.TextEditor.Paste();
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }
        private void m_BBIEditorRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.TextEditor.Redo();
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }

        /// <summary>
        /// Each click creates a new search/replace form bound to the NC editor and shows it
        /// modelessly with the main window as owner, so several of these forms can be open at once.
        /// </summary>
        private void m_BBIEditorSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmSearchReplace frm = new frmSearchReplace(
                  m_App.MainWindow.NCEditor.TextEditor, false);
                frm.Show(m_App.MainWindow);
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }

        private void m_BBIEditorUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.TextEditor.Undo();
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }
        /// <summary>
        /// The command gets the active project at construction. The empty catch discards any
        /// failure with no message and no log entry.
        /// </summary>
        private void m_BBICynozoConnections_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new CynozoConnectionCommand(
    LaserToolsApp.Instance.ActiveProject));
            }
            catch
            { }

        }

        /// <summary>
        /// Opens a new entity list form modally. There is no try here, so an exception from the
        /// form reaches the caller of the click event.
        /// </summary>
        private void m_BBIEntityList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            frmEntityList frm = new frmEntityList();
            frm.ShowDialog();
        }

        /// <summary>
        /// Sets FixViewToTCP to true whatever the button's Down state, so this handler can switch
        /// the TCP-fixed view on but never off. Failures are dropped silently.
        /// </summary>
        private void m_BBIFixedViewOnTCP_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                m_App.ActiveProject.Animation.FixViewToTCP = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Starts a FreezeAnglesCommand through the command manager.
        /// </summary>
        private void m_BBIFreezeAngles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new FreezeAnglesCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// This handler has no try/catch, so an exception from constructing or starting
        /// HandleTrafoOffCommand propagates out of the click handler instead of being shown and
        /// logged.
        /// </summary>
        private void m_BBIHandleTRAOFOOF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var cmd = new HandleTrafoOffCommand();
            m_App.CmdManager.TryStartCommand(cmd);
        }

        /// <summary>
        /// Calls AddNew(true) on the active project's tool collection; a missing project or any
        /// other failure is swallowed by the empty catch.
        /// </summary>
        private void m_BBIInsertTool_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.ActiveProject.Tools.AddNew(true);
            }
            catch
            { }
        }

        /// <summary>
        /// Starts an InvertAnglesCommand with the shared error handling.
        /// </summary>
        private void m_BBIInvertAngles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new InvertAnglesCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Starts an AutoCollisionResolutionCommand; the handler sets no parameters, so everything
        /// the command needs is gathered inside it.
        /// </summary>
        private void m_BBIIResolveCollisions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new AutoCollisionResolutionCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Starts a LimitAnglesCommand with the shared error handling.
        /// </summary>
        private void m_BBILimitAngles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new LimitAnglesCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }

        }

        /// <summary>
        /// Lets the user pick a machine definition file and loads it into the active project. The
        /// guard returns silently when there is no application or project.
        /// </summary>
        private void m_BBILoadMachine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_App == null || m_App.ActiveProject == null) return;

            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                // The filter offers one entry that lists both the .xml and the .ltm extension.
                dlg.Filter = "Machine definition file (*.xml, *.ltm)|*.xml;*.ltm";
                // The dialog opens in the machine library folder taken from the application's CAM
                // settings.
                dlg.InitialDirectory = LaserToolsApp.Instance.Settings.CAMSettings.MachineLibraryFolder;
                var doc = m_App.ActiveViewport.Doc;



                // LoadMachine runs only when the dialog returns OK; cancelling leaves the current
                // machine untouched.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var fileName = dlg.FileName;
                    m_App.ActiveProject.LoadMachine(fileName);
                }
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }

        }
       /// <summary>
       /// Starts a Measure command through the command manager.
       /// </summary>
       private void m_BBIMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new Measure();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Starts a MirrorPathCommand through the command manager.
        /// </summary>
        private void m_BBIMirrorPath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new MirrorPathCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }
        /// <summary>
        /// Starts a NormalDeviationCommand through the command manager.
        /// </summary>
        private void m_BBINormalDeviationCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new NormalDeviationCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }
        /// <summary>
        /// Delegates to OpenNcFile; any exception it throws reaches the shared message box and log.
        /// </summary>
        private void m_BBIOpenNcFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

               OpenNcFile();
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// The null check sits inside the try, so with no active project the click returns without
        /// a message.
        /// </summary>
        private void m_BBIOpenPartModel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (m_App.ActiveProject == null) return;

                // The part collection's dialog path is set to the most recent part directory from
                // the MRU list before AddNew runs, so that call already sees the updated path.
                m_App.ActiveProject.Parts.OpenFileDialogPath = MruFileList.GetLatestFileDirectory(DocTypes.Part);
                m_App.ActiveProject.Parts.AddNew(true);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }
        /// <summary>
        /// The active project is passed when the postprocessor command is constructed, so the
        /// command works on the project active at click time.
        /// </summary>
        private void m_BBIPostprocessor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new RunPostprocessorCommand(m_App.ActiveProject));
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Removes every LeaderAndImageButton label from the active viewport's label collection.
        /// </summary>
        private void m_BBIRemoveAngleIndicators_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Matches are collected first and removed in a second loop; removing inside the
                // first foreach would change the collection while it is being enumerated.
                List<LeaderAndImageButton> toRemove = new List<LeaderAndImageButton>();
                foreach (devDept.Eyeshot.Control.Labels.Label l in m_App.ActiveViewport.ActiveViewport.Labels)
                {
                    if (l is LeaderAndImageButton)
                    {
                        toRemove.Add((LeaderAndImageButton)l);
                    }
                }
                foreach (LeaderAndImageButton l in toRemove)
                {
                    m_App.ActiveViewport.ActiveViewport.Labels.Remove(l);
                }
                // Refresh redraws the viewport so the removed labels disappear at once.
                m_App.ActiveViewport.Refresh();
               
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Starts a RemoveAxisFlipsFromLoopsCommand through the command manager.
        /// </summary>
        private void m_BBIRemoveAxisFlipsFromHoles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var cmd = new RemoveAxisFlipsFromLoopsCommand();
                m_App.CmdManager.TryStartCommand(cmd);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Calls the static PerformCommand on the active project directly, so this operation runs
        /// right away and does not go through CmdManager.TryStartCommand.
        /// </summary>
        private void m_BBIRemoveLiftOffs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RemoveLiftOffCommand.PerformCommand(m_App.ActiveProject);
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }

        }

        /// <summary>
        /// Strips leading N block numbers from NC lines: from the lines covered by the first
        /// selection segment, or from the whole document when nothing is selected.
        /// </summary>
        private void m_BBIRemoveLineNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                TextDocument doc = m_App.MainWindow.NCEditor.TextEditor.Document;
                IEnumerable<SelectionSegment> selected = LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor.TextArea.Selection.Segments;
                int startLine = -1, endLine = -1;

                // Only the first segment is used, because the loop breaks after one pass. With a
                // rectangular or multi-part selection, the later segments are ignored.
                foreach (SelectionSegment seg in selected)
                {
                    startLine = doc.GetLineByOffset(seg.StartOffset).LineNumber;
                    // The end line is the line that contains EndOffset, so a selection that ends
                    // right at the start of a line also includes that line.
                    endLine = doc.GetLineByOffset(seg.EndOffset).LineNumber;
                    break;
                }

                string pattern = @"^\s*[N]\d+";
                // AvalonEdit's BeginUpdate groups all the following replacements into one undo
                // step and delays change notifications until EndUpdate.
                doc.BeginUpdate();

                // An empty selection leaves both markers at -1, which selects every line from 1 to
                // LineCount.
                if (startLine == -1 && endLine == -1)
                {
                    startLine = 1;
                    endLine = doc.LineCount;
                }
                for (int i = startLine; i <= endLine; i++)
                {
                    DocumentLine line = doc.GetLineByNumber(i);
                    string o_text = doc.GetText(line);
                    // The pattern is anchored at the start of the line and only matches an
                    // uppercase N followed by digits, so "n10" or a line whose first word is not a
                    // block number is left as it is.
                    Match match = Regex.Match(o_text, pattern);
                    // With no match, Index and Length are both 0 and Remove changes nothing,
                    // though TrimStart still strips leading whitespace. Example: "  N120 G1 X5"
                    // loses "  N120", leaving " G1 X5", which is trimmed to "G1 X5".
                    o_text = o_text.Remove(match.Index, match.Length).TrimStart();

                    // Replace uses the line's Offset and Length, which exclude the line delimiter,
                    // so only the line's text changes and the line count stays the same.
                    doc.Replace(line.Offset, line.Length, o_text);
                }
                doc.EndUpdate();
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }

        /// <summary>
        /// Opens a renumbering form on the NC editor's document, modelessly and owned by the main
        /// window, so the form edits the same document the editor shows.
        /// </summary>
        private void m_BBIRenumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmRenumbering frm = new frmRenumbering(
                 m_App.MainWindow.NCEditor.TextEditor.Document);
                frm.Show(m_App.MainWindow);
            }
            catch (Exception exception)
            {
                string message =
                   "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                 exception.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(exception, message);
            }
        }

        /// <summary>
        /// Starts a ReverseCAMGroupCommand through the command manager.
        /// </summary>
        private void m_BBIReverseOperation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new ReverseCAMGroupCommand());
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }

        }
        /// <summary>
        /// Reverses every job found by GetElements&lt;JobBase&gt;(true, false) in the active
        /// project's CAM definition. A missing project or CAM definition ends the handler quietly.
        /// </summary>
        private void m_BBIReversePath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Project project = m_App.ActiveProject;
                if (project == null || project.CAMDefinition == null) return;

                //set to reverse
                foreach (JobBase job in project.CAMDefinition.GetElements<JobBase>(true, false))
                {
                    job.ReverseAll();
                }

                // The simulation is updated once, after all jobs have been reversed, so it is
                // rebuilt from the fully reversed paths.
                project.UpdateSimulation();
            }
            catch (Exception woException)
            {
                string message =
                    "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " +
                                  woException.Message;
                System.Windows.Forms.MessageBox.Show(message);
                Log.Error(woException, message);
            }
        }
        #endregion Event Handling




    }
}
