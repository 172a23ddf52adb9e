/*
 * Turns a named description of links, joints and attach points into a live tree of objects rooted
 * at one link. It keeps flat lists of every link, joint and attach point reachable from that root,
 * in step with changes the tree reports. Setting the root link walks the tree recursively,
 * registering each object and subscribing to its hierarchy and frame events, and removal walks it
 * the same way. Joint frame changes surface as PoseChanged, which can be held back and fired once
 * when delaying ends. A CAD feature takes a model and builds one document block per link, moving
 * that link's bodies and collision trees into its frame and inserting a block reference per link
 * whose state can be refreshed and flagged as colliding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Features;
using System.Diagnostics;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Collision;
using devDept.Eyeshot.Entities;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAD.Serialization;
using gs;
using Serilog;

namespace MiteVex.LaserTools.CAM.Kinematics {
    
    /// <summary>
    /// Serves as the global frame provider for its root link, whose Parent is set to the model.
    /// m_Links, m_Joints and m_AttachPoints hold only what the recursive Add has reached from the
    /// root, each object at most once.
    /// </summary>
    public class KinematicModel : IGlobalFrameProvider {
        private Frame m_Frame;
        private Link m_RootLink;
        private List<Link> m_Links;
        private List<Joint> m_Joints;
        private List<AttachPoint> m_AttachPoints;

        /// <summary>
        /// While true, NotifyPoseChanged records a pending change instead of raising PoseChanged.
        /// </summary>
        private bool m_DelayPoseChangedEvent;
        /// <summary>
        /// Set when a pose change was held back by delaying; cleared whenever PoseChanged is
        /// actually raised.
        /// </summary>
        private bool m_PoseChangedTriggered;

        #region Constructor

        /// <summary>
        /// Builds objects in three passes keyed by name, so every link exists before any joint or
        /// attach point refers to it. An unknown parent, child or root link name makes the
        /// dictionary lookup throw KeyNotFoundException, and a duplicate name overwrites the
        /// earlier entry. The flat lists stay empty until RootLink is assigned at the end.
        /// </summary>
        public KinematicModel(KinematicModelInfo kmi) {
            Name = kmi.Name;
            m_Frame = new Frame();
            m_Links = new List<Link>();
            m_Joints = new List<Joint>();
            m_AttachPoints = new List<AttachPoint>();
            // create links
            var modelLinkDictionary = new Dictionary<string, Link>();
            foreach (var linkInfo in kmi.Links) {
                var link = new Link(linkInfo);
                modelLinkDictionary[linkInfo.Name] = link;
                link.Model = this;
            }
            // create joints
            var modelJointDictionary = new Dictionary<string, Joint>();
            foreach (var jointInfo in kmi.Joints) {
                var joint = new Joint(jointInfo);
                modelJointDictionary[jointInfo.Name] = joint;
                joint.Child = modelLinkDictionary[jointInfo.ChildLink];
                var modelParentLink = modelLinkDictionary[jointInfo.ParentLink];
                joint.Parent = modelParentLink;
                // ToLocalFrame turns the joint's frame from the description into one relative to
                // the parent link's global frame.
                if (modelParentLink != null)
                    joint.DefinitionFrame = modelParentLink.GlobalFrame.ToLocalFrame(joint.DefinitionFrame);
                joint.Model = this;
            }
            // create attach points
            var modelAttachPointDictionary = new Dictionary<string, AttachPoint>();
            foreach (var attachPointInfo in kmi.AttachPoints) {
                var attachPoint = new AttachPoint(attachPointInfo);
                modelAttachPointDictionary[attachPointInfo.Name] = attachPoint;
                var modelParentLink2 = modelLinkDictionary[attachPointInfo.ParentLink];
                // Same conversion as for joint frames. The point is also added to the link's
                // AttachPoints, so the recursive Add started by the RootLink setter finds it.
                attachPoint.LocalFrame = modelParentLink2.GlobalFrame.ToLocalFrame(attachPoint.LocalFrame);
                modelParentLink2.AttachPoints.Add(attachPoint);
                attachPoint.Parent = modelParentLink2;
                attachPoint.Model = this;
            }
            // Assigning the root triggers the RootLink setter, which fills m_Links, m_Joints and
            // m_AttachPoints by walking the tree and subscribes to events.
            RootLink = modelLinkDictionary[kmi.RootLinkName];
            RootLink.Parent = this;
        }

        /// <summary>
        /// Clones each link, joint and attach point once and records it in a map from original to
        /// copy. The maps then rewire Parent, Child and attach point ownership onto the copies.
        /// </summary>
        public KinematicModel(KinematicModel other) {
            Name = other.Name;
            m_Frame = other.m_Frame.Copy();

            var linkMap = new Dictionary<Link, Link>();
            foreach (var link in other.m_Links) {
                var newLink = new Link(link);
                linkMap[link] = newLink;
                newLink.Model = this;
            }
            var jointMap = new Dictionary<Joint, Joint>();
            foreach (var joint in other.m_Joints) {
                var newJoint = new Joint(joint);
                jointMap[joint] = newJoint;
                newJoint.Child = linkMap[joint.Child];
                newJoint.Parent = linkMap[joint.Parent];
                newJoint.Model = this;
            }
            var attachPointMap = new Dictionary<AttachPoint, AttachPoint>();
            foreach (var ap in other.m_AttachPoints) {
                var newAP = new AttachPoint(ap);
                var parentLink = linkMap[ap.Parent];
                newAP.Parent = parentLink;
                parentLink.AttachPoints.Add(newAP);
                attachPointMap[ap] = newAP;
                newAP.Model = this;
            }
            // The lists must exist before RootLink is set, because its setter calls Add, which
            // checks and appends to them.
            m_Links = new List<Link>();
            m_Joints = new List<Joint>();
            m_AttachPoints = new List<AttachPoint>();

            RootLink = linkMap[other.RootLink];
            RootLink.Parent = this;

            // Replaces the lists the RootLink setter just filled with the copies in the source
            // model's order, so the n-th link, joint or attach point of the copy corresponds to
            // the n-th of the source.
            m_Links = other.m_Links.Select(l => linkMap[l]).ToList();
            m_Joints = other.m_Joints.Select(j => jointMap[j]).ToList();
            m_AttachPoints = other.m_AttachPoints.Select(ap => attachPointMap[ap]).ToList();
        }

        #endregion

        public string Name { get; set; }

        /// <summary>
        /// FrameChanged is raised on every assignment, even when the same frame object is assigned
        /// again.
        /// </summary>
        public Frame GlobalFrame {
            get { return m_Frame; }
            set {
                m_Frame = value;
                FrameChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler FrameChanged;

        /// <summary>
        /// Changing the root removes the whole previous tree from the lists and events, then
        /// registers the new tree; assigning the current root again does nothing. Assigning null
        /// only removes the old tree, since Add ignores null.
        /// </summary>
        public Link RootLink {
            get { return m_RootLink; }
            set {
                if (m_RootLink == value) return;
                Remove(m_RootLink, true);
                UnregisterRootLinkEvents();
                m_RootLink = value;
                RegisterRootLinkEvents();
                Add(m_RootLink, true);
            }
        }
        
        #region Hierarchy/management
        
        public event EventHandler HierarchyChanged;
        
        public IEnumerable<Link> Links => m_Links;

        public IEnumerable<Joint> Joints => m_Joints;

        public IEnumerable<AttachPoint> AttachPoints => m_AttachPoints;

        /// <summary>
        /// Turning delaying off fires one PoseChanged if any change was recorded while it was on.
        /// For example, three joint frame changes during a delay produce a single event when it is
        /// cleared.
        /// </summary>
        public bool DelayPoseChangedEvent {
            get => m_DelayPoseChangedEvent;
            set {
                m_DelayPoseChangedEvent = value;
                if (!m_DelayPoseChangedEvent && m_PoseChangedTriggered) {
                    NotifyPoseChanged();
                }
            }
        }

        /// <summary>
        /// The getter reports only the first joint's flag and returns false when the model has no
        /// joints. The setter applies the value to the joints in the model at that moment, so
        /// joints added afterwards keep their own setting.
        /// </summary>
        public bool DelayJointFrameChangedEvent {
            get {
                var j = m_Joints.FirstOrDefault();
                return j != null && j.DelayFrameChangedEvent;
            }

            set {
                foreach (var j in m_Joints) {
                    j.DelayFrameChangedEvent = value;
                }
            }
        }

        public AControlledComponent ParentComponent { get; set; }
        
        #endregion

        #region Pose

        /// <summary>
        /// Returns a new dictionary holding each joint's current Param, so later pose changes do
        /// not alter it; an empty model gives an empty dictionary.
        /// </summary>
        public Dictionary<Joint, double> GetCurrentConfiguration() {
            var res = new Dictionary<Joint, double>();
            foreach (var j in m_Joints) {
                res[j] = j.Param;
            }
            return res;
        }
        
        /// <summary>
        /// Sets every joint back to its InitialParam and then calls NotifyPoseChanged once, which
        /// is held back like any other change while delaying is on.
        /// </summary>
        public void ResetToInitialPose() {
            foreach (var j in m_Joints) {
                j.Param = j.InitialParam;
            }
            NotifyPoseChanged();
        }

        public event EventHandler PoseChanged;

        #endregion Pose

        #region Hierarchy/Management.

        void UnregisterRootLinkEvents() {
            if (m_RootLink == null) return;
            m_RootLink.HierarchyChanged -= HandleHierarchyChanged;
        }
        void RegisterRootLinkEvents() {
            if (m_RootLink == null) return;
            m_RootLink.HierarchyChanged += HandleHierarchyChanged;
        }

        /// <summary>
        /// Registers a link and, through mutual recursion with Add(Joint), every joint, child link
        /// and attach point below it. Each newly added object raises its own HierarchyChanged
        /// event.
        /// </summary>
        void Add(Link link, bool fireEvent = false) {
            if (link == null) return;
            // Stops a second visit, so a link reached twice is registered once; Contains is a
            // linear search of the list.
            if (m_Links.Contains(link)) return;
            m_Links.Add(link);
            foreach (var j in link.Joints) {
                Add(j);
            }
            foreach (var ap in link.AttachPoints) {
                Add(ap);
            }
            link.Model = this;
            // Later hierarchy changes the link reports are mirrored through
            // HandleHierarchyChanged.
            link.HierarchyChanged += HandleHierarchyChanged;
            NotifyHierarchyChanged(new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.LinkAdded, link));
        }

        /// <summary>
        /// Adding a joint also adds its child link, which continues the walk down the tree. The
        /// joint's FrameChanged is routed to NotifyPoseChanged, so any joint frame change becomes a
        /// model pose change.
        /// </summary>
        void Add(Joint j, bool fireEvent = false) {
            if (j == null) return;
            if (m_Joints.Contains(j)) return;
            m_Joints.Add(j);
            Add(j.Child);
            j.Model = this;
            j.HierarchyChanged += HandleHierarchyChanged;
            j.FrameChanged += Joint_FrameChanged;
            NotifyHierarchyChanged(new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointAdded, j));
        }

        void Add(AttachPoint ap, bool fireEvent = false) {
            if (ap == null) return;
            if (m_AttachPoints.Contains(ap)) return;
            m_AttachPoints.Add(ap);
            ap.Model = this;
            NotifyHierarchyChanged(new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointAdded, ap));
        }

        /// <summary>
        /// Cascades to the link's joints, their child links and its attach points, clearing Model
        /// and unsubscribing. List.Remove returns false for an object not in the model, and in that
        /// case nothing cascades or fires.
        /// </summary>
        void Remove(Link link, bool fireEvent = false) {
            if (link == null) return;
            if (m_Links.Remove(link)) {
                foreach (var j in link.Joints) {
                    Remove(j);
                }
                foreach (var ap in link.AttachPoints) {
                    Remove(ap);
                }
                link.HierarchyChanged -= HandleHierarchyChanged;
                link.Model = null;
                NotifyHierarchyChanged(new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.LinkRemoved, link));
            }
        }
        /// <summary>
        /// Removing a joint removes its child subtree too and detaches its FrameChanged handler, so
        /// the removed joint no longer drives PoseChanged.
        /// </summary>
        void Remove(Joint j, bool fireEvent = false) {
            if (j == null) return;
            if (m_Joints.Remove(j)) {
                Remove(j.Child);
                j.HierarchyChanged -= HandleHierarchyChanged;
                j.FrameChanged -= Joint_FrameChanged;
                j.Model = null;
                NotifyHierarchyChanged(new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.JointRemoved, j));
            }
        }

        void Remove(AttachPoint ap, bool fireEvent = false) {
            if (ap == null) return;
            if (m_AttachPoints.Remove(ap)) {
                ap.Model = null;
                NotifyHierarchyChanged(new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.AttachPointRemoved, ap));
            }
        }

        void Joint_FrameChanged(object sender, EventArgs e) {
            NotifyPoseChanged();
        }

        /// <summary>
        /// When delayed, only the pending flag is set. Otherwise subscribers are notified and the
        /// flag cleared, so a pending change is reported at most once.
        /// </summary>
        void NotifyPoseChanged() {
            if (m_DelayPoseChangedEvent) {
                m_PoseChangedTriggered = true;
                return;
            }
            PoseChanged?.Invoke(this, EventArgs.Empty);
            m_PoseChangedTriggered = false;
        }

        void NotifyHierarchyChanged(HierarchyChangedEventArgs e) {
            HierarchyChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Mirrors hierarchy changes reported by any registered link or joint into the model's
        /// lists, then forwards the same event args to the model's subscribers. Each item in
        /// Objects is cast to the type implied by the change kind, so an item of another type
        /// throws InvalidCastException. When Add or Remove changes the lists it raises its own
        /// event first, so subscribers see that before the forwarded one.
        /// </summary>
        void HandleHierarchyChanged(object sender, HierarchyChangedEventArgs e) {
            switch (e.Change) {
            case HierarchyChangedEventArgs.ChangeType.LinkAdded:
                foreach (Link o in e.Objects) {
                    Add(o);
                }
                break;
            case HierarchyChangedEventArgs.ChangeType.LinkRemoved:
                foreach (Link o in e.Objects) {
                    Remove(o);
                }
                break;
            case HierarchyChangedEventArgs.ChangeType.JointAdded:
                foreach (Joint o in e.Objects) {
                    Add(o);
                }
                break;
            case HierarchyChangedEventArgs.ChangeType.JointRemoved:
                foreach (Joint o in e.Objects) {
                    Remove(o);
                }
                break;
            case HierarchyChangedEventArgs.ChangeType.AttachPointAdded:
                foreach (AttachPoint o in e.Objects) {
                    Add(o);
                }
                break;
            case HierarchyChangedEventArgs.ChangeType.AttachPointRemoved:
                foreach (AttachPoint o in e.Objects) {
                    Remove(o);
                }
                break;
            }
            NotifyHierarchyChanged(e);
        }

        #endregion Hierarchy/Management.
    }

    /// <summary>
    /// Carries the kind of change and the affected objects; Objects is a list even when one object
    /// is affected.
    /// </summary>
    public class HierarchyChangedEventArgs : EventArgs {
        public enum ChangeType {
            LinkAdded,
            LinkRemoved,
            JointAdded,
            JointRemoved,
            AttachPointAdded,
            AttachPointRemoved
        }

        public HierarchyChangedEventArgs(ChangeType changeType, object affectedObject) {
            Change = changeType;
            Objects = new List<object> {affectedObject};
        }

        /// <summary>
        /// The sequence is copied into a new list here, so later changes to the source collection
        /// do not reach the event.
        /// </summary>
        public HierarchyChangedEventArgs(ChangeType changeType, IEnumerable<object> affectedObjects) {
            Change = changeType;
            Objects = affectedObjects.ToList();
        }
            
        public ChangeType Change { get; }

        public List<object> Objects { get; }
    }


    
    /// <summary>
    /// Builds the display side of a kinematic model: one block per link, holding that link's bodies
    /// in the link's frame, plus one LinkBlockRef per link. Update refreshes those references, and
    /// the collision methods flag them.
    /// </summary>
    public class KinematicModelFeature : AFeature {
        
        /// <summary>
        /// One inverse transform per joint, in breadth-first joint order, taken from the joint's
        /// global frame when the feature is built.
        /// </summary>
        devDept.Geometry.Transformation[] m_InverseTransforms;
        /// <summary>
        /// Color each visual body had after its face colors were reset.
        /// </summary>
        Dictionary<Entity, System.Drawing.Color> m_OriginalColors;
        LinkBlockRef[] m_BlockRefs;
        devDept.Eyeshot.Block[] m_Blocks;
        /// <summary>
        /// Visual bodies of each link, indexed in breadth-first link order like m_BlockRefs and
        /// m_Blocks.
        /// </summary>
        List<Brep>[] m_Bodies;
        /// <summary>
        /// Collision data features from the caller plus any loaded from link collision model files;
        /// Dispose disposes all of them.
        /// </summary>
        List<CollisionDataFeature> m_CollisionFeatures;
        
        public KinematicModelFeature(KinematicModel model, 
            DocumentWrapper doc,
            IEnumerable<Brep> bodies,
            IEnumerable<Brep> colliderBodies,
            List<CollisionDataFeature> collisionFeatures,
            List<string> searchDirs)
            : base(model.Name + "_Feature", doc, new FixedFeatureEntityCollection()) {
            Model = model;
            // A null list becomes an empty one, so features loaded from collision files can still
            // be appended.
            m_CollisionFeatures = collisionFeatures ?? new List<CollisionDataFeature>();
            // Both arrays come from a breadth-first walk from the root, so links[0] is the root.
            // The loop below pairs link i with joints[i - 1], which relies on the two orders
            // lining up so that joint i - 1 leads into link i.
            var joints = Model.RootLink.BreadthFirstJoints().ToArray();
            var links = Model.RootLink.BreadthFirstLinks().ToArray();
            // Applying one of these moves geometry placed in global coordinates into that joint's
            // frame.
            m_InverseTransforms = Array.ConvertAll(joints, j => j.GlobalFrame.GetInverseTransform());
            m_Bodies = new List<Brep>[links.Length];
            m_BlockRefs = new LinkBlockRef[links.Length];
            m_Blocks = new devDept.Eyeshot.Block[links.Length];
            m_OriginalColors = new Dictionary<Entity, System.Drawing.Color>();
            var sw1 = new Stopwatch();
            var sw2 = new Stopwatch();
            // Build all blocks, bottom up
            for (int i = links.Length - 1; i >= 0; i--) {
                Link link = links[i];
                var linkBodies = new HashSet<Brep>();
                var extraCollisionBodies = new HashSet<Brep>();
                
                // Find geometry bodies matching body name
                sw2.Start();
                // linkBodies is a set, so a body matched by several names is collected once.
                foreach (var bodyName in link.BodyNames) {
                    foreach (var body in Util.GetMatchingBodies(bodies, bodyName)) {
                        linkBodies.Add(body);
                    }
                }
                
                // Find body corresponding to the link's extra collision body name
                if (string.IsNullOrEmpty(link.CollisionModelFile) && (link.CollisionBodyNames == null || link.CollisionBodyNames.Count == 0)) {
                    // With neither a collision model file nor collision body names, the link's
                    // visual bodies also serve as its colliders.
                    foreach (var body in linkBodies) {
                        extraCollisionBodies.Add(body);
                    }
                }
                else {
                    // Named collider bodies are looked up in colliderBodies when given, otherwise
                    // in the main bodies. A collision model file replaces this source entirely.
                    var cBodies = colliderBodies != null ? colliderBodies : bodies;
                    if (!string.IsNullOrEmpty(link.CollisionModelFile)) {
                        // Load collision model file
                        bool syntaxMode;
                        IEnumerable<Entity> entities; 
                        IEnumerable<devDept.Eyeshot.Block> blockDefinitions;
                        List<AFeature> features;
                        LoadModelFileWorkUnit.LoadFile(link.CollisionModelFile, searchDirs, 
                            devDept.Geometry.linearUnitsType.Millimeters, 
                            out syntaxMode, out entities, out blockDefinitions, out features); // Collision bodies are usually simple geometry, so safe to use default unit; syntax mode doesn't matter either
                        // Block references in the loaded file are flattened and only Brep entities
                        // are kept. The query is lazy and is evaluated where cBodies is enumerated
                        // below.
                        cBodies = entities.FlattenBlockReferences(blockDefinitions)
                                    .Where(ent => ent is Brep)
                                    .Select(ent => ent as Brep);
                        // Collision data from the file joins m_CollisionFeatures, so it is
                        // searched for trees for this link and every link processed after it.
                        m_CollisionFeatures.AddRange(features.OfType<CollisionDataFeature>());
                    }
                    // Names take precedence: with a file and names, only file bodies matching the
                    // names are used; with a file and no names, every Brep from the file becomes a
                    // collider.
                    if (link.CollisionBodyNames != null && link.CollisionBodyNames.Count > 0) {
                        foreach (var bodyName in link.CollisionBodyNames) {
                            foreach (var body in Util.GetMatchingBodies(cBodies, bodyName)) {
                                extraCollisionBodies.Add(body);
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(link.CollisionModelFile)) {
                        foreach (var body in cBodies) {
                            extraCollisionBodies.Add(body);
                        }
                    }
                }
                sw2.Stop();
                
                sw1.Start();
                // Create new blocks and add bodies to them
                // Guard uniqueness using CreateBlockWithUniqueName
                var thisBlock = doc.CreateBlockWithUniqueName(this.Name + "_" + link.Name + "_Block");
                // Tracks bodies already transformed for this link, so a body that is both visual
                // and collider is transformed only once.
                var bodyAdded = new HashSet<Brep>();
                // The root link at index 0 has no incoming joint and uses the identity. For i = 2,
                // the bodies are moved by the inverse of joints[1]'s frame.
                var transform = i > 0 ? m_InverseTransforms[i - 1] : new devDept.Geometry.Transformation(1.0);
                foreach (var body in linkBodies) {
                    if (bodyAdded.Add(body)) {
                        // Face colors are reset and the body switches to layer coloring before its
                        // color is stored. A body already in m_OriginalColors keeps its first
                        // entry.
                        BrepExtensions.ResetFaceColors(body, out var defaultColor);
                        body.Color = defaultColor;
                        body.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                        body.TransformBy(transform);
                        thisBlock.Entities.Add(body);
                        if (!m_OriginalColors.ContainsKey(body)) m_OriginalColors.Add(body, body.Color);
                    }
                }
                
                // Transform link-specific collider bodies
                foreach (var body in extraCollisionBodies) {
                    // Collider-only bodies get the same transform but are not added to the block,
                    // so they are not drawn with it.
                    if (bodyAdded.Add(body)) {
                        body.TransformBy(transform);
                    }
                }

                // Initialize collision tree
                link.CollisionTrees = new List<CollisionTree>();
                // ColliderBodies starts with every collider body. The loop below removes those
                // that have a precomputed collision tree, leaving only bodies that must be handled
                // as raw geometry.
                link.ColliderBodies = extraCollisionBodies.Cast<Entity>().ToList();
                var addedCollisionTrees = new HashSet<CollisionTree>();
                // Runs backward so RemoveAt(j) does not shift entries still to be visited.
                for (int j = link.ColliderBodies.Count - 1; j >= 0; j--) {
                    var cBody = link.ColliderBodies[j];
                    bool found = false;
                    foreach (var collisionFeature in m_CollisionFeatures) {
                        // A collider body is matched to collision data by comparing its
                        // EntityData, read as a string, with the data body's Name. Only the first
                        // feature that yields a tree for that name is used.
                        var bodyWithData = collisionFeature.BodiesWithData.FirstOrDefault(b => b.Name == (cBody.EntityData as string));
                        CollisionTree tree;
                        if (bodyWithData != null && collisionFeature.TryGetCollisionTree(bodyWithData, out tree)) {
                            // A tree reached from several collider bodies of this link is
                            // transformed and added only once.
                            if (addedCollisionTrees.Add(tree)) {
                                tree.TransformBy(transform);
                                link.CollisionTrees.Add(tree);
                            }
                            found = true;
                            break;
                        }
                    }
                    if (found) {
                        link.ColliderBodies.RemoveAt(j);
                    }
                }
                sw1.Stop();

                // Results are stored at index i, so all per-link arrays follow breadth-first link
                // order despite the backward loop.
                m_Blocks[i] = thisBlock;
                m_Bodies[i] = linkBodies.ToList();
                var lr = new LinkBlockRef(thisBlock.Name, thisBlock, doc) {Link = link};
                m_BlockRefs[i] = lr;
                var originSymbol = MiteVex.LaserTools.Core.Symbols.Util.CreateNewCoordinateSystem(Model.Name + "." + link.Name, link.GlobalFrame);
                originSymbol.Visible = false; // We don't need to see link frames; only joints
                // Inserting at the front while the loop runs backward leaves these symbols in
                // breadth-first order: for links A, B, C the inserts give [C], then [B, C], then
                // [A, B, C].
                OriginSymbols.Insert(0, originSymbol);
            }
            
            // Blocks are regenerated only after all of them have been filled.
            foreach (var block in m_Blocks) {
                block.Entities.Regen(null);
            }
            Log.Debug("Find bodies took {0:F3}s, transform took {1:F3}s",sw2.Elapsed.TotalSeconds, sw1.Elapsed.TotalSeconds);

            sw2.Restart();
            // Block references are added as entities root first, in breadth-first order.
            foreach (var lr in m_BlockRefs) {
                AddEntity(lr);
            }
            sw2.Stop();
        }

        public KinematicModel Model { get; }
        
        public devDept.Eyeshot.Block[] Blocks => m_Blocks;

        public bool Colliding { get; set; }

        /// <summary>
        /// Sets the flag on the given link's block reference and refreshes it. A link with no block
        /// reference in this feature is ignored.
        /// </summary>
        public void SetCollisionFlag(Link link, bool colliding) {
            var found = Array.Find(m_BlockRefs, r => r.Link == link);
            if (found != null) {
                found.Colliding = colliding;
                found.UpdateState();
            }
        }

        /// <summary>
        /// Clears the flag on every link's block reference and refreshes each one.
        /// </summary>
        public void ClearCollisionFlags() {
            foreach (var lr in m_BlockRefs) {
                lr.Colliding = false;
                lr.UpdateState();
            }
        }

        /// <summary>
        /// Refreshes every link block reference. A failure is rethrown with a message naming the
        /// block references, keeping the original exception as InnerException.
        /// </summary>
        public void Update() {
            try {
                foreach (var b in m_BlockRefs) {
                    b.UpdateState();
                }
            }
            catch (Exception ex) {
                throw new Exception("Error updating kinematic chain block references: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports every per-link block as used by this feature.
        /// </summary>
        protected override void GetUsedBlocks(ref List<devDept.Eyeshot.Block> result) {
            result.AddRange(m_Blocks);
        }

        /// <summary>
        /// Disposes every collision feature in the list, including those the caller passed in, so
        /// they must not be used elsewhere after this feature is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && !Disposed) {
                foreach (var c in m_CollisionFeatures) {
                    c.Dispose();
                }
                m_CollisionFeatures.Clear();
            }
            base.Dispose(disposing);
        }
        
        #region Serialization
        
        public KinematicModelFeature(XElement elmt, FeatureSerializationContext fsd) : base(elmt, fsd, new TransformableFeatureEntityCollection(fsd.Doc)) {
            throw new NotImplementedException("Deserialization of KinematicModelFeature not implemented.");
        }

        public override void Compute() {
            // Nothing to do
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx) {
            return null;
        }

        #endregion Serialization
    }
}
