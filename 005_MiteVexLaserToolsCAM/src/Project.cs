/*
 * Central CAM model bound to one viewport document. It owns the CAM definition, the setups, the
 * collections of parts, clamps, tools, holders, blanks, origins and reference frames, and the
 * machine held in ControlledComponents. The constructor wires these together in a set order: it
 * reuses a CAM definition found in the document, makes sure a machine exists, subscribes to
 * collection events and finally runs UpdateSimulation. The active setup, origin and controller are
 * tracked here and raise change events; switching the controller reinitialises machine links and
 * reruns the simulation. Collision data is rebuilt on demand into a CollisionMonitor, and Dispose
 * releases the owned objects and clears the references.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Interfaces;
using Serilog;
using AFeature = MiteVex.LaserTools.Core.Features.AFeature;

namespace MiteVex.LaserTools.CAM
{
    public partial class Project : IDisposable, IDataModelWithViewport
    {
        /// <summary>
        /// Backing field of CAMDefinition. It is assigned only in that property's setter, so event
        /// subscriptions and the attach-point link follow it.
        /// </summary>
        private CAMDefinition m_CAMDef;
        /// <summary>
        /// Backing field of ActiveCAMSetup.
        /// </summary>
        private CAMSetup m_ActiveSetup;
        /// <summary>
        /// Backing field of ActiveOrigin; its FrameChanged event is subscribed for as long as it is
        /// active.
        /// </summary>
        private Origin m_ActiveOrigin;

        /// <summary>
        /// Uses "CAM Definition" as the name when a new definition has to be created.
        /// </summary>
        public Project(DocumentModel viewportLayout) : this(viewportLayout, "CAM Definition") { }

        /// <summary>
        /// When true, changing the active setup syncs the machine controller, and reinitialisation
        /// and simulation updates re-solve moves.
        /// </summary>
        public bool AutoSolve { get; set; } = true;
        public AxisFlipLimitSettings AxisFlipLimits { get; private set; } = new AxisFlipLimitSettings();
        /// <summary>
        /// Starts true, then the constructor sets it from the CAM settings' automatic operation
        /// update flag.
        /// </summary>
        public bool AutoUpdate { get; set; } = true;

        public Project(DocumentModel viewportLayout, string camDefName)
        {
            // Created first, because Machine is looked up in this collection and several later
            // steps read Machine.
            ControlledComponents = new ObservableCollection<AControlledComponent>();
            Controller = new ProjectController(this);

            UIContext = viewportLayout.UIContext;
            // The solver collection uses the viewport's UI synchronisation context.
            MoveSolutions = new SolutionCollection();
            MoveSolutions.EventContext = viewportLayout.UIContext;

            Viewport = viewportLayout;
            Doc = Viewport.Doc;

            // Settings must exist before the definition is created or reused below, because both
            // paths read CAMSettings.
            Settings = new MiteVex.LaserTools.Settings.Settings(viewportLayout.Settings);
            AutoUpdate = CAMSettings.AutoUpdateOperations;

            // A definition already in the document is reused instead of a second one being
            // created.
            var existingJob = Doc.Features.GetFeatures<CAMDefinition>(true).FirstOrDefault();
            if (existingJob == null)
            {
                CreateCAMDefinition(camDefName);
            }
            else
            {
                CAMDefinition = existingJob;
                CAMDefinition.DisplaySettings = CAMSettings.ToolpathSettings;
            }

            // Collections are created after the definition is set. At that point
            // ControlledComponents is still empty, so RebuildCAMDefinitionLink in the setter
            // returned early.
            CAMSetups = new CAMSetupCollection(this);
            ReferenceFrames = new ReferenceFrameCollection(this);
            Origins = new OriginCollection(this);
            Tools = new ToolCollection(this);
            ToolHolders = new ToolHolderCollection(this);
            Clamps = new ClampCollection(this);
            Blanks = new BlankCollection(this);
            Parts = new PartCollection(this);

            RenderManager = new RenderManager(this);
            ProjectSettings = new ProjectSettings(this);

            Animation = new MachineAnimation(this);
            Animation.UIContext = UIContext;

            RapidRate = 833.3333333333334;

            StateManager = new StateManager();

            // Components already in the document are added before the handler is subscribed, so
            // the handler does not run for each one. The machine is handled once, just below.
            foreach (var item in Doc.Features.GetFeatures<AControlledComponent>(true))
            {
                ControlledComponents.Add(item);
            }
            ControlledComponents.CollectionChanged += ControlledComponents_CollectionChanged;

            // Installs an empty machine when the document holds none, so Machine is non-null even
            // before a real machine is loaded; a machine already in the document is set up as an
            // added one is.
            if (Machine == null) LoadEmptyMachine();
            else ControlledComponents_CollectionChanged(ControlledComponents, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Add, Machine));

            // Feature events are subscribed only after the machine is in place.
            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;

            // Routes CAM errors, collision errors and axis flip warnings from the document's error
            // manager to handlers bound to this project.
            Doc.ErrorManager.RegisterErrorHandler(typeof(CAMError), new CAMErrorHandler(this));
            Doc.ErrorManager.RegisterErrorHandler(typeof(CollisionError), new CollisionErrorHandler(this));
            Doc.ErrorManager.RegisterErrorHandler(typeof(AxisFlipWarning), new AxisFlipWarningHandler(this));

            // A default setup is always added and made active. This runs the ActiveCAMSetup
            // setter, which activates it and, with AutoSolve on, syncs the controller.
            CAMSetups.Add(new CAMSetup("Setup", this));
            ActiveCAMSetup = CAMSetups.FirstOrDefault();

            MoveSolutions.SolutionComplete += M_Solution_SolutionComplete;

            // Created before the part handlers are subscribed, because HandlePartReplacment may
            // request updates through it.
            UpdateService = new UpdateService(this);

            Parts.FeaturesReplaced += Parts_FeatureReplaced;
            Parts.FeaturesAdded += Parts_FeaturesAdded;
            Parts.FeaturesRemoved += Parts_FeaturesRemoved;

            Clamps.FeaturesReplaced += Clamps_FeaturesReplaced;
            Clamps.FeaturesAdded += Clamps_FeaturesAdded;
            Clamps.FeaturesRemoved += Clamps_FeaturesRemoved;

            Tools.FeaturesAdded += Tools_FeaturesAdded;
            Tools.FeaturesRemoved += Tools_FeaturesRemoved;

            // The final step; it returns at once if there is no machine or active controller.
            UpdateSimulation();
        }

        #region Properties

        public MachineAnimation Animation { get; private set; }

        public BlankCollection Blanks { get; private set; }

        /// <summary>
        /// Assigning the same instance does nothing. Otherwise handlers move from the old
        /// definition to the new one, and the new one is attached to the machine's part attach
        /// point.
        /// </summary>
        public CAMDefinition CAMDefinition
        {
            get { return m_CAMDef; }
            private set
            {
                if (m_CAMDef == value) return;

                UnregisterCAMDefinitionEvents();
                m_CAMDef = value;
                RebuildCAMDefinitionLink();
                RegisterCAMDefinitionEvents();
            }
        }

        public MiteVex.LaserTools.Settings.Settings Settings { get; set; }

        /// <summary>
        /// Shortcut to the CAM part of Settings.
        /// </summary>
        public MiteVex.LaserTools.Settings.CAMSettings CAMSettings
        {
            get { return Settings.CAMSettings; }
        }

        public CAMSetupCollection CAMSetups { get; private set; }

        public ClampCollection Clamps { get; private set; }

        /// <summary>
        /// Null until BuildCollisionData or SetCollisionMonitorAfterLoad sets it, and again after
        /// DestroyCollisionData; CheckForCollision does nothing while it is null.
        /// </summary>
        public CollisionMonitor CollisionMonitor { get; set; }

        /// <summary>
        /// Null when no file path is set.
        /// </summary>
        public string Dir
        {
            get
            {
                if (FilePath == null) return null;
                return Path.GetDirectoryName(FilePath);
            }
        }

        public DocumentWrapper Doc { get; private set; }

        /// <summary>
        /// Null once Doc has been cleared by Dispose.
        /// </summary>
        public FeatureCollection<AFeature> Features
        {
            get { return Doc?.Features; }
        }

        public string FilePath { get; set; }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// The first Machine among the controlled components, or null. LoadMachine and
        /// LoadEmptyMachine remove any machine before adding theirs.
        /// </summary>
        public Kinematics.Machine Machine
        {
            get { return ControlledComponents.OfType<Kinematics.Machine>().FirstOrDefault(); }
        }

        public ObservableCollection<AControlledComponent> ControlledComponents { get; }

        public ProjectController Controller { get; }

        public SolutionCollection MoveSolutions { get; private set; }

        public OriginCollection Origins { get; private set; }

        public PartCollection Parts { get; private set; }

        /// <summary>
        /// When false, CheckForCollision only clears highlights. It defaults to false.
        /// </summary>
        public bool PerformCollisionDetection { get; set; }

        public ProjectSettings ProjectSettings { get; protected set; }

        public double RapidRate { get; set; }

        public ReferenceFrameCollection ReferenceFrames { get; private set; }

        public StateManager StateManager { get; protected set; }

        public ToolHolderCollection ToolHolders { get; private set; }

        public ToolCollection Tools { get; private set; }

        public SynchronizationContext UIContext { get; set; }

        public DocumentModel Viewport { get; }

        public RenderManager RenderManager { get; }

        /// <summary>
        /// While true, UpdateSimulation returns at once, and ActivateMachineController leaves move
        /// solving to ReinitialiseMachine.
        /// </summary>
        internal bool SuspendSimulationUpdate { get; set; }

        public UpdateService UpdateService { get; }

        #endregion

        #region Project selected CAM setup

        /// <summary>
        /// The setter stores the setup, syncs the machine controller when AutoSolve is on,
        /// activates the setup, then raises ActiveSetupChanged. Setting null skips activation but
        /// still raises the event.
        /// </summary>
        public CAMSetup ActiveCAMSetup
        {
            get { return m_ActiveSetup; }
            set
            {
                if (m_ActiveSetup != value)
                {
                    m_ActiveSetup = value;

                    if (AutoSolve)
                        SyncMachineControllerToActiveSetup();

                    m_ActiveSetup?.Activate();

                    ActiveSetupChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler ActiveSetupChanged;

        #endregion


        #region Project selected origin

        /// <summary>
        /// Setting the same origin still refreshes the origin symbol. A different origin moves the
        /// FrameChanged subscription over and raises ActiveOriginChanged.
        /// </summary>
        public Origin ActiveOrigin
        {
            get { return m_ActiveOrigin; }
            set
            {
                bool activeOriginStateChanged = m_ActiveOrigin != value;

                if (!activeOriginStateChanged)
                {
                    UpdateOriginSymbol();
                    return;
                }

                // Clear old events:

                UnregisterOriginEvents();
                m_ActiveOrigin = value;

                UpdateOriginSymbol();

                // Register new events:

                RegisterOriginEvents();

                ActiveOriginChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void RegisterOriginEvents()
        {
            if (m_ActiveOrigin == null) { return; }

            m_ActiveOrigin.FrameChanged += M_ActiveOrigin_FrameChanged;
        }

        /// <summary>
        /// Keeps the viewport's origin symbol following the active origin when its frame moves.
        /// </summary>
        private void M_ActiveOrigin_FrameChanged(object sender, EventArgs e)
        {
            UpdateOriginSymbol();
        }

        private void UnregisterOriginEvents()
        {
            if (m_ActiveOrigin == null) { return; }

            m_ActiveOrigin.FrameChanged -= M_ActiveOrigin_FrameChanged;
        }

        /// <summary>
        /// Shows the identity transform when there is no active origin, and the origin's global
        /// frame otherwise. Any exception while updating the symbol is ignored.
        /// </summary>
        private void UpdateOriginSymbol()
        {
            if (m_ActiveOrigin == null)
            {
                try
                {
                    Viewport.ActiveViewport.OriginSymbol.Transformation = new devDept.Geometry.Transformation(1.0);
                }
                catch
                {
                }
            }
            else
                try
                {
                    Viewport.ActiveViewport.OriginSymbol.Transformation = m_ActiveOrigin.GlobalFrame.GetTransform();
                }
                catch
                {
                }
        }

        public event EventHandler ActiveOriginChanged;

        /// <summary>
        /// Applies a state's stored definition frame and translation to the state's active origin,
        /// each only when the origin allows it, then makes that origin active.
        /// </summary>
        internal void UpdateOrigin(States.State state)
        {
            Origin origin = Origins[state.ActiveOrigin];

            if (origin.AllowRedefine && state.OriginDefinitions.Contains(state.ActiveOrigin))
                origin.DefinitionFrame = state.OriginDefinitions[state.ActiveOrigin];

            if (origin.AllowTransform && state.OriginTranslations.Contains(state.ActiveOrigin))
                origin.AdditionalTransform = state.ActiveOriginTranslation;

            ActiveOrigin = origin;
        }

        #endregion

        #region Machine Controller

        /// <summary>Fired when the machine has changed.</summary>
        public event EventHandler MachineChanged;

        /// <summary>The fired when the active machine controller has changed.</summary>
        public event EventHandler MachineControllerChanged;

        /// <summary>Raised after a toolpath has been recomputed (geometry re-generated).</summary>
        public event EventHandler ToolpathUpdated;

        /// <summary>
        /// Raises ToolpathUpdated so listeners can react to re-generated toolpath geometry.
        /// </summary>
        internal void NotifyToolpathRecomputed()
        {
            ToolpathUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Activates a tool holder or removes the current one if null is passed.</summary>
        /// <param name="th"></param>
        public void ActivateHolder(ToolHolder th)
        {
            // Only the chosen holder stays visible; null hides them all. The machine's holder is
            // reassigned only when it differs, then the viewport is regenerated and redrawn.
            foreach (ToolHolder h in ToolHolders) h.Visible = (h == th);

            if (Machine.ToolAttachment.Holder != th)
            {
                Machine.ToolAttachment.Holder = th;
            }

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>Changes the machine controller of the active machine. This also resets all machine configurations and solvers, if necessary!</summary>
        /// <param name="controllerName">The name of the controller</param>
        public void ActivateMachineController(string controllerName)
        {
            // Failures are rethrown with the controller name added, keeping the original as inner
            // exception.
            try
            {
                Machine.ActivateController(controllerName);
            }
            catch (Exception e)
            {
                throw new Exception("Failed to activate controller \"" + controllerName + "\": " + e.Message, e);
            }

            // The active setup records the new controller before the machine is reinitialised.
            ActiveCAMSetup?.SetActiveController(Machine, Machine.ActiveController);

            try
            {
                // When simulation updates are allowed, the solver step is skipped here, because
                // UpdateSimulation below re-solves the moves. Otherwise ReinitialiseMachine
                // re-solves them itself.
                bool updateSimulation = (Machine != null) && (Machine.ActiveController != null) && !SuspendSimulationUpdate;
                ReinitialiseMachine(false, updateSimulation? false : true, true, false, true, false, true);
            }
            catch (Exception e)
            {
                throw new Exception("Failed to activate controller. Link reconstruction failed: " + e.Message, e);
            }

            UpdateSimulation();

            MachineControllerChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ensures that the machine's active controller is the one the active CAM setup expects.
        /// When it differs from the machine's current one, it is activated via
        /// <see cref="ActivateMachineController"/>.
        /// No-op when nothing is mapped or the active controller already matches.
        /// </summary>
        public void SyncMachineControllerToActiveSetup()
        {
            // Does nothing without a machine, without a controller in the active setup, or when
            // that controller is already active.
            Kinematics.Machine machine = this.Machine;
            MachineController target = m_ActiveSetup?.ActiveController;
            if (machine == null || target == null || machine.ActiveController == target)
                return;

            // Resolve the machine-side name of the target controller.
            string name = machine.Controllers.FirstOrDefault(kvp => kvp.Value == target).Key;
            if (name == null)
                return;

            // Failures are logged, not thrown, so changing the active setup still completes.
            try
            {
                ActivateMachineController(name);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not activate controller \"" + name + "\" of setup \"" + m_ActiveSetup.Name + "\"");
            }
        }

        private void RegisterControllerEvents()
        {
            MachineController mc = this.Machine?.ActiveController;
            if (mc == null) return;
        }

        private void UnregisterControllerEvents()
        {
            MachineController mc = this.Machine?.ActiveController;
            if (mc == null) return;
        }
        /// <summary>Activates a tool or removes the current one if null is passed.</summary>
        /// <param name="t"></param>
        public void ActivateTool(Tool t)
        {
            // Only the chosen tool stays visible; null hides them all. The machine's tool is
            // reassigned only when it differs.
            foreach (Tool tool in Tools) tool.Visible = (tool == t);

            if (Machine.ToolAttachment.Tool != t)
            {
                Machine.ToolAttachment.Tool = t;
            }

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        #endregion

        #region Collisions

        /// <summary>
        /// Disposes any existing monitor and prepares collider geometry for machine links, parts,
        /// clamps and tools with a tolerance of 0.1. Only then is a new monitor created, after all
        /// of that geometry is prepared.
        /// </summary>
        public void BuildCollisionData()
        {
            if (CollisionMonitor != null) CollisionMonitor.Dispose();
            CollisionMonitor = null;

            double tolerance = 0.1;

            if (Machine.ModelFeature != null)
            {
                foreach (Link link in Machine.ModelFeature.Model.RootLink.BreadthFirstLinks())
                {
                    if (link.ColliderBodies == null) continue;
                    foreach (Entity e in link.ColliderBodies)
                    {
                        // Breps already in RegenAndCompile mode are skipped. CompileOnly breps are
                        // regenerated first, and every other brep is then compiled for the
                        // viewport.
                        if (e is Brep brep && brep.RegenMode != regenType.RegenAndCompile)
                        {
                            if (brep.RegenMode == regenType.CompileOnly)
                                brep.Regen(new RegenParams(tolerance, null));
                            brep.Compile(new CompileParams(Viewport));
                        }
                    }
                }
            }

            // Parts, clamps, tools:
            foreach (Part part in Parts) 
            {
                part.Entities.Regen(tolerance, Viewport);
            }
            foreach (Clamp clamp in Clamps) clamp.Entities.Regen(tolerance, Viewport);
            foreach (Tool tool in Tools) tool.Entities.Regen(tolerance, Viewport);

            CollisionMonitor = new CollisionMonitor(this);
        }

        /// <summary>
        /// Returns false with an empty list when there is no monitor; with detection off it only
        /// clears highlights. A pair where neither collider maps to a feature is dropped, and a
        /// pair with one feature keeps null in the other slot.
        /// </summary>
        public bool CheckForCollision(bool machineSelf, bool machineWithParts, bool partsWithParts, out List<AFeature[]> intersectingFeatures, bool dbgPrint = false)
        {
            bool collisionDetected = false;
            intersectingFeatures = new List<AFeature[]>();

            if (CollisionMonitor == null) return collisionDetected;

            if (PerformCollisionDetection)
            {
                Stopwatch sw = null;
                if (dbgPrint)
                {
                    sw = new Stopwatch();
                    sw.Start();
                }

                // Reset visuals of all features
                ResetCollisionVisuals();

                // Check & track all colliders
                var collisions = CollisionMonitor.CheckForCollision();
                // Any colliding pair counts, even when neither collider maps to a feature.
                collisionDetected = collisions.Count > 0;

                // Set visuals for colliding features
                UpdateCollisionVisuals(collisions);

                // Convert collisions to features
                foreach (var col in collisions)
                {
                    AFeature f1 = GetColliderAsFeature(col.Item1);
                    AFeature f2 = GetColliderAsFeature(col.Item2);
                    if (f1 != null || f2 != null) intersectingFeatures.Add(new AFeature[] { f1, f2 });
                }
                if (dbgPrint)
                {
                    sw.Stop();
                    Log.Debug("Collision check took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
                }
            }
            else
            {
                ResetCollisionVisuals();
            }

            return collisionDetected;
        }

        /// <summary>
        /// With waitForGC, runs a full collection, waits for finalizers, then collects again, so
        /// memory held by the monitor is reclaimed at once.
        /// </summary>
        public void DestroyCollisionData(bool waitForGC = false)
        {
            if (CollisionMonitor != null)
            {
                CollisionMonitor.Dispose();
                CollisionMonitor = null;
                if (waitForGC)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Disposes the current monitor only when a different one replaces it, so passing the same
        /// instance keeps it alive.
        /// </summary>
        internal void SetCollisionMonitorAfterLoad(CollisionMonitor newMon)
        {
            if (CollisionMonitor != null && newMon != CollisionMonitor)
                DestroyCollisionData(false);

            CollisionMonitor = newMon;
        }
        #endregion

        #region Other

        /// <summary>Loads an NC program by importing the roots into a new operation.</summary>
        /// <param name="path"></param>
        /// <param name="disablePrevious">If true, all features in the active setup will be disabled first</param>
        /// <returns>The new operation</returns>
        public ProgramImportOperation LoadProgram(string path, bool disablePrevious)
        {
            // Adds a new import operation to the active setup, or to the first setup when none is
            // active. Auto updates are suspended while the features change.
            CAMSetup setup = null;
            try
            {
                ProgramImportOperation o = new ProgramImportOperation("Import " + Path.GetFileName(path), this);
                o.SourceFilePath = path;

                setup = this.ActiveCAMSetup;
                if (setup == null) setup = CAMSetups.First();
                setup.SuspendAutoUpdate = true;

                if (disablePrevious)
                {
                    // Existing operations and modificators are deactivated, not removed.
                    foreach (AFeature tmp in setup.Features)
                    {
                        if (tmp is AOperation) ((AOperation)tmp).Active.Value = false;
                        if (tmp is ModificatorBase) ((ModificatorBase)tmp).Active.Value = false;
                    }
                }
                setup.Features.Add(o);
                return o;
            }
            catch (Exception e)
            {
                throw new Exception("Could not open NC file.", e);
            }
            finally
            {
                // Runs even when adding failed: auto updates are resumed and an update is
                // requested before the wrapped exception propagates.
                if (setup != null)
                {
                    setup.SuspendAutoUpdate = false;
                    UpdateService.RequestUpdate(setup);
                }
            }
        }

        /// <summary>Reassigns all contours by name of the operation. The source operation can define these contours. 
        /// Assigns multiple operations from a specific operation appended in the operations list.</summary>
        /// <param name="targetIdent">The operation name.</param>
        /// <param name="sourceOperation">The source operation to read the contours from. If null, the first operation found that
        /// match the targetIdent will evaluated and the target's contours replaced with its own contours.</param>
        /// <param name="followingOpsOnly">If true, the target must follow the source otherwise no update is performed.</param>
        public void ReassignAllContours(string targetIdent, ContourOperation sourceOperation = null, bool followingOpsOnly = true)
        {
            // With a source, its contours are copied once. When followingOpsOnly is set, only
            // operations after the source in setup order are updated. Without a source, the first
            // matching ContourOperation supplies the copies, and every match, including that first
            // one, receives them. Example: operations [X, S, X] with source S update only the
            // second X.
            try
            {
                List<Contour> contours = null;
                if (sourceOperation != null) { contours = sourceOperation.Contours.ConvertAll(cont => cont.Copy()); }

                bool foundSource = (sourceOperation == null);
                foreach (var execEl in this.CAMSetups)
                {
                    // Any setup job missing from the definition is appended as the loop reaches
                    // it.
                    if (!this.CAMSetups.Project.CAMDefinition.Contains(execEl.Job)) this.CAMSetups.Project.CAMDefinition.Add(execEl.Job);
                    foreach (var op in execEl.Features)
                    {
                        if (followingOpsOnly && !foundSource && (op == sourceOperation)) { foundSource = true; continue; }
                        if (followingOpsOnly && !foundSource) { continue; }
                        // Names are compared case-insensitively.
                        if (!(String.Compare(op.Name, targetIdent, true) == 0)) { continue; }
                        ContourOperation dvOp = op as ContourOperation;
                        if (dvOp == null || dvOp.Contours == null) { continue; }

                        if (sourceOperation == null && contours == null) { contours = dvOp.Contours.ConvertAll(cont => cont.Copy()); }
                        var lst = dvOp.Contours;
                        // An empty set of copied contours leaves the target's contours unchanged.
                        if (contours != null && contours.Count > 0) { lst.Clear(); lst.AddRange(contours); }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Warning(e, "Could reassign all contours");
            }
        }

        public void RemoveMachine()
        {
            LoadEmptyMachine();
        }

        /// <summary>
        /// Replaces any machine with an empty one; both changes raise CollectionChanged, so the
        /// machine state is rebuilt.
        /// </summary>
        internal void LoadEmptyMachine()
        {
            ControlledComponents.Remove(cc => cc is Kinematics.Machine);
            ControlledComponents.Add(Kinematics.Machine.EmptyMachine(this));
        }

        internal void RebuildCollections()
        {
            // Rebuilds each feature collection in turn; the setups come last.
            Parts.Rebuild();
            Clamps.Rebuild();
            Blanks.Rebuild();
            Tools.Rebuild();
            ToolHolders.Rebuild();
            CAMSetups.Rebuild();
        }

        public void UpdateSimulation()
        {
            // Skips when there is no machine or active controller, or when updates are suspended.
            if (!((Machine != null) && (Machine.ActiveController != null) && !SuspendSimulationUpdate)) return;

            try
            {
                // Rebuilds the states, resets the animation keyframes, re-solves moves when
                // AutoSolve is on, applies the active setup's initial joint configuration, then
                // refreshes the model and rendering.
                StateManager.Rebuild(this);

                _ = Animation.CurrentAnimationTime;

                Animation.Keyframes.Reset(); 

                if(AutoSolve) MoveSolutions.SetMoves(CAMDefinition, Controller);
                ActiveCAMSetup?.InitialJointConfig.Apply();

                Machine?.ModelFeature?.Update();

                RenderManager.UpdateRenderEntities();
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown in a message box instead of being thrown.
                Log.Warning(ex, "UpdateSimulation failed");
                XtraMessageBox.Show("UpdateSimulation failed", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        internal void CheckAxisLimits()
        {
        }

        #endregion

        #region Disposing

        /// <summary>
        /// Runs once. With disposing set, it drops event listeners and disposes owned objects; the
        /// controlled components are disposed last. It then always clears the references.
        /// ActiveCAMSetup, ActiveOrigin and CAMDefinition are cleared through their setters, which
        /// also unregister their handlers.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    ActiveSetupChanged = null;
                    ToolpathUpdated = null;
                    Animation?.Dispose();
                    CAMDefinition.Dispose();
                    UpdateService.Shutdown();
                    CAMNodeUpdateService.Shutdown(this);
                    UnregisterOriginEvents();
                    UnregisterCAMDefinitionEvents();
                    CollisionMonitor?.Dispose();
                    MoveSolutions.Dispose();
                    StateManager.Dispose();
                    ReferenceFrames.Dispose();
                    Blanks.Dispose();
                    Origins.Dispose();
                    Parts.Dispose();
                    Tools?.Dispose();
                    Features.Dispose();
                    CAMSetups.Dispose();
                    foreach (AControlledComponent comp in ControlledComponents)
                    {
                        comp.Dispose();
                    }
                }

                ActiveCAMSetup = null;
                ActiveOrigin = null;
                Animation = null;
                AxisFlipLimits = null;
                Blanks = null;
                CAMDefinition = null;
                Settings = null;
                CAMSetups = null;
                Clamps = null;
                CollisionMonitor = null;
                MachineChanged = null;
                MoveSolutions = null;
                Origins = null;
                Parts = null;
                ProjectSettings = null;
                ReferenceFrames = null;
                StateManager = null;
                ActiveOrigin = null;
                Doc = null;
                IsDisposed = true;
            }
        }

        /// <summary>
        /// Disposes managed resources and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
