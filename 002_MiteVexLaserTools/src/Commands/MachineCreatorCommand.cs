using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.SideControls;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Entities = devDept.Eyeshot.Entities;
using Geometry = devDept.Geometry;


namespace MiteVex.LaserTools.Commands
{
    public class MachineCreatorCommand : ACommand
    {
        /// <summary>
        /// Colors used to distinguish different jointes visually
        /// </summary>
        private static readonly Color[] JointColors = new Color[]
        {
            Color.Red,
            Color.Green,
            Color.Blue
        };

        /// <summary>
        /// Joint currently being redefined by selection
        /// </summary>
        private JointInfo m_AxisSelectJoint;

        /// <summary>
        /// Machine definition being created
        /// </summary>
        private MachineDefinition m_Definition;

        /// <summary>
        /// Flag for automatically hiding bodies that are part of joint axes
        /// </summary>
        private bool m_AutoHideAxisBodies;

        /// <summary>
        /// Map from entity to body selection items
        /// </summary>
        private Dictionary<Entities.Brep, SelectedItem> m_BodiesToItems;

        /// <summary>
        /// Size factor of origin symbols that are referencing joint frames
        /// </summary>
        private int m_FrameScale;

        /// <summary>
        /// Main highlight set for all bodies in the scene
        /// </summary>
        private HighlightSet m_BodySet;

        /// <summary>
        /// Map that holds body highlight sets for each defined joint axis
        /// </summary>
        private Dictionary<JointInfo, HighlightSet> m_JointsToHighlightSets;

        /// <summary>
        /// Map that holds origin symbols that are representing that frame of each joint
        /// </summary>
        private Dictionary<JointInfo, OriginSymbol> m_JointsToFrameRefs;

        /// <summary>
        /// Map that holds origin symbols that are representing the frame of each origin (besides the root origin)
        /// </summary>
        private Dictionary<OriginInfo, OriginSymbol> m_OriginsToFrameRefs;

