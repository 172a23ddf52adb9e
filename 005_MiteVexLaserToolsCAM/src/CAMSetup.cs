/*
 * Holds one CAM setup as a feature: it ties a Job to a project and keeps per-setup state on top of
 * the project's shared parts, clamps and machines. That state covers part and clamp attachments
 * and visibility, the controller chosen for each controlled component, the initial joint
 * configuration, the work area, post-processor output settings and connection-move settings. CAM
 * features added to the setup are parented to the Job, and a change of their Active flag requests
 * a project update when auto-update is on. Project collection events keep the clamp and controller
 * maps in step, and UpdateConnectionMoves inserts connection paths between the Job's groups. The
 * setup is written to and read from XElement, accepts older single-frame layouts, and can be
 * duplicated, with features cloned through their copy constructors.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Operations;

namespace MiteVex.LaserTools.CAM
{
    /// <summary>
    /// CAM setup with joint positions, work area and NC-Program output target.
    /// </summary>
    public class CAMSetup : AFeature, ICommandResult
    {
        /// <summary>
        /// The joint name is kept apart from the resolved joint so it survives a machine on which
        /// the joint cannot be found; ConvertToXElement writes this name, not the joint.
        /// </summary>
        private string m_ConnectionMoveJointName;
        private Kinematics.Joint m_ConnectionMoveJoint;
        private bool m_UpdateRequested;
        private bool m_Disposed;
        /// <summary>
        /// Set only through the Project property, whose setter moves the event subscriptions from
        /// the old project to the new one.
        /// </summary>
        private Project m_Project;
        private Part m_ActivePart;

        /// <summary>
        /// CAMGroups realizing the connection moves (empty when unset).
        /// </summary>
        private List<CAMGroup> m_ConnectionMoveGroups = new List<CAMGroup>();

        /// <summary>
        /// Per-setup attachment of each part and each clamp to a parent frame provider with a
        /// relative frame; Activate applies them, so two setups can place the same part
        /// differently.
        /// </summary>
        private AttachmentDictionary m_PartAttachments = new AttachmentDictionary();
        private AttachmentDictionary m_ClampAttachments = new AttachmentDictionary();
        /// <summary>
        /// Visibility per part and per clamp for this setup; parts and clamps seen for the first
        /// time are entered as visible.
        /// </summary>
        private Dictionary<Part, bool> m_PartVisibility = new Dictionary<Part, bool>();
        private Dictionary<Clamp, bool> m_ClampVisibility = new Dictionary<Clamp, bool>();
        /// <summary>
        /// Controller chosen in this setup for each controlled component; it starts from each
        /// component's current active controller.
        /// </summary>
        private Dictionary<AControlledComponent, MachineController> m_ControllerDictionary = new Dictionary<AControlledComponent, MachineController>();

        /// <summary>
        /// Gets or sets the feed rate used for connection moves.
        /// </summary>
        public double ConnectionMovesFeed { get; set; } = 1000;

        /// <summary>
        /// Force connection moves as rapids (G0)?
        /// </summary>
        public bool ConnectionMovesRapid { get; set; } = true;

        /// <summary>
        /// Retract to the maximum radius during connection moves?
        /// </summary>
        public bool ConnectionMovesRetractToMaxRadius { get; set; }

        /// <summary>
        /// Machine joint used for connection moves.
        /// Resolved from <see cref="m_ConnectionMoveJointName"/> when the
        /// machine is known; null falls back to a linear move.
        /// </summary>
        public Kinematics.Joint ConnectionMoveJoint {
            get { return m_ConnectionMoveJoint; }
            // Assigning null clears the stored name as well, so a later save writes no joint.
            set { m_ConnectionMoveJoint = value; m_ConnectionMoveJointName = value?.Name; }
        }

        /// <summary>
        /// Creates a CAM Setup.
        /// </summary>
        /// <param name="n">The name of the setup.</param>
        /// <param name="project">The project.</param>
        public CAMSetup(string n, Project project) : base(n, project.Doc, new FixedFeatureEntityCollection())
        {
            CommandTypeName = "MiteVex.LaserTools.MachineSimulation.Commands.EditCAMSetupCommand";
            // Project is set first: its setter subscribes the clamp and controlled-component
            // events, and UpdateClampAndPartFrames below enumerates Project.Parts and
            // Project.Clamps.
            Project = project;
            // The Job must exist before InitialJointConfig is set, because that property stores
            // its value in the Job.
            Job = new JobBase(n, project);
            WorkArea = new WorkArea();
            m_ControllerDictionary = project.ControlledComponents.ToDictionary(cc => cc, cc => cc.ActiveController);
            ActiveController = project.Machine.ActiveController;
            // Snapshot of the machine's joint values at creation; Activate applies it again later.
            InitialJointConfig = project.Machine.ActiveController.GetCurrentConfiguration();

            // Feature events are wired before any features arrive, so each added CAM feature gets
            // the Job as parent and its Active change is watched.
            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;
            Features.FeaturesReplaced += Features_FeaturesReplaced;
            this.NameChanged += CAMSetup_NameChanged;

            // Gives every part and clamp of the project an attachment and marks all operations
            // dirty.
            UpdateClampAndPartFrames();
        }

        /// <summary>
        /// Creates a CAM Setup that duplicates another setup.
        /// </summary>
        /// <param name="other">The setup to duplicate.</param>
        /// <param name="partOffset">Offset applied to parts/clamps.</param>
        public CAMSetup(CAMSetup other, double partOffset = 0)
            : base(other.Name + DuplicatePostfix, other.Project.Doc, new FixedFeatureEntityCollection())
        {
            CommandTypeName = other.CommandTypeName;
            Project = other.Project;
            // The duplicate keeps the work-area subtype, so a multi-volume area stays
            // multi-volume.
            if (other.WorkArea is MultiVolumeWorkArea mv)
                WorkArea = new MultiVolumeWorkArea(mv);
            else
                WorkArea = new WorkArea(other.WorkArea);

            // The duplicate gets a fresh Job under its own name rather than a copy of the other
            // Job; DuplicateFeatures then fills it with copied features.
            Job = new JobBase(Name, Project);
            InitialJointConfig = new JointConfiguration(other.InitialJointConfig);
            // Replaces the map that the Project setter built from the project's current
            // controllers with a copy of the other setup's map, so per-setup controller choices
            // carry over.
            m_ControllerDictionary = other.m_ControllerDictionary.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            ActiveController = other.ActiveController;
            GlobalFrame = other.GlobalFrame;

            // Visibility maps are copied, so changing the duplicate leaves the original as it is.
            m_PartVisibility = other.m_PartVisibility.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            m_PartAttachments = new AttachmentDictionary(other.m_PartAttachments);
            m_ClampAttachments = new AttachmentDictionary(other.m_ClampAttachments);
            m_ClampVisibility = other.m_ClampVisibility.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            // Going through the ActivePart setter attaches the new Job to the copied active part.
            ActivePart = other.ActivePart;

            // Subscribed before DuplicateFeatures, so the copied CAM features are parented to this
            // setup's Job as they are added.
            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;
            Features.FeaturesReplaced += Features_FeaturesReplaced;
            this.NameChanged += CAMSetup_NameChanged;

            DuplicateFeatures(other);
        }

        /// <summary>
        /// Appended to the source name for a duplicate, e.g. "Setup1" becomes "Setup1_".
        /// </summary>
        private static readonly string DuplicatePostfix = "_";

        /// <summary>
        /// Gets the project of this setup.
        /// </summary>
        public Project Project {
            get { return m_Project; }
            private set {
                // Assigning the same project again does nothing, which keeps subscriptions from
                // being added twice.
                if (m_Project == value) return;
                // Unsubscribes while Project still returns the old project; RegisterProjectEvents
                // after the swap subscribes the new one, and for null it returns at once.
                UnregisterProjectEvents();
                m_Project = value;
                // Rebuilt from the new project's controlled components with their current active
                // controllers, which drops controller choices made for the old project.
                if (m_Project != null)
                    m_ControllerDictionary = new Dictionary<AControlledComponent, MachineController>(
                        m_Project.ControlledComponents.ToDictionary(cc => cc, cc => cc.ActiveController));
                RegisterProjectEvents();
            }
        }

        /// <summary>
        /// True then the CAM Setup doesn't attempt to update itself automatically.
        /// </summary>
        public bool SuspendAutoUpdate { get; set; }

        /// <summary>
        /// Gets the job associated with the CAM setup.
        /// </summary>
        public JobBase Job { get; private set; }

        /// <summary>
        /// Gets or sets the initial joint configuration.
        /// </summary>
        public JointConfiguration InitialJointConfig {
            // Delegates to the Job, so reading or writing this needs a Job to exist.
            get { return Job.InitialJointConfig; }
            set { Job.InitialJointConfig = value;}
        }

        /// <summary>
        /// Gets or sets the work area.
        /// </summary>
        public WorkArea WorkArea { get; set; }
        /// <summary>
        /// Gets or sets the NC-Program output path.
        /// </summary>
        public string NCProgramOutputPath { get; set; }

        /// <summary>
        /// Gets or sets the PostProcessor for the NC-Program output.
        /// </summary>
        public string PostProcessorName { get; set; }
        /// <summary>
        /// Gets or sets the PostProcessor data; can be null.
        /// </summary>
        public XElement PostProcessorData { get; set; }

        /// <summary>
        /// Gets the active controller.
        /// </summary>
        public MachineController ActiveController { get; private set; }

        /// <summary>
        /// Gets or sets the active part.
        /// </summary>
        public Part ActivePart {
            get => m_ActivePart;
            set {
                if(m_ActivePart == value) return;
                m_ActivePart = value;
                // The Job's attachment follows the active part and is reset to a new default
                // relative frame, so toolpaths move with that part.
                Job.Attachment.AttachTo(m_ActivePart);
                Job.Attachment.SetRelativeFrame(new Frame(), true);
            }
        }

        /// <summary>
        /// Gets the part attachments.
        /// </summary>
        public AttachmentDictionary PartAttachments {
            // Returns the live dictionary, so changes made through it act on this setup directly.
            get { return m_PartAttachments; }
        }

        /// <summary>
        /// Gets the part visibility.
        /// </summary>
        public Dictionary<Part, bool> PartVisibility {
            get { return m_PartVisibility; }
        }

        /// <summary>
        /// Gets the clamp attachments.
        /// </summary>
        public AttachmentDictionary ClampAttachments {
            get { return m_ClampAttachments; }
        }

        /// <summary>
        /// Gets the clamp visibility.
        /// </summary>
        public Dictionary<Clamp, bool> ClampVisibility {
            get { return m_ClampVisibility; }
        }

        /// <summary>
        /// Activates the CAM setup.
        /// </summary>
        public void Activate()
        {
            // Parts and clamps are placed first, then the initial joint configuration is applied,
            // and only when the project has a machine.
            m_PartAttachments.Apply();
            m_ClampAttachments.Apply();
            if (InitialJointConfig != null && Project.Machine != null)
            {
                InitialJointConfig.Apply();
            }
        }

        /// <summary>
        /// Compute the CAM setup.
        /// </summary>
        public override void Compute()
        {
         
        }

        /// <summary>
        /// Sets the active controller on the CAM setup.
        /// </summary>
        /// <param name="comp"> Component to change the controller for. </param>
        /// <param name="ctrl">Controller to use for the setup.</param>
        public void SetActiveController(AControlledComponent comp, MachineController ctrl)
        {
            // A null component or controller is ignored and changes nothing.
            if (comp == null || ctrl == null)
                return;
            m_ControllerDictionary[comp] = ctrl;
            // Only a Machine component also changes ActiveController; other components only update
            // their map entry.
            if(comp is Machine)
                ActiveController = ctrl;
        }

        /// <summary>
        /// Updates all parts regarding restrictions and transparency.
        /// </summary>
        public void UpdateClampAndPartFrames()
        {
            // Ensure that missing frames will be added
            foreach (var part in Project.Parts)
            {
                // Adds default attachments for parts and clamps new to the project; existing
                // attachments keep their frames, and entries for parts no longer in the project
                // are not removed here.
                if (!m_PartAttachments.ContainsKey(part))
                    m_PartAttachments.Add(part);
            }

            foreach (var clamp in Project.Clamps)
            {
                if (!m_ClampAttachments.ContainsKey(clamp))
                    m_ClampAttachments.Add(clamp);

            }
            // Recomputes the attachments after parts and clamps may have moved or been added.
            m_PartAttachments.Update();
            m_ClampAttachments.Update();
            // Request recreation of the NC code for all Operations
            foreach (var opStep in Features.OfType<AOperation>())
            {
                // Every operation is marked dirty, because placement changes make the NC code
                // generated earlier out of date.
                opStep.Dirty.Value = true;
            }
        }

        /// <summary>
        /// Puts back into the Job the CAMGroup of every active feature that suppresses its
        /// own output.
        /// </summary>
        internal void RestoreSuppressedGroups()
        {
            // Without a Job, which is the case after Dispose, there is nothing to restore.
            if (Job == null) return;
            foreach (var f in Features.OfType<ACAMFeature>())
            {
                // A group is inserted only for an active, output-suppressing feature that has a
                // group not yet in the Job, so calling this twice inserts nothing twice.
                if (f.OutputSuppressed && f.Active && f.CAMGroup != null && !Job.Contains(f.CAMGroup))
                    f.InsertCAMGroup();
            }
        }

        /// <summary>
        /// Removes the CAMGroup from the Job for every feature that suppresses its own
        /// output. Unlike <see cref="RestoreSuppressedGroups"/> this ignores whether the
        /// feature is active.
        /// </summary>
        internal void EvictSuppressedGroups()
        {
            if (Job == null) return;
            foreach (var f in Features.OfType<ACAMFeature>())
            {
                // Job.Remove is called for each suppressed feature with a group, whether or not it
                // is active or still in the Job.
                if (f.OutputSuppressed && f.CAMGroup != null)
                    Job.Remove(f.CAMGroup);
            }
        }

        /// <summary>
        /// Rebuilds the connection moves of the job: the connection groups built last time are
        /// taken out, then between each two consecutive groups of the job whose moves do not meet,
        /// a connection path built with this setup's connection settings (feed, rapid, connection
        /// joint, retract to the maximum radius) is put in.
        /// </summary>
        internal void UpdateConnectionMoves()
        {
            if (Job == null) return;
            // The list can be null after Dispose; it is recreated here so the loop below has
            // something to clear.
            if (m_ConnectionMoveGroups == null)
                m_ConnectionMoveGroups = new List<CAMGroup>();
            // Connection groups from the previous run are taken out first, so they are neither
            // doubled nor counted as groups that need connecting below.
            foreach (var cg in m_ConnectionMoveGroups)
                Job.Remove(cg);
            m_ConnectionMoveGroups.Clear();

            // Only groups holding at least one move take part, so every from and to below is
            // non-null; a group with no moves is skipped over, and its neighbours are connected to
            // each other.
            var groups = Job.GetElements<CAMGroup>(false).Where(g => g.GetFirstElement<ACAMMove>(true) != null).ToList();
            var builder = new Util.ConnectionMoveBuilder(this);
            // Consecutive pairs are checked. Example: group A ends at (0,0,0) and B starts there,
            // so the distance is 0 and no connection is built; B ends at (10,0,0) and C starts at
            // (10,5,0), a distance of 5, so a connection is built and put in front of C.
            for (int i = 1; i < groups.Count; i++)
            {
                var from = groups[i - 1].GetLastElement<ACAMMove>(true);
                var to = groups[i].GetFirstElement<ACAMMove>(true);
                // Gaps under 1e-6 count as meeting, so tiny rounding gaps get no connection.
                if (from.GlobalEnd.DistanceTo(to.GlobalStart) < 1e-6)
                    continue;
                // The builder uses this setup's feed, rapid, joint and retract settings; a null or
                // empty result leaves the gap without a connection.
                var moves = builder.BuildPathConnectionFromLocalGroups(groups[i - 1], groups[i], Job.GlobalFrame);
                if (moves == null || moves.Count == 0)
                    continue;
                // Each connection is numbered by how many were built before it in this run: 0, 1,
                // 2 and so on.
                var connection = new ConnectionPath(m_ConnectionMoveGroups.Count, Project, moves);
                // IndexOf is looked up at this moment, because earlier insertions have already
                // shifted positions; the groups list itself is a snapshot and holds no
                // connections.
                Job.Insert(Job.IndexOf(groups[i]), connection);
                m_ConnectionMoveGroups.Add(connection);
            }
        }

        internal void DuplicateFeatures(CAMSetup other)
        {
            foreach (var f in other.Features)
            {
                if (f == null)
                    continue;
                try
                {
                    // Looks for a copy constructor: one whose parameters include exactly one
                    // parameter typed with the feature's own type name, compared by simple name.
                    // Features without such a constructor are skipped and nothing is logged.
                    var constr = f.GetType().GetConstructors().Where(con => con.GetParameters().Count(param => param.ParameterType.Name == f.GetType().Name) == 1).FirstOrDefault();
                    if (constr != null)
                    {
                        AFeature duplicate = null;
                        try
                        {
                            // Only the feature itself is passed, so the chosen constructor has to
                            // take that single argument; an exception from it is logged and the
                            // feature is left out.
                            duplicate = (AFeature)constr.Invoke(new object[] { f });
                        }
                        catch (Exception ex)
                        {
                            Serilog.Log.Error(ex, $"Could not construct duplicate feature {f.Name}");
                        }
                        if (duplicate != null) {
                            // Adding raises FeaturesAdded, which parents a CAM feature to this
                            // setup's Job.
                            Features.Add(duplicate);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The outer catch covers failures in the reflection lookup, so one bad feature
                    // does not stop the others from being copied.
                    Serilog.Log.Error(ex, $"Could not duplicate feature {f.Name}");
                }
            }
        }

        /// <summary>
        /// Re-resolves the serialized ConnectionMoveJoint name against a machine.
        /// Unresolvable names degrade to null (linear moves).
        /// </summary>
        internal void RebuildConnectionJoint(Machine mch)
        {
            if (!string.IsNullOrEmpty(m_ConnectionMoveJointName))
            {
                // Without a machine or active controller the dictionary is null, the joint stays
                // null and the warning below is logged.
                var dict = mch?.ActiveController?.JointDictionary;
                Kinematics.Joint joint = null;
                // An exact key match is tried first, then the qualified form: a stored "Head.B"
                // matches the joint named "B" whose model is named "Head".
                if (dict != null && !dict.TryGetValue(m_ConnectionMoveJointName, out joint))
                    joint = dict.Values.FirstOrDefault(j =>
                        (j.Model?.Name + "." + j.Name) == m_ConnectionMoveJointName);
                if (joint == null)
                    Serilog.Log.Warning("Setup {Setup}: rotary connection axis {Joint} not found on the machine; connections fall back to linear.", Name, m_ConnectionMoveJointName);
                // When the joint is not found, the stored name is kept for the next save.
                m_ConnectionMoveJoint = joint;
            }
            else
            {
                // With no stored name the property clears both the joint and the name.
                ConnectionMoveJoint = null;
            }
        }

        private void CAMFeature_ActiveChanged(object sender, EventArgs e)
        {
            // Only requests an update; the project's update service decides when to run it.
            if (Project.AutoUpdate)
                Project.UpdateService.RequestUpdate(this);
        }

        private void CAMSetup_NameChanged(object sender, NameChangedEventArgs e)
        {
            // Keeps the Job's name equal to the setup's name after a rename.
            Job.Name = Name;
        }

        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if (Job == null)
                return;
            foreach (var f in e.Features)
            {
                var camFeat = f as ACAMFeature;
                if (camFeat != null)
                {
                    // CAM features are parented to the Job and their Active change is watched;
                    // other feature types are left untouched.
                    camFeat.SetParent(Job);
                    camFeat.Active.Changed += CAMFeature_ActiveChanged;
                }
            }
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (Job == null)
                return;
            foreach (var f in e.Features)
            {
                var camFeat = f as ACAMFeature;
                if (camFeat != null)
                {
                    // Detaching and unsubscribing keeps a removed feature from triggering update
                    // requests for this setup.
                    camFeat.SetParent(null);
                    camFeat.Active.Changed -= CAMFeature_ActiveChanged;
                }
            }
        }

        private void Features_FeaturesReplaced(object sender, FeatureReplacedEventArgs e)
        {
            if (Job == null)
                return;
            // The old features are detached before the new ones are attached, so a feature present
            // in both lists ends up parented and subscribed once.
            foreach (var f in e.OldFeatures)
            {
                var camFeat = f as ACAMFeature;
                if (camFeat != null)
                {
                    camFeat.SetParent(null);
                    camFeat.Active.Changed -= CAMFeature_ActiveChanged;
                }
            }

            foreach (var f in e.NewFeatures)
            {
                var camFeat = f as ACAMFeature;
                if (camFeat != null)
                {
                    camFeat.SetParent(Job);
                    camFeat.Active.Changed += CAMFeature_ActiveChanged;
                }
            }
        }


        private void RegisterProjectEvents()
        {
            if (Project == null)
                return;
            // Clamp changes and controlled-component changes are followed so the per-setup maps
            // stay in step with the project.
            Project.Clamps.FeaturesAdded += Clamps_FeaturesAdded;
            Project.Clamps.FeaturesRemoved += Clamps_FeaturesRemoved;
            Project.Clamps.FeaturesReplaced += Clamps_FeaturesReplaced;
            Project.ControlledComponents.CollectionChanged += ControlledComponents_CollectionChanged;
        }

        private void UnregisterProjectEvents()
        {
            if (Project == null)
                return;
            Project.Clamps.FeaturesAdded -= Clamps_FeaturesAdded;
            Project.Clamps.FeaturesRemoved -= Clamps_FeaturesRemoved;
            Project.Clamps.FeaturesReplaced -= Clamps_FeaturesReplaced;
            Project.ControlledComponents.CollectionChanged -= ControlledComponents_CollectionChanged;
        }

        private void ControlledComponents_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                // Added components enter the map with their current active controller; the first
                // machine added fills ActiveController only while none is set.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (AControlledComponent acc in e.NewItems)
                    {
                        m_ControllerDictionary[acc] = acc.ActiveController;
                        if (acc is Machine && ActiveController == null)
                            ActiveController = (acc as Machine).ActiveController;
                    }
                    break;
                // If the removed component owns the setup's active controller, ActiveController
                // becomes null until another machine is added or SetActiveController is called.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (AControlledComponent acc in e.OldItems)
                    {
                        m_ControllerDictionary.Remove(acc);
                        if(acc.Controllers.ContainsValue(ActiveController))
                            ActiveController = null;
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    foreach (AControlledComponent acc in e.OldItems)
                    {
                        m_ControllerDictionary.Remove(acc);
                        if (acc.Controllers.ContainsValue(ActiveController))
                            ActiveController = null;
                    }
                    foreach (AControlledComponent acc in e.NewItems)
                    {
                        m_ControllerDictionary[acc] = acc.ActiveController;
                        if (acc is Machine && ActiveController == null)
                            ActiveController = (acc as Machine).ActiveController;
                    }
                    break;
                // After a reset the map is rebuilt from the project, which drops every per-setup
                // controller choice; the first Machine found supplies ActiveController.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    m_ControllerDictionary.Clear();
                    ActiveController = null;
                    foreach (AControlledComponent acc in Project.ControlledComponents)
                    {
                        m_ControllerDictionary[acc] = acc.ActiveController;
                        if (acc is Machine && ActiveController == null)
                            ActiveController = (acc as Machine).ActiveController;
                    }
                    break;
                // Move and any other action change no membership and are ignored.
                default:
                    break;
            }
        }

        private void Clamps_FeaturesReplaced(object sender, FeatureReplacedEventArgs e)
        {
            // Old clamps lose their attachment and visibility, and new ones are added with a
            // default attachment and shown, as in the remove and add handlers.
            foreach (var element in e.OldFeatures.OfType<Clamp>())
            {
                m_ClampAttachments.Remove(element);
                m_ClampVisibility.Remove(element);
            }

            foreach (var element in e.NewFeatures.OfType<Clamp>())
            {
                m_ClampAttachments.Add(element);
                // New clamps start visible.
                m_ClampVisibility[element] = true;
            }
        }

        private void Clamps_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            foreach (var element in e.Features.OfType<Clamp>())
            {
                m_ClampAttachments.Remove(element);
                m_ClampVisibility.Remove(element);
            }
        }

        private void Clamps_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            foreach (var element in e.Features.OfType<Clamp>())
            {
                m_ClampAttachments.Add(element);
                m_ClampVisibility[element] = true;
            }
        }

        /// <summary>
        /// Handles the part replacement regarding attachments.
        /// </summary>
        /// <param name="repl">The replacement.</param>
        public void HandlePartReplacment(PartReplacement repl)
        {
            // Defaults for when there is no old part or it has no entries: visible, and no frame,
            // so a default attachment is used.
            bool vis = true;
            Frame frame = null;
            IGlobalFrameProvider provider = null;

            if (repl.OldPart != null)
            {
                // A missing visibility entry counts as visible.
                if (!m_PartVisibility.TryGetValue(repl.OldPart, out vis))
                    vis = true;
                // Parent and relative frame are taken from the old part so the new part takes its
                // place. Example: an old part hidden at offset (5,0,0) under a fixture gives a
                // hidden new part at the same offset under the same fixture.
                m_PartAttachments.TryGetParent(repl.OldPart, out provider);
                if(!m_PartAttachments.TryGetRelativeFrame(repl.OldPart, out frame))
                    frame = null;

                // The old part's entries are removed only after its values have been read.
                m_PartVisibility.Remove(repl.OldPart);
                m_PartAttachments.Remove(repl.OldPart);
            }

            if(repl.NewPart != null)
            {
                m_PartVisibility[repl.NewPart] = vis;
                // Without a saved relative frame the new part gets a default attachment instead.
                if (frame != null)
                    m_PartAttachments.Add(repl.NewPart, frame, provider);
                else
                    m_PartAttachments.Add(repl.NewPart);
            }

            // Going through the ActivePart setter moves the Job's attachment to the new part; with
            // a null new part the active part becomes null.
            if(repl.OldPart == ActivePart)
            {
                ActivePart = repl.NewPart;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // A second Dispose call does nothing.
            if (m_Disposed) return;
            if (disposing)
            {
                // Job is disposed before the references are dropped; Project = null goes through
                // the setter, which unsubscribes the project events.
                Job?.Dispose();
                Project = null;
                Job = null;
                WorkArea = null;
                m_PartAttachments.Dispose();
                m_PartAttachments = null;
                m_PartVisibility.Clear();
                m_PartVisibility = null;
                m_ClampAttachments.Dispose();
                m_ClampAttachments = null;
                m_ClampVisibility.Clear();
                m_ClampVisibility = null;
                m_ConnectionMoveGroups?.Clear();
                m_ConnectionMoveGroups = null;
                m_ConnectionMoveJoint = null;
            }
            // The flag is set for both the disposing and the finalizer path before the base class
            // cleans up.
            m_Disposed = true;
            base.Dispose(disposing);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="CAMSetup"/> class.
        /// </summary>
        /// <param name="elmt">The element.</param>
        /// <param name="serData">The ser data.</param>
        /// <param name="camDefData">The cam definition data.</param>
        public CAMSetup(XElement elmt, FeatureSerializationContext serData, CAMDefinitionSerializationContext camDefData)
            : base(elmt, serData, new FixedFeatureEntityCollection())
        {
            CommandTypeName = "MiteVex.LaserTools.MachineSimulation.Commands.EditCAMSetupCommand";
            // Project is set before anything else so its event subscriptions and controller map
            // exist; the map is rebuilt from the file further down.
            Project = camDefData.Project;
            // The Job attribute is required: it holds the id of an already-read CAM element, which
            // must be a JobBase.
            UInt64 camElementId = UInt64.Parse(elmt.Attribute("Job").Value);
            Job = camDefData.GetCAMElement(camElementId) as JobBase;
            // The Job takes the setup's name so both agree from the start.
            Job.Name = Name;

            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;
            Features.FeaturesReplaced += Features_FeaturesReplaced;
            this.NameChanged += CAMSetup_NameChanged;

            // Only the name is stored here; RebuildConnectionJoint resolves it once the machine is
            // known.
            m_ConnectionMoveJointName = elmt.Attribute("ConnectionMoveJoint")?.Value;
            ConnectionMovesRetractToMaxRadius = elmt.Attribute("ConnectionMovesRetractToMaxRadius")?.AsBool() ?? false;
            ConnectionMovesRapid = elmt.Attribute("ConnectionMovesRapid")?.AsBool() ?? true;
            // When attributes are missing: no retract, rapid moves, and feed 10000.
            ConnectionMovesFeed = elmt.Attribute("ConnectionMovesFeed")?.AsDouble() ?? 10000;

            // Arbeitsbereich
            WorkArea = new WorkArea();
            // The RestrictWorkArea attribute does two jobs: its value enables the work area, and
            // its presence says whether WorkAreaMin and WorkAreaMax are read.
            var startAttr = elmt.Attribute("RestrictWorkArea");
            WorkArea.Enabled = startAttr?.AsBool() ?? false;
            if (startAttr != null)
            {
                WorkArea.Min = Point3DExtensions.FromXElement(elmt.Element("WorkAreaMin"));
                WorkArea.Max = Point3DExtensions.FromXElement(elmt.Element("WorkAreaMax"));
            }

            var volumesElmt = elmt.Element("WorkAreaVolumes");
            if (volumesElmt != null)
            {
                // A volume list replaces the plain work area with a multi-volume one that copies
                // only the Enabled flag, not the Min and Max just read.
                var mv = new MultiVolumeWorkArea();
                mv.Enabled = WorkArea.Enabled;
                foreach (var volElmt in volumesElmt.Elements("Volume"))
                {
                    string name = volElmt.Attribute("Name")?.Value;
                    var vmin = Point3DExtensions.FromXElement(volElmt.Element("Min"));
                    var vmax = Point3DExtensions.FromXElement(volElmt.Element("Max"));
                    mv.AddVolume(name, vmin, vmax);
                }
                WorkArea = mv;
            }

            var controlledFeatures = serData.Features.OfType<AControlledComponent>();
            var initialElmt = elmt.Element("InitialJointCfg");
            if (initialElmt != null)
            {
                try
                {
                    // A configuration that cannot be read is ignored, leaving the one the Job
                    // already holds.
                    MachineConfigInfo config = MachineConfigInfo.FromXElement(initialElmt);
                    InitialJointConfig = config.ToDictionary(controlledFeatures);
                }
                catch { }
            }
            // Three layouts are accepted: a single PartFrame for the first part, a PartAttachments
            // list with PartVis flags, or nothing, which attaches every part to the machine's part
            // parent.
            var attElmt = elmt.Element("PartFrame");
            if (attElmt != null)
            {
                var part = serData.Features.OfType<Part>().FirstOrDefault();
                Frame relFrame = new Frame();
                try
                {
                    // A frame that cannot be parsed falls back to a new default frame.
                    relFrame = Frame.FromXElement(attElmt);
                }
                catch
                { }

                // The first part is attached to the part attach point of the first machine among
                // the features, with the relative frame read above.
                m_PartAttachments.Add(part, relFrame, controlledFeatures.OfType<Machine>().FirstOrDefault()?.PartAttachPoint);

            }
            else if (elmt.Element("PartAttachments") != null)
            {
                m_PartAttachments = new AttachmentDictionary(elmt.Element("PartAttachments"), serData, camDefData);
                attElmt = elmt.Element("PartVis");
                // Parts and flags are paired by position and the shorter list wins. Example: three
                // parts and two flags give the third part no entry here; the fill-in loop below
                // then makes it visible.
                var parts = serData.Features.GetObjectsForList<Part>(attElmt.Attribute("Parts")?.Value).ToList();
                var vis = MiteVex.LaserTools.Core.Serialization.Util.StringToIntList(attElmt.Attribute("Vis")?.Value);
                for (int m = 0; m < parts.Count && m < vis.Count; m++)
                {
                    m_PartVisibility[parts[m]] = vis[m] != 0;
                }
            }
            else
            {
                m_PartAttachments = new AttachmentDictionary();
                m_PartVisibility = new Dictionary<Part, bool>();
                // This branch needs a CAMOperationSerializationContext; its Machine is used when
                // set, otherwise the first Machine among its features.
                var camOpSer = serData as CAMOperationSerializationContext;
                var machine = camOpSer.Machine ?? camOpSer.Features.OfType<Machine>().FirstOrDefault();
                var partParent = machine?.ActiveController?.PartParent;
                foreach (var p in serData.Features.OfType<Part>())
                {
                    m_PartVisibility.Add(p, true);
                    m_PartAttachments.Add(p, new Frame(), partParent);
                }
            }
            // Clamps use the same three layouts as parts; in the single-frame layout only the
            // first clamp is attached, to the machine's active controller's clamp parent.
            attElmt = elmt.Element("ClampFrame");
            if (attElmt != null)
            {
                var clamp = serData.Features.OfType<Clamp>().FirstOrDefault();
                if (clamp != null)
                {
                    Frame relFrame = new Frame();
                    try
                    {
                        relFrame = Frame.FromXElement(attElmt);
                    }
                    catch
                    { }

                    m_ClampAttachments.Add(clamp, relFrame, controlledFeatures.OfType<Machine>().FirstOrDefault()?.ActiveController.ClampParent);
                }
            }
            else if (elmt.Element("ClampAttachments") != null)
            {
                // Read the same way as PartAttachments, with clamps and flags paired by position.
                m_ClampAttachments = new AttachmentDictionary(elmt.Element("ClampAttachments"), serData, camDefData);
                attElmt = elmt.Element("ClampVis");
                var clamps = serData.Features.GetObjectsForList<Clamp>(attElmt.Attribute("Clamps")?.Value).ToList();
                var vis = MiteVex.LaserTools.Core.Serialization.Util.StringToIntList(attElmt.Attribute("Vis")?.Value);
                for (int m = 0; m < clamps.Count && m < vis.Count; m++)
                {
                    m_ClampVisibility[clamps[m]] = vis[m] != 0;
                }
            }
            else
            {
                m_ClampAttachments = new AttachmentDictionary();
                m_ClampVisibility = new Dictionary<Clamp, bool>();
                var camOpSer = serData as CAMOperationSerializationContext;
                var machine = camOpSer.Machine ?? camOpSer.Features.OfType<Machine>().FirstOrDefault();
                // Every clamp gets a new default frame under this parent and is shown.
                var clampParent = machine?.ActiveController?.ClampParent;
                foreach (var c in serData.Features.OfType<Clamp>())
                {
                    m_ClampVisibility.Add(c, true);
                    m_ClampAttachments.Add(c, new Frame(), clampParent);
                }
            }

            // Add missing attachments
            foreach (var part in serData.Features.OfType<Part>())
            {
                // Whatever layout was read, every part and clamp in the file ends up with an
                // attachment and a visibility entry, visible by default.
                if (!m_PartAttachments.ContainsKey(part))
                    m_PartAttachments.Add(part);
                if (!m_PartVisibility.ContainsKey(part))
                    m_PartVisibility[part] = true;
            }
            foreach (var clamp in serData.Features.OfType<Clamp>())
            {
                if (!m_ClampAttachments.ContainsKey(clamp))
                    m_ClampAttachments.Add(clamp);
                if (!m_ClampVisibility.ContainsKey(clamp))
                    m_ClampVisibility[clamp] = true;
            }

            // Sonstiges
            NCProgramOutputPath = elmt.Attribute("NCProgramOutputPath")?.Value;
            PostProcessorName = elmt.Attribute("PostProcessorName")?.Value;
            var postElm = elmt.Element("PostProcessorData");
            if (postElm != null)
                PostProcessorData = postElm.Elements().First();


            // If the stored active part cannot be resolved, the first part becomes active; the
            // setter attaches the Job to it.
            ActivePart = serData.Features[elmt.Attribute("ActivePart")] as Part;
            if(ActivePart == null)
                ActivePart = serData.Features.OfType<Part>().FirstOrDefault();

            // The map built by the Project setter is discarded so the file's choices take its
            // place.
            m_ControllerDictionary = new Dictionary<AControlledComponent, MachineController>();
            XElement contElmt = elmt.Element("ControllerDictionary");
            if(contElmt != null)
            {
                foreach (var item in contElmt.Elements())
                {
                    var comp = serData.Features[item.Attribute("Component")] as AControlledComponent;
                    if(comp != null)
                    {
                        // A controller name the component does not have falls back to the
                        // component's current active controller.
                        var name = item.Attribute("Controller").Value;
                        if (comp.Controllers.TryGetValue(name, out MachineController ctrl))
                        {
                            m_ControllerDictionary[comp] = ctrl;
                        }
                        else
                        {
                            m_ControllerDictionary[comp] = comp.ActiveController;
                        }

                    }
                }
            }
            var mch = serData.Features.OfType<Machine>().FirstOrDefault();
            var controllerName = elmt.Attribute("ActiveController");
            // An ActiveController attribute naming a controller of the first machine wins and is
            // also written into the map for that machine.
            if (controllerName != null && mch != null && mch.Controllers.TryGetValue(controllerName.Value, out MachineController mc))
            {
                ActiveController = mc;
                m_ControllerDictionary[mch] = mc;
            }
            else if (mch != null)
            {
                // ConvertToXElement writes no ActiveController attribute, so for files it wrote
                // the machine's ControllerDictionary entry decides, and the machine's own active
                // controller is used only without one.
                ActiveController = mch?.ActiveController;
                if(m_ControllerDictionary.TryGetValue(mch, out MachineController contr))
                {
                    ActiveController = contr;
                }
                else
                {
                    m_ControllerDictionary[mch] = mch?.ActiveController;
                }
            }

            // Components not in the file get their current active controller, so every controlled
            // component has an entry.
            foreach (var comp in serData.Features.OfType<AControlledComponent>())
            {
                if (!m_ControllerDictionary.ContainsKey(comp))
                {
                    m_ControllerDictionary.Add(comp, comp.ActiveController);
                }
            }
        }

        /// <summary>
        /// Converts the <see cref="CAMSetup"/> to XElement.
        /// </summary>
        /// <param name="ctx">Serialization context.</param>
        /// <returns>Representing XElement.</returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CAM operation context supplies the CAM definition ids needed for the Job and
            // the connection groups.
            if (!(ctx is CAMOperationSerializationContext camCtx))
            {
                throw new ArgumentException("wrong serialization context");
            }
            var camDefCtx = camCtx.CAMDefinitionData;
            XElement elStep = base.ConvertToXElement(ctx);
            // The Job is written as its CAM definition id, which the reading constructor looks up
            // again.
            elStep.SetAttributeValue("Job", camCtx.CAMDefinitionData[Job]);

            // Connection moves
            elStep.SetAttributeValue("ConnectionMoveJoint", m_ConnectionMoveJointName);
            // The stored joint name is written above even when the joint is unresolved, so it
            // survives a machine that lacks it.
            elStep.SetAttributeValue("ConnectionMovesRetractToMaxRadius", ConnectionMovesRetractToMaxRadius);
            elStep.SetAttributeValue("ConnectionMovesRapid", ConnectionMovesRapid);
            elStep.SetAttributeValue("ConnectionMovesFeed", ConnectionMovesFeed);
            // Connection groups are written as their ids joined by ";".
            elStep.SetAttributeValue("ConnectionMoves", string.Join(";", m_ConnectionMoveGroups.Select(cg => camDefCtx[cg].ToString()).ToArray()));

            // Work area
            elStep.SetAttributeValue("RestrictWorkArea", WorkArea.Enabled);
            // Min and Max are always written; the reader uses them only together with
            // RestrictWorkArea.
            elStep.Add(WorkArea.Min.ToXElement("WorkAreaMin"));
            elStep.Add(WorkArea.Max.ToXElement("WorkAreaMax"));

            // Joint configurations
            elStep.Add(new MachineConfigInfo(InitialJointConfig).ToXElement("InitialJointCfg"));

            // Attachments
            elStep.Add(m_PartAttachments.ConvertToXElement("PartAttachments", ctx, camDefCtx));
            // Attachments are written as lists, the layout the reading constructor reads through
            // its PartAttachments and ClampAttachments branches.
            elStep.Add(m_ClampAttachments.ConvertToXElement("ClampAttachments", ctx, camDefCtx));

            var partVisElmt = new XElement("PartVis");
            // A dictionary's Keys and Values enumerate in matching order, so the positions pair up
            // as the reader expects.
            partVisElmt.SetAttributeValue("Parts", ctx.Features.GetListString(m_PartVisibility.Keys));
            partVisElmt.SetAttributeValue("Vis", MiteVex.LaserTools.Core.Serialization.Util.IntListToString(m_PartVisibility.Values.Select(b => b ? 1 : 0)));
            elStep.Add(partVisElmt);

            var clampVisElmt = new XElement("ClampVis");
            clampVisElmt.SetAttributeValue("Clamps", ctx.Features.GetListString(m_ClampVisibility.Keys));
            clampVisElmt.SetAttributeValue("Vis", MiteVex.LaserTools.Core.Serialization.Util.IntListToString(m_ClampVisibility.Values.Select(b => b ? 1 : 0)));
            elStep.Add(clampVisElmt);

            // Sonstiges
            elStep.SetAttributeValue("NCProgramOutputPath", NCProgramOutputPath);
            elStep.SetAttributeValue("PostProcessorName", PostProcessorName);
            if (PostProcessorData != null)
            {
                var postElmt = new XElement("PostProcessorData");
                postElmt.Add(PostProcessorData);
                elStep.Add(postElmt);
            }
            // The active part is written as the feature reference the reading constructor resolves
            // through serData.Features.
            elStep.SetAttributeValue("ActivePart", ctx.Features[ActivePart]);
            var contElmt = new XElement("ControllerDictionary");

            foreach (var item in m_ControllerDictionary)
            {
                var el = new XElement("Entry");
                // Each entry stores the component reference and the controller's name; the reader
                // matches that name against the component's controllers.
                el.SetAttributeValue("Component", ctx.Features[item.Key]);
                el.SetAttributeValue("Controller", item.Value.Name);
                contElmt.Add(el);
            }
            elStep.Add(contElmt);

            var mv = WorkArea as MultiVolumeWorkArea;
            // Volumes are written only for a multi-volume area with at least one volume, so on
            // reading a plain work area is created otherwise.
            if (mv != null && mv.VolumeCount > 0)
            {
                var volumesElmt = new XElement("WorkAreaVolumes");
                foreach (var vol in mv.Volumes)
                {
                    var volElmt = new XElement("Volume");
                    // An unnamed volume gets no Name attribute and is read back with a null name.
                    if (vol.Name != null) volElmt.SetAttributeValue("Name", vol.Name);
                    volElmt.Add(vol.Min.ToXElement("Min"));
                    volElmt.Add(vol.Max.ToXElement("Max"));
                    volumesElmt.Add(volElmt);
                }
                elStep.Add(volumesElmt);
            }

            return elStep;
        }
    }
}
