/*
 * Origin is a named coordinate frame feature. Its local frame is built from a definition frame
 * composed with an additional transform. It can optionally be attached to a parent origin or to a
 * kinematic joint or attach point through a FixedTransformationLink. The parent is resolved
 * lazily: ParentFound is null while unresolved, and getters call RebuildTransformLink before
 * relying on it. Project events re-resolve the parent when origins or the machine change.
 * UpdateLocalFrame is the single place where frames are recombined and pushed into the link. A
 * hidden coordinate-system symbol follows GlobalTransform through FrameChanged.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;

using devDept.Geometry;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Symbols;

namespace MiteVex.LaserTools.CAM.Features
{
    public class Origin : AFeature
    {
        /// <summary>
        /// Holds the link to the resolved parent, or null when no parent is linked; replaced or
        /// cleared by every build, destroy and origin-added path.
        /// </summary>
        private FixedTransformationLink m_ParentLink;
        private Frame m_DefinitionFrame = new Frame();
        private Frame m_AdditionTransform = new Frame();
        private string m_ParentOriginName;
        private string m_ParentJointName;

        /// <summary>
        /// Null for origins built from a document wrapper; in that case parent lookups go through
        /// Controller and no project events are subscribed.
        /// </summary>
        private Project m_Project;
        private OriginSymbol m_OriginSymbol;
        private bool m_Disposed;

        public bool AllowRedefine { get; set; } = true;
        public bool AllowTransform { get; set; } = true;

        /// <summary>
        /// Project-bound constructors subscribe to project events in RegisterEvents, so these
        /// origins react to parents being added or removed later.
        /// </summary>
        internal Origin(OriginInfo oi, MachineController ctrl, Project project, bool machineDefined) :
            base(oi.Name, project.Doc, new FixedFeatureEntityCollection())
        {
            m_Project = project;
            Init(oi, ctrl, machineDefined);
        }

        internal Origin(OriginInfo oi, MachineController ctrl, DocumentWrapper doc, bool machineDefined) :
            base(oi.Name, doc, new FixedFeatureEntityCollection())
        {
            m_Project = null;
            Init(oi, ctrl, machineDefined);
        }

        /// <summary>
        /// The frames are assigned before the Allow flags are copied from the info, while both
        /// flags still hold their default true. The setters therefore accept the stored frames even
        /// when the info disables redefinition or transformation.
        /// </summary>
        private void Init(OriginInfo oi, MachineController ctrl, bool machineDefined)
        {
            Controller = ctrl;
            Index = oi.Index;
            DefinitionFrame = oi.DefinitionFrame.ToFrame();
            AdditionalTransform = oi.AdditionalTransform.ToFrame();
            AllowRedefine = oi.AllowRedefine;
            AllowTransform = oi.AllowTransform;
            MachineDefined = machineDefined;
            m_ParentOriginName = oi.ParentOrigin;
            m_ParentJointName = oi.ParentJoint;
            // Parent resolution is deferred to the first access that needs it, because the parent
            // origin or joint may not exist yet.
            ParentFound = null;

            // The symbol is created at the current GlobalTransform and then kept in step by
            // Origin_FrameChanged.
            OriginSymbols.Add(Core.Symbols.Util.CreateNewCoordinateSystem(Name, GlobalTransform, 1));

            OriginSymbols.First().Visible = false;

            RegisterEvents();
        }

        /// <summary>
        /// The project's machine takes priority; without a project, the controller's machine is
        /// used, and the result is null if neither is available.
        /// </summary>
        private Machine OwningMachine
        {
            get
            {
                if (m_Project == null)
                {
                    return Controller?.Machine;
                }

                return m_Project.Machine;
            }
        }

        /// <summary>
        /// Copies the frames instead of sharing them, so that editing the copy does not move the
        /// source origin.
        /// </summary>
        public Origin(Origin other) : base(other.Name, other.Doc, new FixedFeatureEntityCollection())
        {
            m_Project = other.m_Project;
            Controller = other.Controller;
            Index = other.Index;
            DefinitionFrame = other.DefinitionFrame.Copy();
            AdditionalTransform = other.AdditionalTransform.Copy();
            AllowRedefine = other.AllowRedefine;
            AllowTransform = other.AllowTransform;
            MachineDefined = other.MachineDefined;
            m_ParentOriginName = other.m_ParentOriginName;
            m_ParentJointName = other.m_ParentJointName;
            ParentFound = other.ParentFound;

            // Gives the copy its own link to the same parent with the same relative frame, rather
            // than sharing the source's link object.
            if (other.ParentFound.HasValue && other.m_ParentLink != null)
            {
                m_ParentLink = new FixedTransformationLink(other.m_ParentLink.Parent, this, other.m_ParentLink.RelativeFrame);
            }

            OriginSymbols.Add(Core.Symbols.Util.CreateNewCoordinateSystem(Name, GlobalTransform, 1));

            OriginSymbols.First().Visible = false;

            RegisterEvents();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public Origin(string name, MachineController ctrl, Project project) : base(name, project.Doc, new FixedFeatureEntityCollection())
        {
            // Leaves the frames at their field defaults and the parent names null, so the first
            // resolution marks the parent found with no link.
            Controller = ctrl;
            m_Project = project;

            OriginSymbols.Add(Core.Symbols.Util.CreateNewCoordinateSystem(Name, GlobalTransform, 1));

            OriginSymbols.First().Visible = false;

            RegisterEvents();
        }


        /// <summary>
        /// Constructor - OriginInfo
        /// </summary>
        public Origin(OriginInfo oi, MachineController ctrl, Project project) : this(oi, ctrl, project, false)
        {
        }

        /// <summary>
        /// Constructor - serialized
        /// </summary>
        public Origin(XElement elmt, FeatureSerializationContext ctx) :
            base(elmt, ctx, new FixedFeatureEntityCollection())
        {
            // Reads the same attributes that ConvertToXElement writes; missing parent attributes
            // become null through the null-conditional Value.
            Index = elmt.Attribute("Index").AsInt();
            MachineDefined = elmt.Attribute("MachineDefined").AsBool();
            m_ParentOriginName = elmt.Attribute("ParentOrigin")?.Value;
            m_ParentJointName = elmt.Attribute("ParentJoint")?.Value;
            ParentFound = null;

            // As in Init, the frames are set before the Allow flags are read, so they are restored
            // even when the element disables them.
            DefinitionFrame = Frame.FromXElement(elmt.Element("DefinitionFrame"));
            AdditionalTransform = Frame.FromXElement(elmt.Element("AdditionalTransform"));
            AllowRedefine = elmt.Attribute("AllowRedefine").AsBool();
            AllowTransform = elmt.Attribute("AllowTransform").AsBool();

            OriginSymbols.Add(Core.Symbols.Util.CreateNewCoordinateSystem(Name, GlobalTransform, 1));

            OriginSymbols.First().Visible = false;

            RegisterEvents();
        }


        /// <summary>
        /// Origin Frame
        /// </summary>
        public Frame DefinitionFrame
        {
            get { return m_DefinitionFrame; }
            set
            {
                // When redefinition is disabled, the assignment is silently ignored, with no
                // exception.
                if (AllowRedefine)
                {
                    m_DefinitionFrame = value;

                    // Replaces UpdateGlobalFrame() in the AFeature
                    UpdateLocalFrame();
                }
            }
        }

        /// <summary>
        /// Global PositionFrame.  This is the frame we maintain and the one users can assign
        /// a new value to. The actual Origin_T_Parent is computed and managed in the FixedTransformationLink
        /// </summary>
        public Frame GlobalDefinitionFrame
        {
            get
            {
                // A rebuild always leaves ParentFound with a value: true, or false when a named
                // parent cannot be found. This makes the .Value read below safe.
                if (!ParentFound.HasValue)
                {
                    RebuildTransformLink();
                }

                // With a linked parent, the stored definition is relative to the parent's global
                // frame and is converted to global here. Otherwise the definition already is
                // global, and a copy is returned so that callers cannot mutate the stored frame.
                if (ParentFound.Value && m_ParentLink != null)
                {
                    return m_ParentLink.Parent.GlobalFrame.ToGlobalFrame(this.DefinitionFrame);
                }

                return DefinitionFrame.Copy();
            }
            set
            {
                if (!AllowRedefine)
                {
                    return;
                }

                if (!ParentFound.HasValue)
                {
                    RebuildTransformLink();
                }

                // This mirrors the getter: a value assigned and read back with an unchanged parent
                // round-trips through ToLocalFrame and ToGlobalFrame.
                if (ParentFound.Value && m_ParentLink != null)
                {
                    // Assign it to the Position Frame.
                    m_DefinitionFrame = m_ParentLink.Parent.GlobalFrame.ToLocalFrame(value);
                }
                else
                {
                    m_DefinitionFrame = value;
                }

                UpdateLocalFrame();
            }
        }


        public Frame AdditionalTransform
        {
            get
            {
                return m_AdditionTransform;
            }
            set
            {
                if (AllowTransform)
                {
                    m_AdditionTransform = value;

                    // Replaces UpdateGlobalFrame() in the AFeature
                    UpdateLocalFrame();
                }
            }
        }

        public override Frame LocalFrame
        {
            get
            {
                // The local frame is computed lazily on the first read if nothing has set it yet.
                if (m_LocalFrame == null)
                {
                    UpdateLocalFrame();
                }

                return m_LocalFrame;
            }

            set
            {
                // Assigning a local frame collapses it into the definition frame. After setting F,
                // DefinitionFrame is F and AdditionalTransform is a fresh Frame.
                if (!AllowRedefine)
                {
                    return;
                }

                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                // The field is written directly, so the reset also happens when AllowTransform is
                // false.
                m_AdditionTransform = new Frame(); // Zero out the collection.
                DefinitionFrame = value;  // Move all to the definition frame
            }
        }


        public int Index { get; set; }

        public bool MachineDefined { get; private set; }

        /// <summary>
        /// ParentFound - flag to help try to link with parent later from being here at Ctor() time.
        /// </summary>
        public bool? ParentFound { get; private set; }

        /// <summary>
        /// May trigger parent resolution; returns null when no parent link exists.
        /// </summary>
        public IGlobalFrameProvider ParentFrameProvider
        {
            get
            {
                if (!ParentFound.HasValue)
                {
                    RebuildTransformLink();
                }

                return m_ParentLink?.Parent;
            }
        }

        public string ParentJointName
        {
            get { return m_ParentJointName; }
            set
            {
                // string.Compare accepts nulls, so changing between null and a name counts as a
                // change. An equal name (compared case-sensitively) does nothing; otherwise the
                // link is re-resolved immediately.
                if (string.Compare(m_ParentJointName, value) != 0)
                {
                    m_ParentJointName = value;
                    ParentFound = null;
                    RebuildTransformLink();
                }
            }
        }

        public string ParentOriginName
        {
            get { return m_ParentOriginName; }
            set
            {
                if (string.Compare(m_ParentOriginName, value) != 0)
                {
                    m_ParentOriginName = value;
                    ParentFound = null;
                    RebuildTransformLink();
                }
            }
        }

        public MachineController Controller { get; private set; }

        /// <summary>
        /// Virtual base function implemented here to do nothing.  This feature doesn not need any entity geometry.
        /// </summary>
        public override void Compute()
        {
        }

        /// <summary>
        /// Serialization method
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Machine-defined origins produce no element, so callers receive null for them.
            if (MachineDefined)
            {
                return null;
            }

            var elmt = base.ConvertToXElement(ctx);

            elmt.SetAttributeValue("Index", Index);
            elmt.SetAttributeValue("AllowRedefine", AllowRedefine);
            elmt.SetAttributeValue("AllowTransform", AllowTransform);
            elmt.SetAttributeValue("MachineDefined", MachineDefined);
            elmt.SetAttributeValue("ParentOrigin", m_ParentOriginName);
            elmt.SetAttributeValue("ParentJoint", m_ParentJointName);

            elmt.Add(DefinitionFrame.ToXElement("DefinitionFrame"));
            elmt.Add(AdditionalTransform.ToXElement("AdditionalTransform"));

            return elmt;
        }

        /// <summary>
        /// Override standard ToString function
        /// </summary>
        public override String ToString()
        {
            return String.Format("Origin {0}: {1}", Name, GlobalFrame.Root);
        }


        /// <summary>
        /// Returns early only when the parent is already found. A null or false state is retried,
        /// so a missing parent is searched for again on each access.
        /// </summary>
        internal void RebuildTransformLink()
        {
            if (ParentFound.HasValue)
            {
                if (ParentFound.Value)
                {
                    return;
                }
            }

            DestroyTransformLink();

            // With no parent named, the origin counts as resolved with no link, and its frames are
            // used as global.
            if (string.IsNullOrEmpty(m_ParentOriginName) && string.IsNullOrEmpty(m_ParentJointName))
            {
                ParentFound = true;
                return;
            }

            // When both names are set, the parent origin name wins, and the joint name is ignored.
            if (!string.IsNullOrEmpty(m_ParentOriginName))
            {
                BuildOriginLink();
            }
            else if (!string.IsNullOrEmpty(m_ParentJointName))
            {
                BuildJointLink();
            }
        }

        /// <summary>
        /// Needs a machine with an active controller; otherwise ParentFound becomes false. Joints
        /// are searched first, then attach points, both by case-insensitive name.
        /// </summary>
        private void BuildJointLink()
        {
            if (!string.IsNullOrEmpty(m_ParentJointName))
            {
                IGlobalFrameProvider newParent = null;

                var mc = OwningMachine;

                if (mc == null || mc.ActiveController == null)
                {
                    ParentFound = false;
                }
                else
                {
                    // First try to find the Joint
                    newParent = mc.KinematicModel.Joints.FirstOrDefault(j => string.Compare(j.Name, m_ParentJointName, true) == 0);

                    // No luck? Try for the Attach Point
                    if (newParent == null)
                    {
                        newParent = mc.KinematicModel.AttachPoints.FirstOrDefault(j => string.Compare(j.Name, m_ParentJointName, true) == 0);
                    }

                    ParentFound = newParent != null;
                }

                // The old link is destroyed before the new one is built, which also recomputes
                // LocalFrame without a parent. The new link therefore starts from the unparented
                // local frame.
                DestroyTransformLink();

                if (ParentFound.Value)
                {
                    m_ParentLink = new FixedTransformationLink(newParent, this, LocalFrame);
                }
            }
        }

        /// <summary>
        /// With a project, the parent is looked up through the project's origin indexer. Without
        /// one, the controller's origins are searched by case-insensitive name.
        /// </summary>
        private void BuildOriginLink()
        {
            if (!string.IsNullOrEmpty(m_ParentOriginName))
            {
                Origin parent = null;

                DestroyTransformLink();

                try
                {
                    // Any exception from the lookup, for example from the indexer, is swallowed by
                    // the catch below and treated as parent not found.
                    parent = m_Project != null ? m_Project.Origins[m_ParentOriginName] :
                             Controller?.Origins?.FirstOrDefault(o => string.Compare(o.Name, m_ParentOriginName, true) == 0);
                }
                catch
                {
                    parent = null;
                }

                if (parent != null)
                {
                    m_ParentLink = new FixedTransformationLink(parent, this, LocalFrame);
                    ParentFound = true;
                }
                else
                {
                    ParentFound = false;
                }
            }
        }

        /// <summary>
        /// Deactivates the link before dropping it, then recomputes the local frame as if no parent
        /// existed.
        /// </summary>
        private void DestroyTransformLink()
        {
            m_ParentLink?.Deactivate();
            m_ParentLink = null;
            UpdateLocalFrame();
        }

        /// <summary>
        /// A machine change only re-links joint parents; an origin parent is unaffected because it
        /// does not come from the machine.
        /// </summary>
        private void M_Project_MachineChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_ParentOriginName))
            {
                BuildJointLink();
            }
        }

        private void Origin_FrameChanged(object sender, EventArgs e)
        {
            // Keeps the hidden symbol placed at the origin's current global transform whenever the
            // frame changes.
            OriginSymbols.First().Transformation = GlobalTransform;
        }

        /// <summary>
        /// Links to a parent origin as soon as it is added to the project, without waiting for a
        /// lazy rebuild. The name match here is case-sensitive.
        /// </summary>
        private void Origins_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_ParentOriginName))
            {
                var org = e.Features.FirstOrDefault(o => o.Name == m_ParentOriginName);

                if (org != null)
                {
                    DestroyTransformLink();

                    ParentFound = true;

                    // LocalFrame here has just been recomputed unparented by DestroyTransformLink.
                    m_ParentLink = new FixedTransformationLink(org, this, LocalFrame);
                }
            }
        }

        /// <summary>
        /// Removing the parent clears the link and sets ParentFound to false. The next access
        /// retries the lookup by name.
        /// </summary>
        private void Origins_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_ParentOriginName))
            {
                if (e.Features.Any(org => org.Name == m_ParentOriginName))
                {
                    DestroyTransformLink();
                    ParentFound = false;
                }
            }
        }

        /// <summary>
        /// Origins without a project only get the frame-changed handler; their parent is resolved
        /// only lazily.
        /// </summary>
        private void RegisterEvents()
        {
            if (m_Project != null)
            {
                m_Project.MachineChanged += M_Project_MachineChanged;
                m_Project.Origins.FeaturesAdded += Origins_FeaturesAdded;
                m_Project.Origins.FeaturesRemoved += Origins_FeaturesRemoved;
            }

            FrameChanged += Origin_FrameChanged;
        }

        /// <summary>
        /// Override the AFeature so we do not apply the parent frame to the additional transform.
        /// </summary>
        private void UpdateLocalFrame()
        {
            if (DefinitionFrame == null)
            {
                return;
            }

            // The additional transform is applied within the definition frame, giving the origin's
            // frame before any parent is considered.
            var globalFrame = DefinitionFrame.ToGlobalFrame(AdditionalTransform);

            if (m_ParentLink != null)
            {
                // The combined frame is stored as the link's frame relative to its parent, so the
                // link and this origin stay in agreement.
                m_ParentLink.SetRelativeFrame(globalFrame, true);

                var tmp = m_ParentLink.Parent.GlobalFrame.ToGlobalFrame(globalFrame);

                // The parent-global frame is then re-expressed relative to this feature's own
                // Parent, if that parent provides a global frame.
                if (Parent is IGlobalFrameProvider ptfm)
                {
                    m_LocalFrame = ptfm.GlobalFrame.ToLocalFrame(tmp);
                }
                else
                {
                    m_LocalFrame = tmp;
                }
            }
            else
            {
                m_LocalFrame = globalFrame;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Guards against disposing twice, because events and the link would otherwise be
            // released again.
            if (m_Disposed)
            {
                return;
            }

            base.Dispose(disposing);

            if (disposing)
            {
                // Deactivates the link before unsubscribing, so the parent no longer drives this
                // origin.
                m_ParentLink?.Deactivate();

                if (m_Project != null)
                {
                    m_Project.MachineChanged -= M_Project_MachineChanged;
                    m_Project.Origins.FeaturesAdded -= Origins_FeaturesAdded;
                    m_Project.Origins.FeaturesRemoved -= Origins_FeaturesRemoved;
                }

                FrameChanged -= Origin_FrameChanged;

                m_OriginSymbol?.Dispose();

                m_DefinitionFrame = null;
                m_ParentLink = null;
                m_Project = null;

                m_OriginSymbol = null;
            }

            m_Disposed = true;
        }
    }
}
