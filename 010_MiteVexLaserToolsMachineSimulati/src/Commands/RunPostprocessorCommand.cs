using MiteVex.LaserTools.Core.UI;
using System;
using System.IO;
using Path = System.IO.Path;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.PostProcessing;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using Serilog;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary> a command that runs the postprocessor</summary>
    public class RunPostprocessorCommand : AGeometry3DCommand
    {
        #region Events

        /// <summary>Update ended event</summary>
        public event EventHandler CompileEnded;

        #endregion

        #region Constructors

        /// <summary>Constructor</summary>
        public RunPostprocessorCommand(CAM.Project project)
            : base(true, true, false,
            typeof(RunPostprocessorCommand).Name,
            typeof(RunPostprocessorCommand).FullName,
            typeof(RunPostprocessorCommand).Name,
            Resources.Resources.sCAMRunPostprocessor)
        {
            // Project is fixed at construction; OnStart hands it to the shared manager.
            ActiveProject = project;
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(SCPostProcessor),
                UseCommandSideControl = true,
            };
            // Set true at construction; only the update work unit's end handler sets it false.
            CompileRunnning = true;
        }

        #endregion

        #region properties

        /// <summary>The post processor that is executed by this command</summary>
        public IPostProcessor<IElementProcessor<ACAMNode>> ActivePostProcessor { get; set; }

        /// <summary>The project on which to operate</summary>
        public CAM.Project ActiveProject { get; set; }

        /// <summary>Checks if postprocessor is still running</summary>
        public bool CompileRunnning { get; private set; }

        /// <summary>The manager that keeps track of all available postprocessors</summary>
        public PostProcessorManager Manager { get; private set; }

        /// <summary>
        /// The file path of the ncCode, that has been created. 
        /// Used to create the LoadProgramOps
        /// </summary>
        public string ResultNcFile { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <inheritdoc/>


        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Runs the currently selected postprocessor with the currently active project
        /// </summary>
        public void RunPostProcessor(Frame frameOverride, string filePath)
        {
            // No postprocessor chosen means nothing is written and ResultNcFile keeps its earlier
            // value.
            if (ActivePostProcessor == null)
                return;

            try
            {
                // Handed to the postprocessor as the "OverrideFrame" variable.
                var frame = frameOverride;

                // get the moves (with the end-of-parent elements the posts read)
                var camEles = ActiveProject.CAMDefinition.GetElements<ACAMNode>(true, true);

                // skip if no moves
                if (camEles.FirstOrDefault() == null) return;

                // The output folder and file name come from filePath; ResultNcFile is set to that
                // path only after Execute and WriteOutput both succeed.
                ActivePostProcessor.CamProject = ActiveProject;
                ActivePostProcessor.OutputFolder = Path.GetDirectoryName(filePath);
                ActivePostProcessor.StandardFilename = Path.GetFileName(filePath);
                ActivePostProcessor.SourceElements = camEles;
                ActivePostProcessor.SetVariable("OverrideFrame", frame);
                var camSetup = ActiveProject?.CAMSetups?.FirstOrDefault();
                // Applies the first setup's initial joint configuration before Execute so output
                // starts from it; skipped when there is no setup.
                camSetup?.InitialJointConfig.Apply();
                ActivePostProcessor.Execute();
                Manager.WriteOutput(ActivePostProcessor);
                ResultNcFile = filePath;
            }
            // protecting invoker from exceptions
            #pragma warning disable CA1031
            catch (Exception e)
            {
                // Failures are logged and shown to the user, and ResultNcFile is cleared so
                // OnAccept loads no program.
                ResultNcFile = null;
                Log.Error("error while running postprocessor. {0}{1}{0}{2}", Environment.NewLine, e.Message, e.StackTrace);
                XtraMessageBox.Show(e.Message, Resources.Resources.sErrorGeneric, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #pragma warning restore CA1031
        }

        private void Wu_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
        {
            // Ignores end events from other work unit types.
            var wu = e.WorkUnit as PostProcessorUpdateWorkunit;
            if (wu == null)
                return;

            CompileRunnning = false;
            CompileEnded?.Invoke(this, EventArgs.Empty);

            // show error for failed post processors
            foreach (var failedPP in wu.PPManager.FailedPostProcessors)
            {
                // One message box per postprocessor that failed to compile, with its folder and
                // exception message.
                MessageBox.Show(Resources.Resources.sLoadingCapital + " " + failedPP.FolderPath + " " + Resources.Resources.sFailed + ":" + Environment.NewLine + failedPP.LastCompileException.Message);
            }
        }

        /// <inheritdoc/>
        protected override void OnAccept(ref bool veto)
        {
            // load result nc file when it exists after accepting post processor
            if (File.Exists(ResultNcFile))
            {
                // The load-after-post setting skips the question; otherwise the user is asked with
                // a Yes/No box.
                if ((this.Viewport.Settings.CAMSettings.LoadCncProgramAfterPost) || (XtraMessageBox.Show(Resources.Resources.sLoadNcCodeAfterPost, Resources.Resources.sAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    var loadProgram = ActiveProject.LoadProgram(ResultNcFile, true);
                    // Without auto update the new program's setup has to be updated explicitly.
                    if (!ActiveProject.AutoUpdate)
                    {
                        ActiveProject.UpdateService.RequestUpdate(loadProgram.Parent as CAMSetup);
                    }
                    ((UserControlNCEditor)LaserToolsApp.Instance.MainWindow.NCEditor).Program = loadProgram;
                    // Makes the loaded program the active feature after it is handed to the NC
                    // editor.
                    ActiveProject.Viewport.Doc.ActiveFeature = loadProgram;
                }
            }
        }

        /// <inheritdoc/>
        protected override void OnStart()
        {
            try
            {
                Document = Document;

                // The shared app-wide manager; setting its project affects every user of it.
                Manager = LaserToolsApp.Instance.PostProcessorManager;
                Manager.ActiveProject = ActiveProject;

                // updates postprocessors and executes variable definitons
                AWorkUnitEx wu = new PostProcessorUpdateWorkunit(Viewport, Manager, false);
                // Subscribed before StartAsync so the end event cannot be missed.
                wu.OnWorkEnded += Wu_OnWorkEnded;
                wu.StartAsync();


                // compute move data if it is outdated
                if (ActiveProject.CAMDefinition != null && ActiveProject.Machine != null && ActiveProject.Machine.ActiveController != null && ActiveProject.CAMDefinition.MoveInfoDirty)
                {
                    // Runs while the postprocessor update continues asynchronously, and only when
                    // move info is flagged dirty and a controller exists.
                    ActiveProject.Machine.ActiveController.ComputeMoveData(ActiveProject.CAMDefinition, true);
                }

            }
            // protecting invoker from exceptions
            #pragma warning disable CA1031
            catch (Exception e)
            {
                // Any start-up error is shown to the user, and the command stays open.
                XtraMessageBox.Show(e.Message, Resources.Resources.sErrorGeneric, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #pragma warning restore CA1031
        }

        #endregion
    }
}