        /// <summary>
        /// Create new instance
        /// </summary>
        public MachineCreatorCommand() 
            : base(true, true, false, "Machine definition", typeof(MachineCreatorCommand).FullName)
        {
            // Use a custom UI control
            UIProvider = new UserControlBaseUICommand()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideMachineCreator)
            };
        }


        #region Events

        /// <summary>
        /// Raised when the selected bodies changed
        /// </summary>
        public event EventHandler SelectedBodiesChanged;

        #endregion


        #region Properties

        /// <summary>
        /// All bodies in scene
        /// </summary>
        public List<Entities.Brep> AllBodies { get; private set; }

        /// <summary>
        /// Get or set flag for automatically hiding bodies that are part of joint axes
        /// </summary>
        public bool AutoHideAxisBodies
        {
            get
            {
                return m_AutoHideAxisBodies;
            }
            set
            {
                // Skips the viewport regeneration when nothing changes.
                if (value == m_AutoHideAxisBodies)
                    return;
                m_AutoHideAxisBodies = value;
                // Visibility is inverted: hiding axis bodies means making the joint highlight sets
                // invisible.
                foreach (var pair in m_JointsToHighlightSets)
                    pair.Value.Visible = !value;
                Viewport.Entities.Regen();
            }
        }

        /// <summary>
        /// Get or set the machien definition currently being edited
        /// </summary>
        public MachineDefinition Definition 
        { 
            get
            {
                return m_Definition;
            }
            set
            {
                m_Definition = value;
                // Any assignment, including the same instance, discards all highlight sets and
                // frame symbols and rebuilds them from the definition.
                RebuildUIElements();
            }
        }

        /// <summary>
        /// Get or set the size factor of origin symbols that are referencing joint frames
        /// </summary>
        public int FrameScale 
        {
            get
            {
                return m_FrameScale;
            }
            set
            {
                m_FrameScale = value;
                // Only joint symbols are resized here. Origin symbols pick up the new size when
                // UpdateOriginFrames runs.
                foreach (var pair in m_JointsToFrameRefs)
                    AddOrUpdateJointFrame(pair.Key);
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Get currently selected bodies
        /// </summary>
        public List<Entities.Brep> SelectedBodies { get; private set; }

        /// <summary>
        /// Get or set if the frames of joints should be visible
        /// </summary>
        public bool ShowJointFrames
        {
            get
            {
                // With no frames, this reports visible, so the first frame added by AddAxis or
                // AddChain is shown. Otherwise the first symbol stands for all of them; the setter
                // keeps them equal.
                if (m_JointsToFrameRefs.Count == 0)
                    return true;
                return m_JointsToFrameRefs.Values.First().Visible;
            }
            set
            {
                foreach(var pair in m_JointsToFrameRefs)
                    pair.Value.Visible = value;
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// UI control that holds the necessary side bar for this command 
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        #endregion


        #region Methods

        /// <summary>
        /// Clear body highlight for bodies that are selected
        /// </summary>
        public void ClearBodyHighlight()
        {
            // Clear viewport selection
            Viewport.SelectionMgr.ClearSelection(false, true);
        }

        /// <summary>
        /// Delete bodies from scene
        /// </summary>
        /// <param name="bodies">Bodies to delete</param>
        public void DeleteBodies(IEnumerable<Entities.Brep> bodies)
        {
            // Go through selected bodies
            foreach (var body in bodies)
            {
                // Check if body was already been deleted
                if (!AllBodies.Contains(body))
                    continue;

                // Remove body from joint definitions
                var entityName = body.EntityData?.ToString(); // body.EntityData contains name (assigned when file was imported)
                // Joints store body names, so an unnamed body was never assigned to one, and there
                // is nothing to unassign.
                if (!string.IsNullOrEmpty(entityName))
                    RemoveBodyFromAllJoints(body, entityName);

                // Finally remove from viewport and dictionaries
                Viewport.Entities.Remove(body);
                AllBodies.Remove(body);
                // This must stay after RemoveBodyFromAllJoints, which looks up the body's
                // selection item in this map.
                m_BodiesToItems.Remove(body);
            }
        }

        /// <summary>
        /// Flip axis direction for a given joint
        /// </summary>
        /// <param name="joint">Joint to flip axis for</param>
        public void FlipAxis(JointInfo joint)
        {
            // Only the axis is negated; the reference direction is kept as it was.
            joint.Axis = new VectorInfo(-joint.Axis.X, -joint.Axis.Y, -joint.Axis.Z);
            AddOrUpdateJointFrame(joint);
        }

        /// <summary>
        /// Flip reference direction for a given joint
        /// </summary>
        /// <param name="joint">Joint to flip reference direction for</param>
        public void FlipRefDir(JointInfo joint)
        {
            joint.RefDir = new VectorInfo(-joint.RefDir.X, -joint.RefDir.Y, -joint.RefDir.Z);
            AddOrUpdateJointFrame(joint);
        }

        /// <summary>
        /// Highlight bodies in scene, sync selection to any potential selection-highlight commands as well
        /// </summary>
        /// <param name="bodies">Bodies to highlight</param>
        public void HighlightBodies(IEnumerable<Entities.Brep> bodies)
        {
            // Go through bodies and add to selection
            foreach (var body in bodies)
                if (m_BodiesToItems.TryGetValue(body, out var item))
                    Viewport.SelectionMgr.AddToSelection(item, false, true);
        }

        /// <summary>
        /// Renames a body to a new name
        /// </summary>
        /// <param name="b">Body to rename</param>
        /// <param name="newName">New body name</param>
        public void RenameBody(Entities.Brep b, string newName)
        {
            // Rename body by replacing entity data
            b.EntityData = newName;
        }

        /// <summary>
        /// Start redefining joint axis
        /// </summary>
        /// <param name="joint">Joint</param>
        public void SelectAxis(JointInfo joint)
        {
            StartAxisSelection(joint);
        }

        /// <summary>
        /// Start redefining joint center
        /// </summary>
        /// <param name="joint">Joint</param>
        public void SelectCenter(JointInfo joint)
        {
            StartCenterSelection(joint);
        }

        /// <summary>
        /// Start redefining joint reference direction
        /// </summary>
        /// <param name="joint">Joint</param>
        public void SelectRefDir(JointInfo joint)
        {
            StartRefDirSelection(joint);
        }

        /// <summary>
        /// Move geometry of current machine
        /// </summary>
        /// <param name="chain">Kinematic chain of joint</param>
        /// <param name="joint">Joint to use for defining movement</param>
        /// <param name="val">Value for translation or angle of rotation</param>
        public void TransformBodies(KinematicChainInfo chain, JointInfo joint, double val)
        {
            // Create transformation matrix
            var transform = new Transformation();
            // Static joints and any other joint type leave both bodies and frames untouched.
            var jointFrame = joint.ToFrame();
            var newFrame = jointFrame.Copy();
            if (joint.Type == JointType.Rotational)
            {
                // Rotational values are in degrees: 90 becomes π/2 ≈ 1.5708 rad. The rotation
                // turns about the joint's Z axis through its root point.
                var angle = val / 180.0 * Math.PI;
                newFrame.RotateAroundZ(angle);
                transform.Rotation(angle, jointFrame.Z, jointFrame.Root);
            }
            else if (joint.Type == JointType.Transaltional)
            {
                // Translational values move along the joint's Z axis. OnStart only admits
                // millimetre documents, so the distance is in millimetres. The move is applied to
                // the current state, so repeated calls accumulate.
                newFrame.Translate(newFrame.Z * val);
                transform.Translation(newFrame.Z * val);
            }
            else
                return;

            // Transform joint and follow-up joints, adjust axes where necessary
            for (int i = chain.Joints.IndexOf(joint); i < chain.Joints.Count; i++)
            {
                // Go through highlight items in highlight set and transform if the highlight item contains an entity
                foreach (SelectedItem item in m_JointsToHighlightSets[chain.Joints[i]])
                {
                    // Bodies are transformed in place, so the document geometry itself moves, not
                    // a copy.
                    if (item.Item is Entities.Entity entity)
                        entity.TransformBy(transform);
                }

                // Transform local frame of joint to same coord system of new frame and transform it onto the newly defined joint
                var frame = jointFrame.ToLocalFrame(chain.Joints[i].ToFrame());
                frame = newFrame.ToGlobalFrame(frame);
                chain.Joints[i].Pos = new VectorInfo(frame.Root);
                chain.Joints[i].Axis = new VectorInfo(frame.Z);
                chain.Joints[i].RefDir = new VectorInfo(frame.X);
                AddOrUpdateJointFrame(chain.Joints[i]);
            }

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// A null joint becomes a rotational joint at the origin about +Z, with reference +X. A
        /// joint that already has a highlight set keeps it, along with its colour and assigned body
        /// highlights.
        /// </summary>
        internal JointInfo AddAxis(KinematicChainInfo chain, JointInfo? joint, int idx)
        {
            // Create a new default joint if a valid reference was not provided
            joint ??= new JointInfo()
            {
                Pos = new VectorInfo(),
                Axis = new VectorInfo(0, 0, 1),
                RefDir = new VectorInfo(1, 0, 0),
                Type = JointType.Rotational,
                Name = "Axis",
                Relative = false
            };

            // Add joint to definition
            chain.Joints.Insert(idx, joint);

            // Add joint to highlight set
            if (!m_JointsToHighlightSets.ContainsKey(joint))
            {
                // Joint colours start at index 1, with red reserved for roots. Position 0 is
                // green, 1 blue, 2 red, 3 green again. RebuildUIElements uses the same i + 1 rule.
                // The colour is fixed at insertion and does not change if later inserts shift the
                // joint.
                m_JointsToHighlightSets.Add(joint, new HighlightSet(Viewport)
                {
                    Color = JointColors[(idx + 1) % JointColors.Length]
                });
            }

            // Add joint frame
            AddOrUpdateJointFrame(joint).Visible = ShowJointFrames;

            // Return created joint definition
            return joint;
        }

        /// <summary>
        /// The root is static, with the same default pose as a new axis. It always gets colour
        /// index 0.
        /// </summary>
        internal KinematicChainInfo AddChain(int idx)
        {
            // Create new chain info
            var chain = new KinematicChainInfo()
            {
                Name = "Chain",
                Joints = new List<JointInfo>(),
                Root = new JointInfo()
                {
                    Pos = new VectorInfo(),
                    Axis = new VectorInfo(0, 0, 1),
                    RefDir = new VectorInfo(1, 0, 0),
                    Type = JointType.Static,
                    Name = "Root"
                }
            };

            // Add root joint highlight set
            m_JointsToHighlightSets.Add(chain.Root, new HighlightSet(Viewport)
            {
                Color = JointColors[0]
            });

            // Add at given location
            Definition.Kinematics.Insert(idx, chain);

            // Add joint frame
            AddOrUpdateJointFrame(chain.Root).Visible = ShowJointFrames;

            // Return created chain
            return chain;
        }

        /// <summary>
        /// Origins always go into the first controller definition, which OnStart creates as the
        /// only one. With no ParentJoint, the frame resolves through parentName. An empty
        /// parentName leaves the origin's own frame as its global frame.
        /// </summary>
        internal OriginInfo AddOrigin(string name, string parentName, int idx)
        {
            // Create new origin info
            var origin = new OriginInfo()
            {
                Name = name,
                AllowRedefine = true,
                AllowTransform = true,
                Index = -1,
                ParentOrigin = parentName,
                ParentJoint = null,
            };

            // Add at given location
            Definition.ControllerDefinitions.First().Origins.Insert(idx, origin);

            // Add origin frame
            AddOrUpdateOriginFrame(origin);

            // Return created origin
            return origin;
        }

        /// <summary>
        /// A body belongs to at most one joint at a time: it is unassigned everywhere before being
        /// added to the target. Bodies without a name are ignored, because joints reference bodies
        /// by name.
        /// </summary>
        internal void AssignBody(Entities.Brep body, JointInfo axis)
        {
            // Check if body has name data
            if (body.EntityData == null)
                return;

            // Get selection
            var selection = m_BodiesToItems[body];

            // Temporarily remove entity from selection such that we can reset it properly afterwards
            int currentSelectIndex = 0;
            Viewport.SelectionMgr.RemoveFromSelection(selection, false, true);

            // Get name from entity data
            var name = body.EntityData.ToString();

            // Check if reassigning
            RemoveBodyFromAllJoints(body, name);

            // Add body to joint
            AddBodyToJoint(body, name, axis);

            // Restore selection
            if (currentSelectIndex != 0)
                Viewport.SelectionMgr.AddToSelection(selection, false, true);
        }

        /// <summary>
        /// Example: if "Base" and "Base_1" are taken, this returns "Base_2". Comparison is
        /// case-sensitive, and unnamed bodies do not reserve anything. The loop ends because only
        /// finitely many names are in use.
        /// </summary>
        internal string CreateUniqueBodyName(string inputText)
        {
            // Get hashset of all names currently used, returning if inputText is not part of it
            var usedNames = new HashSet<string>();
            foreach (var body in AllBodies)
                if (body.EntityData != null)
                    usedNames.Add(body.EntityData.ToString());
            if (!usedNames.Contains(inputText))
                return inputText;

            // Attach number until a unique identifier is found
            var counter = 1;
            while (true)
            {
                var fullName = $"{inputText}_{counter}";
                if (!usedNames.Contains(fullName))
                    return fullName;
                counter++;
            }
        }

        /// <summary>
        /// Produces "&lt;Chain&gt;.&lt;Joint&gt;" identifiers in the format GetGlobalFrame parses
        /// for ParentJoint. Roots are always listed as "Root", whatever the root joint's Name is.
        /// The order is per chain, root then joints, which matches GetJointFrames.
        /// </summary>
        internal List<string> GetFullJointNames()
        {
            List<string> names = new List<string>();
            foreach (var chain in m_Definition.Kinematics)
            {
                // Add root joint with identifier for chain
                names.Add(chain.Name + ".Root");

                // Add remaining joints with identifier for chain
                foreach (var axis in chain.Joints)
                    names.Add(chain.Name + "." + axis.Name);
            }
            return names;
        }

        /// <summary>
        /// Get the origin frame in the global coordinate system
        /// </summary>
        internal Frame GetGlobalFrame(OriginInfo org)
        {
            // This is the origin's own frame, with its additional transform applied inside its
            // definition frame, before any parent is applied.
            var localFrame = org.DefinitionFrame.ToFrame().ToGlobalFrame(org.AdditionalTransform.ToFrame());

            // Replaces default behaviour (i.e. where no parent attachment exists)
            if (string.IsNullOrEmpty(org.ParentJoint) && string.IsNullOrEmpty(org.ParentOrigin))
                return localFrame;

            // Process as parent joint
            if(!string.IsNullOrEmpty(org.ParentJoint))
            {
                // Get kinematic chain, parse '<chain>.<joint>' identifier
                var segs = org.ParentJoint.Split('.');
                // A chain or joint name containing '.' splits into more than two parts and is
                // rejected here.
                if (segs.Length != 2)
                    throw new Exception("Invalid origin definition. ParentJoint must follow format \"<Chain>.<Joint>\".");
                // With duplicate chain names, the first matching chain is used.
                var chain = m_Definition.Kinematics.FirstOrDefault(k => k.Name == segs[0]);
                if (chain == null)
                    throw new Exception("Invalid origin definition. ParentJoint uses unknown chain \"" + segs[0] + "\".");

                // Get joint, handle 'Root' explicitly
                var joint = chain.Joints.FirstOrDefault(j => j.Name == segs[1]);
                if (joint == null)
                {
                    // A regular joint named "Root" wins over the chain root. The fallback to the
                    // root is case-insensitive, so "root" also matches.
                    if (string.Compare(segs[1], "Root", true) == 0)
                        joint = chain.Root;
                    else
                        throw new Exception("Invalid origin definition. ParentJoint uses unknown joint \"" + segs[1] + "\".");
                }

                // Convert from parent joint, then to parent origin
                return joint.ToFrame().ToGlobalFrame(localFrame);
            }
            else    // Process as parent origin
            {
                var parentOrigin = m_Definition.ControllerDefinitions.First().Origins.FirstOrDefault(o => o.Name == org.ParentOrigin);
                if (parentOrigin == null)
                    return localFrame;
                // Parent origins resolve recursively, each parent's global frame placing the
                // child's local frame.
                return GetGlobalFrame(parentOrigin).ToGlobalFrame(localFrame);
            }
        }

        /// <summary>
        /// The order is per chain, root first then joints, which matches GetFullJointNames. The two
        /// lists can therefore be paired by index.
        /// </summary>
        internal List<Frame> GetJointFrames()
        {
            // Initialize list
            List<Frame> frames = new List<Frame>();

            // Go through kinematic chains and joints
            foreach (var chain in m_Definition.Kinematics)
            {
                // Convert root node to frame
                frames.Add(chain.Root.ToFrame());

                // Convert each axis to frame and add to list
                foreach (var axis in chain.Joints)
                    frames.Add(axis.ToFrame());
            }

            // Return result
            return frames;
        }

        /// <summary>
        /// Get the global frames of each origin except the excluded one
        /// </summary>
        internal List<Frame> GetOriginFrames(OriginInfo exclude)
        {
            // Go through origins in first definition
            return m_Definition.ControllerDefinitions
                .First().Origins.Where(oi => oi != exclude).Select(o => GetGlobalFrame(o)).ToList();
        }

        /// <summary>
        /// Get the name of each origin except the excluded one
        /// </summary>
        internal List<string> GetOriginNames(OriginInfo exclude)
        {
            // Go through origins in first definition
            return m_Definition.ControllerDefinitions
                .First().Origins.Where(oi => oi != exclude).Select(o => o.Name).ToList();
        }

        /// <summary>
        /// Hide origin symbol
        /// </summary>
        internal void HideOrigin(OriginInfo oi)
        {
            if (m_OriginsToFrameRefs.TryGetValue(oi, out var symbol))
                symbol.Visible = false;
        }

        /// <summary>
        /// Remove an axis from the current model
        /// </summary>
        /// <param name="axis">Axis to remove</param>
        internal bool RemoveAxis(JointInfo axis, KinematicChainInfo chain)
        {
            // Attempt to remove from chain, return if axis was not part of it
            if (!chain.Joints.Remove(axis))
                return false;

            // Remove highlight set
            if (m_JointsToHighlightSets.TryGetValue(axis, out var set))
            {
                // Clearing with true removes the highlight from the bodies before the set is
                // dropped.
                set.Clear(true);
                m_JointsToHighlightSets.Remove(axis);
            }

            // Remove frame
            DeleteJointFrame(axis, true);

            // Report success
            return true;
        }

        /// <summary>
        /// Remove a complete chain from the machine
        /// </summary>
        /// <param name="chain">Chain to remove</param>
        internal bool RemoveChain(KinematicChainInfo chain)
        {
            // Return if definition does not contain chain
            if (!Definition.Kinematics.Contains(chain))
                return false;

            // Go through axes and remove
            foreach (var axis in chain.Joints.ToList())
                if (!RemoveAxis(axis, chain))
                    return false;

            // Remove root highlight set and frame
            if (m_JointsToHighlightSets.TryGetValue(chain.Root, out var rootSet))
            {
                rootSet.Clear(true);
                m_JointsToHighlightSets.Remove(chain.Root);
            }
            DeleteJointFrame(chain.Root, true);

            // Remove joint
            Definition.Kinematics.Remove(chain);

            // Report success
            return true;
        }

        /// <summary>
        /// Remove an origin from the current model
        /// </summary>
        /// <param name="oi">Origin to remove</param>
        internal void RemoveOrigin(OriginInfo oi)
        {
            Definition.ControllerDefinitions.First().Origins.Remove(oi);
            DeleteOriginFrame(oi, true);
        }

        internal void SetSelectionMode(SelectionModes mode)
        {
            Viewport.SelectionMgr.Mode = mode;
        }

        /// <summary>
        /// Show origin symbol
        /// </summary>
        internal void ShowOrigin(OriginInfo oi)
        {
            if (m_OriginsToFrameRefs.TryGetValue(oi, out var symbol))
                symbol.Visible = true;
        }

        /// <summary>
        /// Recomputes every global frame so children follow moved parents, and applies the current
        /// FrameScale. FrameScale itself only resizes joint symbols.
        /// </summary>
        internal void UpdateOriginFrames()
        {
            // Go through each origin frame except the root origin
            foreach (var pair in m_OriginsToFrameRefs)
                AddOrUpdateOriginFrame(pair.Key);
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Add a body to a joint definition
        /// </summary>
        /// <param name="b">Body to add</param>
        /// <param name="name">Name of the body</param>
        /// <param name="joint">Joint definition to add body to</param>
        private void AddBodyToJoint(Entities.Brep b, string name, JointInfo joint)
        {
            // Membership is by name. A second body with a name already in the list adds nothing,
            // including its highlight.
            if (!joint.Bodies.Contains(name))
            {
                joint.Bodies.Add(name);
                // The joint must already have a highlight set from AddAxis, AddChain or
                // RebuildUIElements; otherwise the indexer throws.
                m_JointsToHighlightSets[joint].Add(m_BodiesToItems[b], false, true);
            }
        }

        /// <summary>
        /// Add new or update existing frame
        /// </summary>
        /// <param name="ji">Joint</param>
        /// <param name="refreshView">Flag for refreshing view</param>
        private OriginSymbol AddOrUpdateJointFrame(JointInfo ji, bool refreshView = true)
        {
            // Convert to frame
            var trans = ji.ToFrame().GetTransform();

            // Check if symbol exists
            if (!m_JointsToFrameRefs.TryGetValue(ji, out var symbol))
            {
                // The size of 1 is replaced by FrameScale just below.
                symbol = Core.Symbols.Util.CreateNewCoordinateSystem(ji.Name, trans, 1);
                Viewport.OriginManager.Add(symbol, true);
                m_JointsToFrameRefs.Add(ji, symbol);
            }

            // Update attributes
            symbol.Transformation = trans;
            symbol.Size = FrameScale;

            // Refresh
            if (refreshView)
            {
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }

            // Return symbol
            return symbol;
        }

        /// <summary>
        /// Add new or update existing frame
        /// </summary>
        /// <param name="oi">Origin</param>
        /// <param name="refreshView">Flag for refreshing view</param>
        private OriginSymbol AddOrUpdateOriginFrame(OriginInfo oi, bool refreshView = true)
        {
            // Convert to frame
            var trans = GetGlobalFrame(oi).GetTransform();

            // Check if symbol exists
            if (!m_OriginsToFrameRefs.TryGetValue(oi, out var symbol))
            {
                // GetGlobalFrame above can throw on a malformed ParentJoint. The exception then
                // propagates out of AddOrigin or UpdateOriginFrames before any symbol is added.
                symbol = Core.Symbols.Util.CreateNewCoordinateSystem(oi.Name, trans, 1);
                Viewport.OriginManager.Add(symbol, true);
                m_OriginsToFrameRefs.Add(oi, symbol);
            }

            // Update attributes
            symbol.Transformation = trans;
            symbol.Size = FrameScale;

            // Refresh
            if (refreshView)
            {
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }

            // Return symbol
            return symbol;
        }

        /// <summary>
        /// Viewport selection changed for axis-only-mode
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Axis_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            // Check if frame is not set
            if (m_AxisSelectJoint == null)
            {
                // Restart with editing entire frame instead
                StartBodySelection();
                // With no joint being edited, the command falls back to body selection.
                return;
            }

            // Set axis based on type of surface that is selected
            if (m_AxisSelectJoint.Type == JointType.Rotational || m_AxisSelectJoint.Type == JointType.Static)
            {
                // Cast selections to brep face, return if failed
                foreach (var item in e.AddedItems)
                {
                    // For rotational and static joints, a cylinder gives its axis, and a planar
                    // face gives its normal.
                    if (item is SelectedFace face
                        && face.Item is Entities.Brep b)
                    {
                        // File geometry
                        Log.Debug(b.Faces[face.Index].GetType().ToString());
                        var f = b.Faces[face.Index];

                        // Check if face is cylinder, populate
                        if (f.Surface is CylindricalSurf cs)
                        {
                            // Set axis
                            m_AxisSelectJoint.Axis = new VectorInfo(cs.Plane.AxisZ);
                            // The surface plane's X axis is perpendicular to its Z axis, so the
                            // reference direction needs no correction. Only Axis and RefDir
                            // change; Pos stays as it was.
                            m_AxisSelectJoint.RefDir = new VectorInfo(cs.Plane.AxisX);

                            // Update frame
                            AddOrUpdateJointFrame(m_AxisSelectJoint);

                            // Stop selection
                            StartBodySelection();
                        }
                        else if (f.Surface is PlanarSurf ps)
                        {
                            // Set axis
                            m_AxisSelectJoint.Axis = new VectorInfo(ps.Plane.AxisZ);
                            m_AxisSelectJoint.RefDir = new VectorInfo(ps.Plane.AxisX);

                            // Update frame
                            AddOrUpdateJointFrame(m_AxisSelectJoint);

                            // Stop selection
                            StartBodySelection();
                        }
                    }
                }
            }
            else
            {
                // Go through selected items
                foreach (var item in e.AddedItems)
                {
                    // Cast selections to brep edge, return if failed
                    if (item is SelectedEdge edge
                        && edge.Item is Entities.Brep b)
                    {
                        // Handle linear edges for translational joints
                        if (b.Edges[edge.Index].Curve is Entities.Line l)
                        {
                            // Set axis
                            m_AxisSelectJoint.Axis = new VectorInfo(l.StartTangent);

                            // Set a reference direction that is not collinear with the axis (cross product with the other frame
                            // axis, Y or Z depending on the direction of the tangent)
                            Geometry.Vector3D refDir;
                            // Picks the helper axis so the cross product cannot collapse to zero.
                            // If the tangent is nearly parallel to Z (|z| > 0.9), it is crossed
                            // with Y; otherwise with Z. For a unit tangent with |z| ≤ 0.9, the
                            // result against Z has length √(1 − z²) ≥ √0.19 ≈ 0.436. Examples:
                            // (0,0,1)×Y = (−1,0,0) and (1,0,0)×Z = (0,−1,0).
                            if (Math.Abs(l.StartTangent.Z) > 0.9)
                                refDir = Geometry.Vector3D.Cross(l.StartTangent, Geometry.Vector3D.AxisY);
                            else
                                refDir = Geometry.Vector3D.Cross(l.StartTangent, Geometry.Vector3D.AxisZ);
                            m_AxisSelectJoint.RefDir = new VectorInfo(refDir);

                            // Update frame
                            AddOrUpdateJointFrame(m_AxisSelectJoint);

                            // Stop selection
                            StartBodySelection();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Viewport selection changed for rotation center redefinition
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Center_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            // Check if frame is not set
            if (m_AxisSelectJoint == null)
            {
                // Restart with editing entire frame instead
                StartBodySelection();
                return;
            }

            // Check if entity is of proper type
            foreach (var item in e.AddedItems)
            {
                if (item is SelectedEdge edge
                    && edge.Item is Entities.Brep b)
                {
                    // File geometry
                    Log.Debug(b.Edges[edge.Index].GetType().ToString());
                    // Only circular edges set the centre. Axis and reference direction are kept.
                    var brepEdge = b.Edges[edge.Index];

                    // Check if edge is circle, populate
                    if (brepEdge.Curve is Entities.Circle c)
                    {
                        // Set center
                        m_AxisSelectJoint.Pos = new VectorInfo(c.Center);

                        // Update frame
                        AddOrUpdateJointFrame(m_AxisSelectJoint);

                        // Stop selection
                        StartBodySelection();
                    }
                }
            }
        }

        /// <summary>
        /// Cancels all viewport operations
        /// </summary>
        private void Cleanup()
        {
            // Stop selection modes
            StopAxisSelection();
            // Every mode is stopped so no selection handler stays attached to the viewport after
            // the command ends.
            StopRefDirSelection();
            StopCenterSelection();
            StopBodySelection();

            // Clean all collections
            foreach (var pair in m_JointsToHighlightSets)
                pair.Value.Clear(true);
            m_JointsToHighlightSets.Clear();
            // Joint symbols are removed without compiling. The origin removal below compiles once
            // for both.
            Viewport.OriginManager.Remove(m_JointsToFrameRefs.Values, false);
            m_JointsToFrameRefs.Clear();
            Viewport.OriginManager.Remove(m_OriginsToFrameRefs.Values, true);
            m_OriginsToFrameRefs.Clear();

            // Clean preview
            ClearPreview();

            // Clean body highlight
            m_BodySet.Clear(true);
        }

        /// <summary>
        /// Delete frame for joint
        /// </summary>
        /// <param name="ji">Joint to delete frame for</param>
        /// <param name="compile">Flag for compiling viewport</param>
        private void DeleteJointFrame(JointInfo ji, bool compile)
        {
            // Check if symbol exists
            if (m_JointsToFrameRefs.TryGetValue(ji, out var symbol))
            {
                Viewport.OriginManager.Remove(symbol, compile);
                m_JointsToFrameRefs.Remove(ji);
            }
        }

        /// <summary>
        /// Delete frame for origin
        /// </summary>
        /// <param name="oi">Origin to delete frame for</param>
        /// <param name="compile">Flag for compiling viewport</param>
        private void DeleteOriginFrame(OriginInfo oi, bool compile)
        {
            // Check if symbol exists
            if (m_OriginsToFrameRefs.TryGetValue(oi, out var symbol))
            {
                Viewport.OriginManager.Remove(symbol, compile);
                m_OriginsToFrameRefs.Remove(oi);
            }
        }

        /// <summary>
        /// Tears everything down even when the new definition is null. Frames are added without
        /// refresh, and one regeneration runs at the end. Bodies are matched by name through
        /// Util.GetMatchingBodies, so one name can highlight several bodies.
        /// </summary>
        private void RebuildUIElements()
        {
            // Clear existing elements first
            foreach (var pair in m_JointsToHighlightSets)
                pair.Value.Clear(true);
            m_JointsToHighlightSets.Clear();
            // Joint symbols are removed without compiling. The origin removal below compiles once
            // for both.
            Viewport.OriginManager.Remove(m_JointsToFrameRefs.Values, false);
            m_JointsToFrameRefs.Clear();
            Viewport.OriginManager.Remove(m_OriginsToFrameRefs.Values, true);
            m_OriginsToFrameRefs.Clear();

            // Return if no definition is set
            if (Definition == null)
                return;

            // Initialize kinematics
            if (Definition.Kinematics == null)
                Definition.Kinematics = new List<KinematicChainInfo>();

            // Go through kinematics
            foreach (var chain in Definition.Kinematics)
            {
                // Add highlight for root joint
                m_JointsToHighlightSets.Add(chain.Root, new HighlightSet(Viewport)
                {
                    Color = JointColors[0]
                });
                // The frame map was just cleared, so ShowJointFrames returns true for the first
                // root. Every rebuilt frame therefore starts visible.
                AddOrUpdateJointFrame(chain.Root, false).Visible = ShowJointFrames;

                // Go through bodies of root joint and add to set
                foreach (var bodyName in chain.Root.Bodies)
                    foreach (var body in Util.GetMatchingBodies(AllBodies, bodyName))
                        m_JointsToHighlightSets[chain.Root].Add(m_BodiesToItems[body], false, true);

                // Go through other joints and parse
                for (int i = 0; i < chain.Joints.Count; ++i)
                {
                    // Add highlight for joints
                    m_JointsToHighlightSets.Add(chain.Joints[i], new HighlightSet(Viewport)
                    {
                        Color = JointColors[(i + 1) % JointColors.Length]
                    });
                    AddOrUpdateJointFrame(chain.Joints[i], false).Visible = ShowJointFrames;

                    // Go through bodies of joint and add to set
                    foreach (var bodyName in chain.Joints[i].Bodies)
                        foreach (var body in Util.GetMatchingBodies(AllBodies, bodyName))
                            m_JointsToHighlightSets[chain.Joints[i]].Add(m_BodiesToItems[body], false, true);
                }
            }

            // Refresh
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Viewport selection changed for axis-only-mode
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void RefDir_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            // Check if frame is not set
            if (m_AxisSelectJoint == null)
            {
                // Restart with editing entire frame instead
                StartBodySelection();
                return;
            }

            // Go through selected items
            foreach (var item in e.AddedItems)
            {
                // Cast selections to brep edge, return if failed
                if (item is SelectedEdge edge
                    && edge.Item is Entities.Brep b)
                {
                    // Handle linear edges for reference direction
                    if (b.Edges[edge.Index].Curve is Entities.Line l)
                    {
                        // Get normalized dot product between reference direction and axis, discard if error is too large
                        Geometry.Vector3D refDir = l.StartTangent;
                        Geometry.Vector3D axis = m_AxisSelectJoint.Axis.ToVector();
                        var dotProduct = Geometry.Vector3D.Dot(refDir, axis);
                        // Edges within about 8.1° of the axis (|cos| ≥ 0.99) are rejected, and the
                        // reference direction is left unchanged. Selection still returns to body
                        // mode below.
                        if (Math.Abs(dotProduct) < 0.99)
                        {
                            // Ensure orthogonality, select as reference direction
                            refDir = refDir - axis * dotProduct;
                            m_AxisSelectJoint.RefDir = new VectorInfo(refDir);

                            // Update frame
                            AddOrUpdateJointFrame(m_AxisSelectJoint);
                        }
                        
                        // Stop selection
                        StartBodySelection();
                    }
                }
            }
        }

        /// <summary>
        /// Remove a body from all joint definitions
        /// </summary>
        /// <param name="b">Body to remove</param>
        /// <param name="name">Name of the body</param>
        private void RemoveBodyFromAllJoints(Entities.Brep b, string name)
        {
            // Go through kinematics and remove from each joint
            foreach (var chain in Definition.Kinematics)
            {
                if (chain.Root.Bodies.Remove(name))
                    m_JointsToHighlightSets[chain.Root].Remove(m_BodiesToItems[b], false, true);
                foreach (var joint in chain.Joints)
                    if (joint.Bodies.Remove(name))
                        m_JointsToHighlightSets[joint].Remove(m_BodiesToItems[b], false, true);
            }
        }

        /// <summary>
        /// Main body selection handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void SelectionMgr_SelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            // Update body selection
            SelectedBodies = Viewport.SelectionMgr.CurrentSelection.Select(i => i.Item as Entities.Brep).ToList();

            // Notify event for updating UI
            SelectedBodiesChanged?.Invoke(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// Start axis redefinition mode
        /// </summary>
        /// <param name="ji">Joint to edit the axis for</param>
        private void StartAxisSelection(JointInfo? ji)
        {
            // Stop other selections
            StopCenterSelection();
            // Each Stop clears the selection, detaches its handler and turns selection off.
            // Running them before attaching keeps one handler per mode and avoids double
            // subscription. With a null joint, selection stays off.
            StopBodySelection();
            StopAxisSelection();
            StopRefDirSelection();

            // Store frame currently being edited
            m_AxisSelectJoint = ji;
            if (ji == null)
                return;

            // Set filter to faces only
            if (ji.Type == JointType.Rotational || ji.Type == JointType.Static)
            {
                Viewport.SelectionMgr.Mode = SelectionModes.SingleSelect;
                Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Face;
                Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
                // These entity types match the two surface kinds Axis_SelectionChanged handles.
                // Other faces cannot be picked.
                Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof(Geometry.CylindricalSurf));
                Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof(Geometry.PlanarSurf));
                Viewport.MultipleSelection = false;
            }
            else if (ji.Type == JointType.Transaltional)
            {
                Viewport.SelectionMgr.Mode = SelectionModes.SingleSelect;
                Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Edge;
                Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
                // Any edge can be picked, but the handler reacts only to straight ones. Other
                // edges leave the mode active.
                Viewport.MultipleSelection = false;
            }

            // Attach callback
            Viewport.SelectionMgr.SelectionChanged += Axis_SelectionChanged;
        }

        /// <summary>
        /// Start body selection mode
        /// </summary>
        private void StartBodySelection()
        {
            // Stop other selections
            StopBodySelection();
            // The Stops set Mode to Off, so they must run before the mode and filters are set
            // below.
            StopCenterSelection();
            StopAxisSelection();
            StopRefDirSelection();

            // Set filter to bodies only
            Viewport.SelectionMgr.Mode = SelectionModes.SingleSelect;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Block | SelectionFilterTypes.Curve | SelectionFilterTypes.EllipseArc 
                | SelectionFilterTypes.ExternalBrep | SelectionFilterTypes.Point | SelectionFilterTypes.Triangle;
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(typeof(Entities.Brep));
            Viewport.MultipleSelection = true;

            // Attach callback
            Viewport.SelectionMgr.SelectionChanged += SelectionMgr_SelectionChanged;
        }

        /// <summary>
        /// Start rotational center redefinition mode
        /// </summary>
        private void StartCenterSelection(JointInfo? ji)
        {
            // Stop other selections
            StopCenterSelection();
            StopBodySelection();
            StopAxisSelection();
            StopRefDirSelection();

            // Store frame currently being edited
            m_AxisSelectJoint = ji;
            if (ji == null)
                return;

            // Set filter to edges only
            Viewport.SelectionMgr.Mode = SelectionModes.SingleSelect;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Edge;
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
            // Centre mode allows multiple selection, unlike the axis and reference-direction
            // modes.
            Viewport.MultipleSelection = true;

            // Attach callback
            Viewport.SelectionMgr.SelectionChanged += Center_SelectionChanged;
        }

        /// <summary>
        /// Start reference direction redefinition
        /// </summary>
        private void StartRefDirSelection(JointInfo? ji)
        {
            // Stop other selections
            StopCenterSelection();
            StopBodySelection();
            StopAxisSelection();
            StopRefDirSelection();

            // Store frame currently being edited
            m_AxisSelectJoint = ji;
            if (ji == null)
                return;

            // Set filter to edges
            Viewport.SelectionMgr.Mode = SelectionModes.SingleSelect;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Edge;
            Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
            Viewport.MultipleSelection = false;

            // Attach callback
            Viewport.SelectionMgr.SelectionChanged += RefDir_SelectionChanged;
        }

        /// <summary>
        /// Stop axis re-selection mode
        /// </summary>
        private void StopAxisSelection()
        {
            // Clear viewport selection
            Viewport.SelectionMgr.ClearSelection(false, true);

            // Stop time and selection modes
            Viewport.SelectionMgr.SelectionChanged -= Axis_SelectionChanged;
            Viewport.SelectionMgr.Mode = SelectionModes.Off;
        }

        /// <summary>
        /// Stop body selection
        /// </summary>
        private void StopBodySelection()
        {
            // Clear viewport selection
            Viewport.SelectionMgr.ClearSelection(false, true);

            // Stop time and selection modes
            Viewport.SelectionMgr.SelectionChanged -= SelectionMgr_SelectionChanged;
            Viewport.SelectionMgr.Mode = SelectionModes.Off;
        }

        /// <summary>
        /// Stop rotational center re-selection mode
        /// </summary>
        private void StopCenterSelection()
        {
            // Clear viewport selection
            Viewport.SelectionMgr.ClearSelection(false, true);

            // Stop time and selection modes
            Viewport.SelectionMgr.SelectionChanged -= Center_SelectionChanged;
            Viewport.SelectionMgr.Mode = SelectionModes.Off;
        }

        /// <summary>
        /// Stop reference direction selection
        /// </summary>
        private void StopRefDirSelection()
        {
            // Clear viewport selection
            Viewport.SelectionMgr.ClearSelection(false, true);

            // Stop time and selection modes
            Viewport.SelectionMgr.SelectionChanged -= RefDir_SelectionChanged;
            Viewport.SelectionMgr.Mode = SelectionModes.Off;
        }

        #endregion



        #region ACommand

        /// <summary>
        /// Run on commnad accepted
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            // Accept is always vetoed, so the command stays open after accept. Only cancel ends it
            // and runs Cleanup.
            veto = true;
        }

        /// <summary>
        /// On cancel
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            // Remove eventhandlers
            if (!veto)
            {
                // Handlers, highlight sets and symbols are torn down only when no one vetoed the
                // cancel.
                Cleanup();
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Just allow millimeters for now as it greatly simplifies UI controls
            if (Viewport.RootBlock.Units != linearUnitsType.Millimeters)
            {
                // Other units are rejected, and the command is cancelled before anything is built.
                DevExpress.XtraEditors.XtraMessageBox.Show("Use millimeters.");
                Cancel(false);
                return;
            }

            // If model contains block references, warn user and flatten
            if (Viewport.Entities.Any(e => e is Entities.BlockReference))
            {
                // Answering No cancels before anything in the document is changed.
                var result = System.Windows.MessageBox.Show("This command will flatten all block references and remove all features in the document. Continue?",
                    "Machine definition command", System.Windows.MessageBoxButton.YesNo);
                if (result == System.Windows.MessageBoxResult.No)
                {
                    Cancel(false);
                    return;
                }

                // Get all entities
                var newEntities = Core.Util.EntityUtil.FlattenBlockReferences(Viewport.Entities, Viewport.Blocks, linearUnitsType.Millimeters, true);
                Document.Features.Clear();
                Viewport.Entities.Clear();
                Viewport.Entities.AddRange(newEntities);
            }

            // Initialize highlight sets
            m_BodySet = new HighlightSet(Viewport)
            {
                Color = Color.FromArgb(50, Color.Gray)
            };

            // Get all bodies
            AllBodies = Viewport.Entities.Where(ent => ent is Entities.Brep).Select(ent => ent as Entities.Brep).ToList();

            // Initialize selection collection
            m_BodiesToItems = new Dictionary<Entities.Brep, SelectedItem>();
            foreach (var body in AllBodies)
            {
                // One SelectedItem per body is shared by every highlight set and the viewport
                // selection, so lookups through this map refer to the same item.
                m_BodiesToItems.Add(body, new SelectedItem(body));
                m_BodySet.Add(m_BodiesToItems[body], false, true);
            }

            // Initialize joint highlight sets
            m_JointsToHighlightSets = new Dictionary<JointInfo, HighlightSet>();
            // These maps must exist before Definition is assigned below, because its setter calls
            // RebuildUIElements, which clears and fills them.
            m_JointsToFrameRefs = new Dictionary<JointInfo, OriginSymbol>();
            m_OriginsToFrameRefs = new Dictionary<OriginInfo, OriginSymbol>();

            // Initialize defaults
            Definition = new MachineDefinition()
            {
                Kinematics = new List<KinematicChainInfo>(),
                Controllers = null,
                ControllerDefinitions = new List<MachineControllerDefinition>()
                {
                    new MachineControllerDefinition()
                    {
                        // This single controller definition is the one that all origin methods
                        // reach through First().
                        Name = "Default",
                        Controllers = new List<AxisControllerDefinition>(),
                        Origins = new List<OriginInfo>(),
                        PartAttachJoint = null,
                        ToolAttachJoint = null,
                        SyntaxConfigFile = null
                    }
                },
                ModelFile = Document.DocumentFilename
            };

            // Refresh to fully refresh UI
            Viewport.Entities.Regen();
            Viewport.Invalidate();

            // Begin body selection mode
            StartBodySelection();
        }

        #endregion
    }
}
