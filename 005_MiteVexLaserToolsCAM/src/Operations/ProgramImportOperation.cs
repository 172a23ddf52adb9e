/*
 * Holds an imported NC program as text lines, plus its file path and dialect, and turns it into
 * CAM elements by running a ProgramImportWorkUnit that parses either the file or the in-memory
 * lines into the operation's CAMGroup. Two flags track state: Dirty asks for a re-parse, and
 * FileDirty records that the in-memory lines differ from what was last read from or written to
 * disk, with LastRead holding the matching time. Compute and both DoUpdate overloads parse
 * synchronously, while StartUpdateWorkUnit runs the same work asynchronously and applies the
 * results in the work-ended callback; each of these first cancels any pending asynchronous unit.
 * After parsing, the work unit can either switch off earlier features in the setup and request a
 * setup update, or refresh the move solutions, animation and viewport. The save methods write the
 * lines back to disk and reset FileDirty and LastRead.
 */
using devDept.Eyeshot;
using devDept.Geometry;
using devDept;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Path = System.IO.Path;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MiteVex.LaserTools.Settings;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class ProgramImportOperation : AOperation
    {
        #region Fields

        /// <summary>
        /// Written directly in the constructors so that loading does not run UpdateSourceType;
        /// every other change goes through SourceFilePath.
        /// </summary>
        private string m_FilePath = null;
        private string[] m_SourceLines;
        private SourceType m_SourceType;
        /// <summary>
        /// The pending asynchronous unit, or null; ClearWorkUnit and each new start replace it,
        /// which lets the callback tell a late, older unit apart.
        /// </summary>
        private ProgramImportWorkUnit m_WorkUnit = null;

        #endregion

        #region Properties - Public
        /// <summary>
        /// Set whenever SourceLines changes, and cleared after loading, after a parse from disk or
        /// after a save; while it is set, Compute will not replace the lines with a newer file from
        /// disk.
        /// </summary>
        public Flag FileDirty { get; }

        /// <summary>
        /// Time the lines were last matched with the file; Compute re-reads the file when its write
        /// time is later than this.
        /// </summary>
        public DateTime LastRead { get; set; }

        public string SourceFilePath
        {
            get { return m_FilePath; }
            // Changing the path re-derives SourceType from the extension, which can override a
            // type chosen by hand, and marks the operation for re-parse; an identical path
            // (compared ordinally, so case counts) does nothing.
            set
            {
                if (string.Equals(m_FilePath, value, StringComparison.Ordinal))
                    return;
                m_FilePath = value;
                UpdateSourceType();
                Dirty.Value = true;
            }
        }

        public string[] SourceLines
        {
            get { return m_SourceLines; }
            set
            {
                // Reassigning the same (structurally identical) array in the parameter grid
                // must not mark the operation dirty as it would force a re-parse storm.
                if (SameLines(m_SourceLines, value))
                    return;
                m_SourceLines = value;
                Dirty.Value = true;
                FileDirty.Value = true;
            }
        }

        public SourceType SourceType
        {
            get { return m_SourceType; }
            set
            {
                if (m_SourceType == value)
                    return;
                m_SourceType = value;
                Dirty.Value = true;
            }
        }

        public bool IsNCEditable
        {
            get { return SourceType == SourceType.LST || SourceType == SourceType.Fanuc; }
        }

        public bool SupportsCIPWrite
        {
            // Without a path, only an LST program qualifies. With a path, the answer depends only
            // on the extension and not on SourceType: "a.MPF" gives true, while "a.nc" gives false
            // even if SourceType was set to LST.
            get
            {
                if (string.IsNullOrEmpty(m_FilePath))
                    return SourceType == SourceType.LST;

                foreach (string ext in s_SiemensExtensions)
                {
                    if (m_FilePath.EndsWith(ext, StringComparison.InvariantCultureIgnoreCase))
                        return true;
                }

                return false;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised after DoUpdate and after a completed asynchronous unit has been applied; not
        /// raised when there is no CAMSetup ancestor or when the unit did not complete.
        /// </summary>
        public event EventHandler UpdateCompleted;

        #endregion

        #region Constructor

        public ProgramImportOperation(string n, Project project)
            : base(n, project, new FixedFeatureEntityCollection())
        {
            CAMGroup = new CAMGroup(n, project);
            // The XML constructor creates its own FileDirty, since it does not chain to this one.
            FileDirty = new Flag(this);
        }

        public ProgramImportOperation(ProgramImportOperation other)
            : this(other.Name, other.Project)
        {
            // Copies the path field directly, keeping the source's SourceType instead of
            // re-deriving it, and clones the lines so the two operations do not share one array.
            // Order matters: the SourceLines setter raises FileDirty, so the source's FileDirty
            // value is copied only after it. Dirty is forced on so the copy parses into its own
            // CAMGroup.
            m_FilePath = other.m_FilePath;
            SourceType = other.SourceType;
            LastRead = other.LastRead;
            SourceLines = other.SourceLines != null ? (string[])other.SourceLines.Clone() : null;
            this.CommandTypeName = other.CommandTypeName;
            FileDirty.Value = other.FileDirty.Value;
            Dirty.Value = true;
        }

        public ProgramImportOperation(XElement elmt, CAMOperationSerializationContext serData, CAMDefinitionSerializationContext camDefData) : base(elmt, serData, camDefData, new FixedFeatureEntityCollection())
        {
            FileDirty = new Flag(this);

            // Writes the field directly so the stored SourceType is not overwritten by the
            // extension guess in UpdateSourceType. A program saved without a file path has no
            // SourceFilePath attribute and loads with none; a missing SourceType throws.
            m_FilePath = elmt.Attribute("SourceFilePath")?.Value;
            SourceType = (SourceType)Enum.Parse(typeof(SourceType), elmt.Attribute("SourceType").Value);
            LastRead = elmt.Attribute("LastRead").AsDateTime();

            var codeElmt = elmt.Element("SourceCode");
            if (codeElmt != null)
            {
                // Splits on LF when the text has LF but no CR LF, and on CR LF otherwise. XML
                // parsing normalizes CR LF to LF, so text saved with CR LF joins normally comes
                // back LF-only and takes the first branch. Example: "G1\nG2" gives two lines; text
                // with no line break takes the second branch and gives one line.
                if (codeElmt.Value.IndexOf('\n') >= 0 && codeElmt.Value.IndexOf("\r\n") < 0)
                    SourceLines = codeElmt.Value.Split(new string[] { "\n" }, StringSplitOptions.None);
                else
                    SourceLines = codeElmt.Value.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            }
            else if (!string.IsNullOrEmpty(m_FilePath) && File.Exists(m_FilePath))
            {
                SourceLines = File.ReadAllLines(m_FilePath);
                LastRead = DateTime.Now;
            }

            // Assigning SourceLines above raised FileDirty, but lines that have just come from the
            // stored program or the file count as unmodified, so it is cleared. Dirty stays set so
            // the first Compute parses them.
            FileDirty.Value = false;
            Dirty.Value = true;
        }
        #endregion

        #region Methods
        public override void HandlePartReplacement(PartReplacement replacement)
        {
        }

        /// <summary>
        /// Re-parses when the operation is dirty, or when the file has changed on disk since
        /// LastRead and no unsaved edits exist. A null or empty path makes GetLastWriteTime throw,
        /// and the empty catch turns that into "no reload"; a missing file reports a fixed early
        /// time instead of throwing, so it never counts as newer.
        /// </summary>
        public override void Compute()
        {
            bool reloadSourceFromFile = false;
            try
            {
                if (File.GetLastWriteTime(SourceFilePath) > LastRead)
                {
                    if (FileDirty.Value)
                    {
                        // In-memory text is newer than disk; re-reading would silently drop
                        // the user's unsaved edits, so don't disk-wins here.
                        Log.Warning("{0}: \"{1}\" has changed on disk, but the program has unsaved changes - keeping the in-memory text.", Name, SourceFilePath);
                    }
                    else
                        reloadSourceFromFile = true;
                }
            }
            catch { }

            if (Dirty.Value || reloadSourceFromFile)
                DoUpdate(reloadSourceFromFile, false, false, false);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);

            elmt.SetAttributeValue("SourceFilePath", SourceFilePath);
            elmt.SetAttributeValue("SourceType", SourceType.ToString());
            // LastRead is written in the invariant round-trip format, which AsDateTime reads the
            // same under every culture.
            elmt.SetAttributeValue("LastRead", LastRead.ToString("o", System.Globalization.CultureInfo.InvariantCulture));

            // Lines are joined with CR LF inside CDATA, and the XML constructor splits them back.
            if (SourceLines != null)
                elmt.Add(new XElement("SourceCode", new XCData(String.Join("\r\n", SourceLines))));

            return elmt;
        }

        /// <summary>
        /// Re-reads or re-parses this program synchronously, given that the CAMSetup has already been updated.
        /// </summary>
        public void DoUpdate(bool reloadSourceFromFile, bool updateRenderData, bool updateSimulation, bool disablePrevious)
        {
            // Cancels any pending asynchronous unit first, so it cannot apply stale results after
            // this update.
            ClearWorkUnit();

            CAMSetup setup = GetAncestor<CAMSetup>();
            // Without a CAMSetup ancestor nothing is parsed and Dirty stays as it was.
            if (setup == null)
                return;

            // Parsing starts from the tool centre point that the active controller computes for
            // the setup's initial joint configuration.
            Frame froot = Project.Machine.ActiveController.GetGlobalTCP(setup.InitialJointConfig);
            var workUnit = new ProgramImportWorkUnit(Project.Viewport)
            {
                Operation = this,
                CAMGroup = CAMGroup,
                Code = SourceLines,
                FilePath = SourceFilePath,
                Project = Project,
                Machine = Project.Machine,
                SourceType = SourceType,
                StartPosition = froot.Root,
                ReloadSourceFromFile = reloadSourceFromFile,
                UpdateRenderData = updateRenderData,
                UpdateSimulation = updateSimulation,
                DisablePreviousFeatures = disablePrevious
            };
            workUnit.DoWork();
            // After a file parse, Code holds the file's lines and this assignment raises Dirty and
            // FileDirty; after a parse of the in-memory lines, Code is the same array and the
            // setter does nothing. The flags are therefore reset only after this line, since the
            // reverse order would leave a freshly read program marked as edited.
            SourceLines = workUnit.Code;

            if (workUnit.ParsedFromFile)
            {
                LastRead = DateTime.Now;
                FileDirty.Value = false;
            }
            // Cleared last, because the SourceLines setter above may have set it.
            Dirty.Value = false;
            UpdateCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the file by overwriting the existing file on disk.
        /// If no file exists, prompts to save.
        /// </summary>
        /// <returns></returns>
        public bool SaveFile()
        {
            try
            {
                // A program with no path, or whose file no longer exists, goes through the Save As
                // dialog instead.
                if (string.IsNullOrEmpty(SourceFilePath) || !File.Exists(SourceFilePath))
                    return SaveFileAs(false);

                // The time is taken before writing, so LastRead is not later than the file's new
                // write time.
                var saveStarted = DateTime.Now;
                File.WriteAllLines(SourceFilePath, SourceLines);
                FileDirty.Value = false;
                LastRead = saveStarted;
                return true;
            }
            catch (Exception ex)
            {
                // Failures are rethrown wrapped, with the original kept as the inner exception.
                throw new Exception("Failed to save file: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the file with Save As dialog
        /// </summary>
        /// <returns></returns>
        public bool SaveFileAs(bool copy)
        {
            // With copy true, the lines are written to the chosen file but the operation keeps its
            // path, FileDirty and LastRead, so the written file is a detached copy. The method
            // returns false only when the dialog is not confirmed.
            try
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = Resources.Resources.sNcFileFilter
                };

                // Set initial filter based on source type (LST = 3, CLData = 1)
                if (SourceType == SourceType.CLData)
                    dialog.FilterIndex = 1;
                else if (SourceType == SourceType.LST)
                    dialog.FilterIndex = 3; // Siemens program

                // Prefills name and folder from the current path; a malformed path or a missing
                // folder just leaves the dialog without them.
                if (!string.IsNullOrEmpty(m_FilePath))
                {
                    try
                    {
                        dialog.FileName = Path.GetFileName(m_FilePath);
                        var initialDirectory = Path.GetDirectoryName(m_FilePath);
                        if (!string.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
                            dialog.InitialDirectory = initialDirectory;
                    }
                    catch
                    {
                    }
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var saveStarted = DateTime.Now;
                    File.WriteAllLines(dialog.FileName, SourceLines);
                    if (!copy)
                    {
                        // Assigning the new path re-derives SourceType from its extension and
                        // marks the operation dirty, so saving under another extension changes how
                        // the next Compute parses the lines.
                        SourceFilePath = dialog.FileName;
                        FileDirty.Value = false;
                        LastRead = saveStarted;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to save file: " + ex.Message, ex);
            }
            return false;
        }

        /// <summary>
        /// Saves the file if in memory file does not match stored content
        /// </summary>
        /// <returns>true if the file is saved, otherwise false</returns>
        public bool SaveFileIfDirty()
        {
            // Returns false only on Cancel, or when SaveFile returns false; No returns true
            // without writing and leaves FileDirty set.
            if (!FileDirty.Value)
                return true;

            var result = MessageBox.Show(
                "Save changes in NC program?",
                "Save changes",
                MessageBoxButtons.YesNoCancel);

            if (result == DialogResult.Cancel)
                return false;

            if (result == DialogResult.No)
                return true;

            return SaveFile();
        }

        /// <summary>
        /// Starts an asynchronous update of this program
        /// </summary>
        /// <param name="reloadSourceFromFile">If true, source code is re-read from file</param>
        /// <param name="updateRenderData">If true, update the render data (ModelFeature)</param>
        /// <param name="updateSimulation">If true, perform the simulation update</param>
        /// <param name="disablePrevious">If true, all previous operations from the setup are disabled</param>
        public void StartUpdateWorkUnit(bool reloadSourceFromFile, bool updateRenderData, bool updateSimulation, bool disablePrevious)
        {
            // Returns at once; the results are applied in M_WorkUnit_OnWorkEnded when the unit
            // completes.
            StartWorkUnit(reloadSourceFromFile, updateRenderData, updateSimulation, disablePrevious);
        }

        /// <summary>
        /// Internal method for updating this program from a different thread.
        /// </summary>
        internal void DoUpdate(Machine mch)
        {
            // Unlike the public overload, this one always reloads from the file, uses the given
            // machine, and runs without a Project or viewport, so no render or simulation update
            // happens. A missing file marks the status as an error, and the in-memory lines are
            // parsed instead.
            ClearWorkUnit();

            CAMSetup setup = GetAncestor<CAMSetup>();
            if (setup == null)
                return;

            Frame froot = mch.ActiveController.GetGlobalTCP(setup.InitialJointConfig);
            
            var workUnit = new ProgramImportWorkUnit(null)
            {
                Operation = this,
                CAMGroup = CAMGroup,
                Code = SourceLines,
                FilePath = SourceFilePath,
                Project = null,
                Machine = mch,
                SourceType = SourceType,
                StartPosition = froot.Root,
                ReloadSourceFromFile = true,
                UpdateRenderData = false,
                UpdateSimulation = false,
                DisablePreviousFeatures = false
            };
            workUnit.DoWork();
            // Same flag order as in the public DoUpdate: this assignment may raise FileDirty,
            // which is cleared afterwards only for a file parse.
            SourceLines = workUnit.Code;

            if (workUnit.ParsedFromFile)
            {
                LastRead = DateTime.Now;
                FileDirty.Value = false;
            }
            Dirty.Value = false;
            UpdateCompleted?.Invoke(this, EventArgs.Empty);
        }

        private void ClearWorkUnit()
        {
            // Cancels and drops the pending unit; its later OnWorkEnded no longer matches
            // m_WorkUnit and is ignored.
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            // Only the unit still held in m_WorkUnit is applied, so a unit that was cancelled, or
            // replaced by a newer start, cannot overwrite newer results.
            if (e.WorkUnit == m_WorkUnit)
            {
                // Results are applied only on completion; a cancelled or failed unit is just
                // released, leaving Dirty set.
                if (m_WorkUnit.State == WorkUnitState.Completed)
                {
                    SourceLines = m_WorkUnit.Code;
                    if (m_WorkUnit.ParsedFromFile)
                    {
                        LastRead = DateTime.Now;
                        FileDirty.Value = false;
                    }
                    Dirty.Value = false;
                    UpdateCompleted?.Invoke(this, EventArgs.Empty);
                    Project.StateManager.Rebuild(Project);
                }
                m_WorkUnit = null;
            }
        }

        private void StartWorkUnit(bool reloadSourceFromFile, bool updateRenderData, bool updateSimulation, bool disablePrevious)
        {
            ClearWorkUnit();

            CAMSetup setup = GetAncestor<CAMSetup>();
            if (setup == null)
                return;

            Frame froot = Project.Machine.ActiveController.GetGlobalTCP(setup.InitialJointConfig);
            
            m_WorkUnit = new ProgramImportWorkUnit(Project.Viewport)
            {
                Operation = this,
                CAMGroup = CAMGroup,
                Code = SourceLines,
                FilePath = SourceFilePath,
                Project = Project,
                Machine = Project.Machine,
                SourceType = SourceType,
                StartPosition = froot.Root,
                ReloadSourceFromFile = reloadSourceFromFile,
                UpdateRenderData = updateRenderData,
                UpdateSimulation = updateSimulation,
            DisablePreviousFeatures = disablePrevious
            };
            // Subscribing before StartAsync ensures that the end of a unit finishing quickly is
            // not missed.
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
            m_WorkUnit.StartAsync();
        }


        #endregion

        /// <summary>
        /// Matched case-insensitively against the end of the path by SupportsCIPWrite.
        /// </summary>
        private static readonly string[] s_SiemensExtensions = { ".lst", ".mpf", ".spf" };

        /// <summary>
        /// Structural, ordinal comparison: the same array, or two nulls, match; null against an
        /// empty array does not, and neither do lines that differ only in case. Example:
        /// {"G1","G2"} and a new array {"G1","G2"} match, so the SourceLines setter leaves the
        /// flags alone.
        /// </summary>
        private static bool SameLines(string[] a, string[] b)
        {
            if (a == b)
                return true;
            if (a == null || b == null || a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (!string.Equals(a[i], b[i], StringComparison.Ordinal))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the extension case-insensitively: .txt and .cld give CLData, .nc gives Fanuc, and
        /// anything else, including .mpf or no path, gives LST. Each step goes through the
        /// SourceType setter, which marks Dirty whenever the type changes.
        /// </summary>
        private void UpdateSourceType()
        {
            // Default to the historic behavior (Siemens) unless the file extension indicates otherwise.
            SourceType = SourceType.LST;
            if (string.IsNullOrEmpty(m_FilePath))
                return;

            if (m_FilePath.EndsWith(".txt", StringComparison.InvariantCultureIgnoreCase) ||
                m_FilePath.EndsWith(".cld", StringComparison.InvariantCultureIgnoreCase))
            {
                SourceType = SourceType.CLData;
                return;
            }

            if (m_FilePath.EndsWith(".nc", StringComparison.InvariantCultureIgnoreCase))
            {
                SourceType = SourceType.Fanuc;
            }
        }

        
    }

    /// <summary>
    /// Simple worker thread for parsing an NC program.
    /// </summary>
    class ProgramImportWorkUnit : AWorkUnitEx
    {
        #region Constructors
        /// <summary>
        /// The model is null for the internal DoUpdate, which has no viewport.
        /// </summary>
        public ProgramImportWorkUnit(DocumentModel model) : base(model)
        {
        }
        #endregion

        #region Properties
        public CAMGroup CAMGroup { get; set; }

        public string[] Code { get; set; }

        public bool DisablePreviousFeatures { get; set; }

        public string FilePath { get; set; }

        public Machine Machine { get; set; }

        public ProgramImportOperation Operation { get; set; }

        /// <summary>
        /// True only when the file was found and parsed; the callers use it to stamp LastRead and
        /// clear FileDirty.
        /// </summary>
        public bool ParsedFromFile { get; private set; }

        public Project Project { get; set; }

        public bool ReloadSourceFromFile { get; set; }

        public SourceType SourceType { get; set; }

        public Point3D StartPosition { get; set; }

        public bool UpdateRenderData { get; set; }

        public bool UpdateSimulation { get; set; }
        #endregion

        #region Methods - Protected
        /// <summary>
        /// Parses into CAMGroup from the file when ReloadSourceFromFile is set and the file exists,
        /// taking Code from what the parser read; otherwise it parses Code as given. A reload
        /// requested for a missing file sets the operation's status to error and still parses the
        /// in-memory lines. Needs Operation to have a CAMSetup ancestor, which every shown caller
        /// checks before creating the unit.
        /// </summary>
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            Stopwatch sw = new Stopwatch();
            try
            {
                sw.Start();
                JointConfiguration jcData = Operation.GetAncestor<CAMSetup>().InitialJointConfig;
                ParsedFromFile = false;
                if (ReloadSourceFromFile)
                {
                    if (File.Exists(FilePath))
                    {
                        ParserBase.ParseFile(CAMGroup, SourceType, FilePath, Machine, StartPosition, jcData,
                            d => UpdateProgress(d, 100.0, "Parsing", worker), out var newCode);
                        Code = newCode;
                        ParsedFromFile = true;
                    }
                    else
                    {
                        Operation.Status.Status = FeatureStatusEnum.Error;
                        Operation.Status.Message = "File \"" + FilePath + "\" not found.";
                    }
                }

                if (!ParsedFromFile)
                    ParserBase.ParseCode(CAMGroup, SourceType, Code, Machine, StartPosition, jcData, d => UpdateProgress(d, 100.0, "Parsing", worker));

                // Moves the progress to full even if the parser's last report was lower.
                UpdateProgressTo100("Parsing", worker);

            }
            catch
            {
                throw;
            }
            finally
            {
                sw.Stop();
            }
        }

        /// <summary>
        /// Set once a setup update has been requested; later WorkComplete calls then return at
        /// once, so the update is not requested twice.
        /// </summary>
        private bool m_StartedSetupUpdate = false;
        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            if (m_StartedSetupUpdate)
                return;

            CAMSetup setup = null;
            try
            {
                Stopwatch sw = new Stopwatch();
                // Disabling takes precedence: when it is requested, the simulation refresh below
                // does not run.
                if (DisablePreviousFeatures)
                {
                    setup = Operation.GetAncestor<CAMSetup>();
                    if (setup != null)
                    {
                        // Auto update is suspended while the Active flags change, and resumed
                        // before one explicit update request.
                        setup.SuspendAutoUpdate = true;
                        List<AFeature> features = setup.Features.ToList();
                        // CAM features before this operation are switched off, and modificators
                        // are switched off at every index except this operation's. Example: [A
                        // cam, M1 mod, this, M2 mod, B cam] gives iOp 2 and turns off A, M1 and
                        // M2, while B stays active. If the operation is not in the list, iOp is
                        // -1, so no CAM feature is touched but every modificator is.
                        int iOp = features.IndexOf(Operation);
                        for (int i = 0; i < features.Count; i++)
                        {
                            if (i < iOp)
                            {
                                ACAMFeature camFeat = features[i] as ACAMFeature;
                                if (camFeat != null)
                                    camFeat.Active.Value = false;
                            }
                            if (i != iOp)
                            {
                                var modBase = features[i] as Modificators.ModificatorBase;
                                if (modBase != null)
                                    modBase.Active.Value = false;
                            }
                        }
                        setup.SuspendAutoUpdate = false;

                        try
                        {
                            // A failed request is swallowed and leaves m_StartedSetupUpdate false.
                            setup.Project.UpdateService.RequestUpdate(setup);
                            m_StartedSetupUpdate = true;
                        }
                        catch { }
                    }
                }
                else if (UpdateSimulation)
                {
                    // Project is null for the internal DoUpdate, which skips this refresh.
                    if (this.Project != null)
                    {
                        // Order: recompute the move solutions, reset the animation, put the
                        // machine in the setup's initial joints, update its model, then regenerate
                        // and redraw the viewport.
                        this.Project.MoveSolutions.SetMoves(this.Project.CAMDefinition, this.Project.Controller);
                        sw.Start();
                        this.Project.Animation.Reset();
                        Operation.GetAncestor<CAMSetup>().InitialJointConfig.Apply();
                        this.Project.Machine.ModelFeature.Update();
                        sw.Stop();
                        Log.Debug("Animation update and reset took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                        sw.Restart();
                        this.Project.Viewport.Entities.Regen();
                        sw.Stop();
                        Log.Debug("Regen took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                        this.Project.Viewport.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged at debug level and are not passed on to the caller.
                Log.Debug(ex, "Exception in ProgramImportWorkUnit.WorkComplete: " + ex.Message);
            }
            finally
            {
                try
                {
                    // The setup is still suspended here only if the loop above threw before
                    // resuming it; auto update is then restored and one setup update requested, so
                    // the setup is not left suspended.
                    if (setup != null && setup.SuspendAutoUpdate)
                    {
                        setup.SuspendAutoUpdate = false;
                        setup.Project.UpdateService.RequestUpdate(setup);
                        m_StartedSetupUpdate = true;
                    }
                }
                catch { }
            }
        }
        #endregion
    }
}
