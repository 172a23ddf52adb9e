/*
 * Ribbon handlers for the machine simulation environment, plus helpers that open clamps, parts and
 * NC files into the active project. Most handlers build a command object and pass it to the
 * application's command manager through TryStartCommand. A few handlers toggle render options,
 * edit the NC text or export geometry themselves. They share the application object m_App and the
 * project field m_Project, and some reach the same state through the LaserToolsApp.Instance
 * singleton instead. Most handlers catch every exception, show a message box and log it through
 * Serilog. Some handlers discard exceptions with no message or log entry.
 */
using MiteVex.LaserTools.Core.Help;
using System;
using Environment = System.Environment;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.AppCore.Forms;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.MachineSimulation;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.MachineSimulation.Commands.Modifiers;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;
using MiteVex.LaserTools.MachineSimulation.Forms;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using gs;
using Serilog;


namespace MiteVex.LaserTools.MachineSimulation.Environments
{
    public partial class MachineSimulationProjectEnvironment : DocumentBaseEnvironment
    {
        /// <summary>
        /// Saves the NC editor's current text through the editor's own Save method. Any exception
        /// it throws is reported to the user and logged rather than left to escape the ribbon
        /// event.
        /// </summary>
        private void m_BBISaveNcFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.Save();
            }
            catch (Exception ex)
            {
                // The text reads "Error in <runtime class name>.<handler name>: <exception
                // message>", so the popup and the log entry name the handler that failed. The
                // message box comes first. Log.Error then records the full exception, including
                // its stack trace, alongside the same text.
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Same pattern as the save handler, but calls SaveAs on the NC editor.
        /// </summary>
        private void m_BBISaveNcFileAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.MainWindow.NCEditor.SaveAs();
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts the coordinate scaling command. This handler only creates the command; the
        /// command manager decides whether and how it runs.
        /// </summary>
        private void m_BBIScaleCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new ScaleCoordinatesCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Opens the search and replace form on the NC editor's AvalonEdit TextEditor. Show(owner)
        /// keeps the form modeless while tying it to the main window, so the user can keep editing
        /// the NC text while it is open.
        /// </summary>
        private void m_BBISerachReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frmSearchReplace frm = new frmSearchReplace(m_App.MainWindow.NCEditor.TextEditor, true);
                frm.Show(m_App.MainWindow);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Unlike the toolpath edit handlers, which read m_App.ActiveProject, this one passes the
        /// m_Project field to the command.
        /// </summary>
        private void m_BBISetOrigin_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new SetOriginCommand(m_Project));
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        private void m_BBISplitOperation_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new SplitCAMGroupCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts the split move command, passing null to its constructor.
        /// </summary>
        private void m_BBISplitToolpathMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new SplitMoveCommand(null));
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Reaches the command manager and active project through the LaserToolsApp.Instance
        /// singleton. Any exception is discarded, with no message box and no log entry.
        /// </summary>
        private void m_BBITeachLinearMoves_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new ManualMovesCommand(LaserToolsApp.Instance.ActiveProject));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the toolpath trim command through the singleton. Exceptions are discarded
        /// silently, as in m_BBITrimToolpath_ItemClick, which starts the same command.
        /// </summary>
        private void m_BBITestToolpathTrim_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new ToolpathTrimCommand(LaserToolsApp.Instance.ActiveProject));
            }
            catch
            {
            }
        }

        private void m_BBITextTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Starts the normal rotation modifier command on the active project.
        /// m_BBIToolpathManipulation_ItemClick starts the same command.
        /// </summary>
        private void m_BBIToolpathEditManipulate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new NormalRotationModifierCommand(m_App.ActiveProject));
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts the toolpath replacement drawing command. m_BBIToolpathReplacment_ItemClick
        /// starts the same command.
        /// </summary>
        private void m_BBIToolpathEditReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new DrawToolpathReplacementCommand(m_App.ActiveProject));
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// The check button's Down state is applied in three places: the project's render manager,
        /// a viewport repaint, and the persisted CAM toolpath settings. The render flag is set
        /// before Invalidate so the repaint uses the new value. If there is no active project, the
        /// NullReferenceException is caught, and neither the viewport nor the settings are updated.
        /// </summary>
        private void m_BBIToolpathLimits_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.ActiveProject.RenderManager.HighlightOutOfBoundsMoves = m_BBIToolpathLimits.Down;
                m_App.ActiveViewport.Invalidate();
                m_App.Settings.CAMSettings.ToolpathSettings.HighlightOutOfBoundsMoves = m_BBIToolpathLimits.Down;
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        private void m_BBIToolpathManipulation_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new NormalRotationModifierCommand(m_App.ActiveProject));
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        private void m_BBIToolpathReplacment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new DrawToolpathReplacementCommand(m_App.ActiveProject));
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Only the first clamp of m_Project is transformed. When the project has no clamps,
        /// FirstOrDefault returns null and the click does nothing, with no message.
        /// </summary>
        private void m_BBITransformClamp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Clamp clamp = m_Project.Clamps.FirstOrDefault();
                if (clamp != null)
                {
                    m_App.CmdManager.TryStartCommand(new TransformCAMFeatureCommand() { Feature = clamp });
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Transforms only the first part of m_Project. When there are no parts, nothing happens.
        /// </summary>
        private void m_BBITransformPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Part part = m_Project.Parts.FirstOrDefault();
                if (part != null)
                {
                    m_App.CmdManager.TryStartCommand(new TransformCAMFeatureCommand() { Feature = part });
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        private void m_BBITransformTest_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new TransformTestCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        private void m_BBITranslatePath_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new TranslatePathCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Same command and same silent exception handling as m_BBITestToolpathTrim_ItemClick.
        /// </summary>
        private void m_BBITrimToolpath_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new ToolpathTrimCommand(LaserToolsApp.Instance.ActiveProject));
            }
            catch
            {
            }
        }

        private void m_BBIUpdateConnMoves_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new UpdateConnectionsCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Asks the NC editor to update the toolpath, passing three true flags. It then regenerates
        /// the viewport entities and repaints. Regen comes before Invalidate so the repaint draws
        /// the rebuilt entity graphics.
        /// </summary>
        private void m_BBIUpdateToolpath_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.UIManager.MainWindow.NCEditor.UpdateToolpath(true, true, true);

                m_App.ActiveProject.CAMDefinition.GetElements<JobBase>();
                m_App.ActiveViewport.Entities.Regen();
                m_App.ActiveViewport.Invalidate();
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Calls InitialiseTemplates(true) each time the template submenu pops up, rather than once
        /// at load.
        /// </summary>
        private void m_BSITextTemplate_Popup(object sender, EventArgs e)
        {
            InitialiseTemplates(true);
        }

        /// <summary>
        /// Inserts a text template's lines into the NC editor relative to the caret's line. The
        /// click is ignored unless the item is a BarButtonItem whose Tag holds a TextTemplate. If
        /// the caret is on the last line, each template line is appended to the end of the document
        /// after a new line, whatever the caret column. Example: a document ending in "G1 X0" with
        /// content ["A","B"] ends as "G1 X0", "A", "B". Otherwise the lines are inserted at the
        /// start of the following line.
        /// </summary>
        private void M_TemplateManager_TemplateButtonClicked(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!(e.Item is BarButtonItem))
                {
                    return;
                }

                TextTemplate template = e.Item.Tag as TextTemplate;
                if (template == null)
                {
                    return;
                }

                TextEditor editor = m_App.MainWindow.NCEditor.TextEditor;

                // The caret offset is mapped to its DocumentLine. NextLine being null then marks
                // the caret as being on the document's last line.
                int caretOffset = editor.CaretOffset;
                DocumentLine activeline = editor.Document.GetLineByOffset(caretOffset);

                if (activeline.NextLine == null)
                {
                    foreach (string str in template.Content)
                    {
                        editor.Document.Insert(editor.Document.TextLength, Environment.NewLine + str);
                    }
                }
                else
                {
                    // EndOffset excludes the line delimiter, so the delimiter length is added to
                    // reach the start of the next line whatever delimiter the document uses.
                    caretOffset = activeline.EndOffset + activeline.DelimiterLength;

                    for (int i = template.Content.Count - 1; i >= 0; i--)
                    {
                        editor.Document.Insert(caretOffset, template.Content[i] + Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// When the environment loads, the debug solver button is set to be always visible.
        /// </summary>
        private void MachineSimulationProjectEnvironment_Load(object sender, EventArgs e)
        {
            try
            {
                m_BBIDebugSolver.Visibility = BarItemVisibility.Always;
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Adds the clamp file at path to the active project's clamps, passing true to AddNew.
        /// Returns without a message when no project is active.
        /// </summary>
        private void OpenClamp(string path)
        {
            try
            {
                if (m_App.ActiveProject == null)
                {
                    return;
                }

                m_App.ActiveProject.Clamps.AddNew(path, true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Opens an NC code file into the active project, after three checks. First it returns
        /// silently if the application, project or CAM definition is null. Next, a false result
        /// from SaveIfDirty stops the open. Last, a project without a machine gets an error box
        /// instead of the open. The save check runs before the machine check.
        /// ProjectOperations.OpenCodeFile then does the opening.
        /// </summary>
        private void OpenNcFile()
        {
            try
            {
                if (m_App == null || m_App.ActiveProject == null || m_App.ActiveProject.CAMDefinition == null)
                {
                    return;
                }

                if (!m_App.UIManager.MainWindow.NCEditor.SaveIfDirty())
                {
                    return;
                }

                if (m_App.ActiveProject.Machine == null)
                {
                    // The message and title come from the localized resource class, not from
                    // literal strings.
                    XtraMessageBox.Show(m_App.MainWindow, Resources.Resources.sCAMErrorNoMachineDefinitionLoaded, Resources.Resources.sAppTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                ProjectOperations.OpenCodeFile(m_App);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Adds the part file at path to the active project's parts, using the same guard as
        /// OpenClamp.
        /// </summary>
        private void OpenPart(string path)
        {
            try
            {
                if (m_App.ActiveProject == null)
                {
                    return;
                }

                m_App.ActiveProject.Parts.AddNew(path, true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Hands the ribbon control to HelpManager, which sets super tooltips for its bar items.
        /// </summary>
        private void SetTooltips()
        {
            try
            {
                HelpManager.SetSuperTooltipsForBarItems(m_RibbonCtrl);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts the debug solver command through the singleton. Errors are reported and logged
        /// like the other handlers.
        /// </summary>
        private void m_BBIDebugSolver_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new DebugSolverCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Prefers the first part of m_Project. It falls back to the first clamp only when there
        /// are no parts, and does nothing if the project has neither.
        /// </summary>
        private void m_BBITransformFeature_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Part part = m_Project.Parts.FirstOrDefault();

                if (part != null)
                {
                    m_App.CmdManager.TryStartCommand(new TransformCAMFeatureCommand() { Feature = part });
                }
                else
                {
                    Clamp clamp = m_Project.Clamps.FirstOrDefault();

                    if (clamp != null)
                    {
                        m_App.CmdManager.TryStartCommand(new TransformCAMFeatureCommand() { Feature = clamp });
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Same three-step toggle pattern as the toolpath limits button, applied to the display of
        /// interpolated normals.
        /// </summary>
        private void m_BBIDisplayInterpolatedNormals_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.ActiveProject.RenderManager.ShowInterpolatedNormals = m_BBIDisplayInterpolatedNormals.Down;
                m_App.ActiveViewport.Invalidate();
                m_App.Settings.CAMSettings.ToolpathSettings.DisplayInterpolatedNormals = m_BBIDisplayInterpolatedNormals.Down;
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        private void m_BBIFilterToolpath_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new FilterToolpathCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);

                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Saves the active viewport's document to a .eye file using the CAM project Eyeshot
        /// serializer. Cancelling the dialog returns without writing. DoWork runs the write on this
        /// thread, so "OK" only appears after the file is written. Failures show the exception
        /// message and stack trace to the user but are not logged.
        /// </summary>
        private void m_BBIEyeshotExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.Filter = "Eyeshot file (*.eye)|*.eye";
                if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                WriteFile wf = new WriteFile(new WriteFileParams(m_App.ActiveViewport.Document), saveFileDialog1.FileName, new CAMProjectEyeshotSerializer());
                wf.DoWork();
                System.Windows.Forms.MessageBox.Show("OK");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Export failed: " + ex.Message + "\r\n" +
                    ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens the entity list form modeless and with no owner window. This handler has no
        /// exception handling.
        /// </summary>
        private void m_BBIProjectEntityList_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEntityList frm = new frmEntityList();
            frm.Show();
        }

        /// <summary>
        /// Adds a new tool holder to the active project. Exceptions, including the one raised when
        /// no project is active, are discarded silently.
        /// </summary>
        private void m_BBIInsertToolHolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.ActiveProject.ToolHolders.AddNew();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the project's cutting moves as polylines in a .lttp file. Moves are split by
        /// parent group, and each group is split again into segments of constant feed rate.
        /// SelectMany flattens these segments into one sequence. A project with no moves gets a
        /// message before any dialog opens. All exceptions here are discarded without notice.
        /// </summary>
        private void m_BBIExportToolpath_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                List<ACAMMove> moves = m_App.ActiveProject.CAMDefinition.GetElements<ACAMMove>();
                if (moves.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Empty project");
                    return;
                }

                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.Filter = "Toolpath file (*.lttp)|*.lttp";
                if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                var groups = GroupingUtil.SplitByParentGroup(moves).SelectMany(group => GroupingUtil.SplitToolpathInFeedrateSegments(group));

                List<LinearPath> linPaths = new List<LinearPath>();
                foreach (var group in groups)
                {
                    // A segment is treated as rapid, and skipped, when its first move is rapid.
                    // The other moves in the segment are not checked.
                    if (group.First().Rapid)
                    {
                        continue;
                    }

                    // Example: moves P0→P1 and P1→P2 in one segment give the points [P0, P1, P2].
                    // This takes the first move's global start and then every move's global end,
                    // so consecutive moves are assumed to join end to start.
                    List<Point3D> pts = new List<Point3D>() { group.First().GlobalStart };
                    pts.AddRange(group.Select(m => m.GlobalEnd));

                    // Each polyline carries, in EntityData, the feed rate of its segment's first
                    // move, so the exported file keeps the feed rate for each segment.
                    LinearPath lp = new LinearPath(pts) { EntityData = group.First().FeedRate };

                    linPaths.Add(lp);
                }

                DesignDocument doc = new DesignDocument();
                doc.Entities.AddRange(linPaths);

                // The polylines go into a new, separate DesignDocument, so the active viewport's
                // entities are not changed. WriteFile gets a null serializer here, unlike the
                // Eyeshot project export.
                WriteFile wf = new WriteFile(doc, saveFileDialog1.FileName, null);
                wf.DoWork();
                System.Windows.Forms.MessageBox.Show("OK");
            }
            catch
            {
            }
        }

        private void m_BBIFeedDepthOptimize_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
