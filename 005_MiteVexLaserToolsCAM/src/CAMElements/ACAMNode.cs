/*
 * Base class for every node in the CAM tree. Each node carries a Data payload and a Project, and
 * can be built three ways: as a copy of another node, fresh for a project, or from XML. When built
 * from XML it registers itself with the serialization context under its saved ID. The Parent
 * setter moves the node's FrameChanged subscription to the new parent, so ParentFrameChanged
 * re-raises the parent's frame changes with this node as sender. The ancestor queries walk the
 * Parent chain upward, and Dispose drops references and handlers once.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public abstract class ACAMNode : IDisposable
    {
        private ACAMParentNode m_Parent;

        private bool m_Disposed;

        public abstract ACAMNode Clone();

        /// <summary>
        /// Copy constructor: the Project is shared and Data goes through CAMData's copy
        /// constructor. Parent is not copied, so the new node starts detached.
        /// </summary>
        protected ACAMNode(ACAMNode other)
        {
            Project = other.Project;

            Data = new CAMData(other.Data);
        }

        protected ACAMNode(Project project)
        {
            Data = new CAMData();
            Project = project;
        }

        /// <summary>
        /// Throws if the ID attribute is missing or is not a ulong. Registering the node under that
        /// ID is what lets the context map saved IDs back to live nodes.
        /// </summary>
        protected ACAMNode(XElement elmt, CAMDefinitionSerializationContext ctx)
        {
            Data = new CAMData(elmt.Element("Data"), ctx);
            Project = ctx.Project;
            ctx.Add(ulong.Parse(elmt.Attribute("ID").Value), this);
        }

        [XmlElement("Data", IsNullable = true)]
        public CAMData Data { get; set; }

        [XmlIgnore]
        public ACAMParentNode Parent
        {
            get { return m_Parent; }
            set
            {
                // Assigning the same parent again returns here, so there is no duplicate
                // FrameChanged subscription and no extra ParentChanged.
                if (m_Parent == value)
                    return;

                // Unsubscribe first, so frame changes from the former parent are no longer
                // forwarded.
                if (m_Parent != null)
                    m_Parent.FrameChanged -= Parent_FrameChanged;

                m_Parent = value;

                if (m_Parent != null)
                    m_Parent.FrameChanged += Parent_FrameChanged;

                // Raised after the resubscription, so handlers already see the new Parent wired
                // up.
                ParentChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [XmlIgnore]
        public CAMDefinition ParentDefinition => this.GetParent<CAMDefinition>();

        [XmlIgnore]
        public CAMGroup ParentGroup => this.GetParent<CAMGroup>();

        [XmlIgnore]
        public JobBase ParentJob => this.GetParent<JobBase>();

        [XmlIgnore]
        public Project Project { get; private set; }

        [XmlIgnore]
        public CAMGroup ParentFeatureGroup
        {
            // Climbs from ParentGroup to the outermost group that either sits directly under the
            // job or has no group above it. Example: Job > G1 > G2 > node gives ParentGroup G2,
            // whose parent is G1 rather than the job, so the loop moves to G1, whose parent is the
            // job, and returns G1. If the node sits directly under the job or has no group
            // ancestor, the result is the node itself as a CAMGroup, or null.
            get
            {
                var @this = this as CAMGroup;
                if (Parent == ParentJob)
                    return @this;
                if (ParentGroup == null)
                    return @this;
                var myParent = ParentGroup;
                do
                {
                    if (myParent.Parent == ParentJob || myParent.ParentGroup == null)
                        return myParent;
                    myParent = myParent.ParentGroup;
                } while (myParent != null);
                return @this;
            }
        }

        /// <summary>
        /// Returns the first ACAMFeature, in recursive feature order, whose CAMGroup equals
        /// ParentFeatureGroup. The lambda re-evaluates that property, and so walks the tree, for
        /// each candidate. If no feature matches, it falls back to the CAM setup whose Job is
        /// ParentJob.
        /// </summary>
        public AFeature ParentFeature => 
            Project.Features.RecursiveFeaturesInOrder.OfType<ACAMFeature>().ToList().
                FirstOrDefault(f => f.CAMGroup == ParentFeatureGroup) as AFeature ??
            Project.CAMSetups.FirstOrDefault(pj => pj.Job == ParentJob);

        public CAMSetup Setup => Project.CAMSetups.Where(cs => cs.Job == ParentJob).FirstOrDefault();

        public event EventHandler ParentChanged;

        internal event EventHandler ParentFrameChanged;

        /// <summary>
        /// ctx.Add(this) assigns the node's ID. Overrides call this first, so Type, ID and Data
        /// always come before subclass content.
        /// </summary>
        public virtual XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xelmt = new XElement("CAMElmt");
            xelmt.SetAttributeValue("Type", GetType().FullName);
            xelmt.SetAttributeValue("ID", ctx.Add(this));
            xelmt.Add(Data.ConvertToXElement("Data"));
            return xelmt;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lookup is case-insensitive and covers public instance properties. It returns null
        /// both for a missing property and for any exception, such as an ambiguous match, so null
        /// cannot be told apart from a real null value.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            try
            {
                var propertyInfo = this.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                return propertyInfo?.GetValue(this, null);
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// Returns false for a missing or read-only property, and for any exception from the setter
        /// or a mismatched value type. It returns true only after SetValue completes.
        /// </summary>
        public bool SetPropertyValue(string propertyName, object value)
        {
            try
            {
                var propertyInfo = this.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (propertyInfo == null || !propertyInfo.CanWrite)
                    return false;
                propertyInfo.SetValue(this, value, null);
            } catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A node counts as its own ancestor. After that check, the loop compares each step of the
        /// Parent chain by reference.
        /// </summary>
        public bool HasAncestor(ACAMNode n)
        {
            if (this == n)
                return true;
            for (ACAMParentNode subNode = Parent; subNode != null; subNode = subNode.Parent)
                if (subNode == n)
                    return true;
            return false;
        }

        /// <summary>
        /// The nearest ancestor of type T, or default when there is none; the node itself is never returned.
        /// </summary>
        public T GetParent<T>()
        {
            for (ACAMParentNode p = Parent; p != null; p = p.Parent)
            {
                if (p is T t)
                    return t;
            }
            return default(T);
        }

        public override string ToString() { return "ACAMNode"; }

        /// <summary>
        /// Re-raises with this node as sender, so subscribers learn which child saw its parent's
        /// frame change.
        /// </summary>
        private void Parent_FrameChanged(object sender, EventArgs e)
        {
            ParentFrameChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void Dispose(bool disposing)
        {
            // A second Dispose call is a no-op.
            if (m_Disposed)
                return;

            if (disposing)
            {
                ParentFrameChanged = null;
                ParentChanged = null;
                Data = null;
                // The field is cleared directly instead of through Parent, so the setter's logic
                // is not run.
                m_Parent = null;
                Project = null;
            }

            m_Disposed = true;
        }
    }
}
