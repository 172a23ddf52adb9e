/*
 * Base class for CAM features: each feature owns a CAMGroup and keeps it in step with its own
 * name, frame, active state and position in the CAM tree. The constructors hook feature events, so
 * changes to the feature tree are mirrored in the CAM tree. m_ParentElement records the CAM node
 * the group belongs under. InsertCAMGroup places the group so that the groups follow the order of
 * the active sibling features. Output suppression works through a refcount: one feature claims
 * suppression on others, and SyncOutputSuppression re-derives those claims whenever the feature is
 * reparented.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.Features
{
    /// <summary>
    /// Subclasses choose their suppression targets by overriding GetOutputSuppressionTargets; every
    /// other piece of bookkeeping is done here.
    /// </summary>
    public abstract class ACAMFeature : AFeature
    {
        #region Variables

        /// <summary>
        /// Set by Dispose; after that, Dispose and SyncOutputSuppression do nothing.
        /// </summary>
        private bool m_Disposed ;
        /// <summary>
        /// CAM node this feature's group goes into; while it is null, the child-feature handlers
        /// leave children unplaced.
        /// </summary>
        protected ACAMParentNode m_ParentElement ;

        // Non-destructive output suppression. m_OutputSuppressors is the lazily
        // allocated refcount set of features currently holding this one suppressed;
        // m_SuppressionClaims is the set this feature is holding on, owned by
        // SyncOutputSuppression.
        private HashSet<ACAMFeature> m_OutputSuppressors ;
        private List<ACAMFeature> m_SuppressionClaims ;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a fresh CAMGroup named after the feature, with a render entity enabled.
        /// </summary>
        protected ACAMFeature(Project project, string n, AFeatureEntityCollection afec)
            : base(n, project.Doc, afec)
        {
            Project = project ;
            m_ParentElement = null ;
            CAMGroup = new CAMGroup(n, project) ;
            CAMGroup.CreateRenderEntity = true ;
            NameChanged += ACAMFeature_NameChanged ;
            Features.FeaturesAdded += Features_FeaturesAdded ;
            Features.FeaturesRemoved += Features_FeaturesRemoved ;
            FrameChanged += ACAMFeature_FrameChanged ;
            Active.Changed += Active_Changed ;
            ParentChanged += ACAMFeature_ParentChanged ;
        }

        /// <summary>
        /// Same wiring as above, but adopts a caller-supplied group instead of creating one.
        /// </summary>
        protected ACAMFeature(Project project, string n, AFeatureEntityCollection afec, CAMGroup camGroup)
            : base(n, project.Doc, afec)
        {
            Project = project ;
            m_ParentElement = null ;
            CAMGroup = camGroup ;
            CAMGroup.CreateRenderEntity = true ;
            NameChanged += ACAMFeature_NameChanged ;
            Features.FeaturesAdded += Features_FeaturesAdded ;
            Features.FeaturesRemoved += Features_FeaturesRemoved ;
            FrameChanged += ACAMFeature_FrameChanged ;
            Active.Changed += Active_Changed ;
            ParentChanged += ACAMFeature_ParentChanged ;
        }

        /// <summary>
        /// Rebuilds the feature from XML, resolving the saved ParentElmt and CAMGroup IDs through
        /// camDefData.
        /// </summary>
        public ACAMFeature(XElement elmt, CAMOperationSerializationContext ctx,
                           CAMDefinitionSerializationContext camDefData, AFeatureEntityCollection coll)
                            : base(elmt, ctx, coll)
        {
            CAMOperationSerializationContext context = (ctx as CAMOperationSerializationContext)
                                                       ?? throw new Exception("Wrong serialization context.");

            Project = context.Project ;
            // The saved group is looked up only for an active feature; an inactive one, or an ID
            // that resolves to nothing, gets a new group named after the feature.
            if ((bool)Active)
                CAMGroup = camDefData.GetCAMElement(elmt.Attribute("CAMGroup").AsULong()) as CAMGroup;
            if (CAMGroup == null)
                CAMGroup = new CAMGroup(Name, context.Project);
            m_ParentElement = camDefData.GetCAMElement(elmt.Attribute("ParentElmt").AsULong()) as ACAMParentNode;
            if (CAMGroup != null)
                CAMGroup.CreateRenderEntity = true;

            NameChanged += ACAMFeature_NameChanged;
            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;
            FrameChanged += ACAMFeature_FrameChanged;
            Active.Changed += Active_Changed;
            ParentChanged += ACAMFeature_ParentChanged;
        }

        #endregion

        #region Public members

        public CAMGroup CAMGroup { get; set; }

        public Project Project { get; }

        // True while another feature wants this feature's output hidden. Refcounted
        // so that several features sharing a target don't fight over it.
        public bool OutputSuppressed => m_OutputSuppressors != null && m_OutputSuppressors.Count > 0 ;

        public event EventHandler OutputSuppressedChanged;

        // Progress of this feature's compute as a fraction plus a label.
        public event Action<double, string> ComputeProgressChanged;

        /// <summary>
        /// Raises ComputeProgressChanged; when nothing is subscribed, the call does nothing.
        /// </summary>
        public void ReportComputeProgress(double fraction, string text)
        {
            ComputeProgressChanged?.Invoke(fraction, text);
        }

        /// <summary>
        /// Writes the parent-node and group IDs only when this feature and every AFeature ancestor
        /// are active. For example, an active feature under an inactive parent writes 0 for both
        /// attributes.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
           CAMOperationSerializationContext context = ctx as CAMOperationSerializationContext ;
           if (context == null)
              throw new ArgumentException("wrong serialization context") ;

           XElement elmt = base.ConvertToXElement(ctx) ;
           bool shouldSaveElements = (bool)Active ;
           IFeatureParent parent = Parent ;
           // The ancestor walk ends at the first parent that is not an AFeature, or as soon as an
           // inactive feature is found.
           while (parent != null && shouldSaveElements)
           {
              AFeature feature = parent as AFeature ;
              if (feature != null)
              {
                 shouldSaveElements &= (bool)feature.Active ;
                 parent = feature.Parent ;
              }
              else
                 parent = null ;
           }
           // An element with no registered ID is also saved as 0.
           bool getParentElmtID = context.CAMDefinitionData.TryGetID(m_ParentElement, out ulong parentId);
           bool getCAMGroupID = context.CAMDefinitionData.TryGetID(CAMGroup, out ulong groupId);
           elmt.SetAttributeValue("ParentElmt", !shouldSaveElements || !getParentElmtID ? 0 : parentId);
           elmt.SetAttributeValue("CAMGroup", !shouldSaveElements || !getCAMGroupID ? 0 : groupId);
           return elmt ;
        }

        /// <summary>
        /// Keeps group order in line with feature order. It finds the next active ACAMFeature among
        /// the later siblings in Parent.Features and puts this group just before that sibling's
        /// group. With siblings [this, B inactive, C active], the group is inserted at C's group's
        /// index.
        /// </summary>
        internal void InsertCAMGroup()
        {
            // Nothing can be placed until both a CAM parent node and a feature parent exist.
            if (m_ParentElement == null || Parent == null)
                return;
            List<AFeature> features = Parent.Features.ToList<AFeature>();
            int indexOfFeaturesParent = features.IndexOf(this);
            if (indexOfFeaturesParent == -1)
                return;
            int indexOfFeaturesChild = features.FindIndex(indexOfFeaturesParent + 1, f =>
            {
                ACAMFeature camFeature = f as ACAMFeature;
                return camFeature != null && (bool)camFeature.Active;
            });
            // No active CAM sibling follows this feature, so its group goes at the end.
            if (indexOfFeaturesChild == -1)
            {
                m_ParentElement.Add(CAMGroup);
                return;
            }
            ACAMFeature childFeature = features[indexOfFeaturesChild] as ACAMFeature;
            // append CAMGroup if childFeature's group is not in m_ParentElement
            int indexOfCAMGroupsChild = m_ParentElement.IndexOf(childFeature.CAMGroup);
            // The following sibling's group is not under the same node, so there is no position to
            // match and the group is appended.
            if (indexOfCAMGroupsChild == -1)
            {
                m_ParentElement.Add(CAMGroup);
                return;
            }
            // Inserting at the child's index pushes the child's group one place later, which
            // leaves this group in front of it.
            m_ParentElement.Insert(indexOfCAMGroupsChild, (ACAMNode)CAMGroup);
        }

        /// <summary>
        /// Moves the group from the old parent node to the new one; passing null detaches it.
        /// </summary>
        internal void SetParent(ACAMParentNode parent)
        {
            bool parentIsSame = parent == m_ParentElement;
            // A null group counts as already parented, so the only check left is whether the node
            // has changed.
            bool groupAlreadyParented = CAMGroup == null || ReferenceEquals(CAMGroup.Parent, parent == null ? null : parent);
            if (parentIsSame && groupAlreadyParented)
                return;
            // The group is removed from the old node before m_ParentElement is overwritten;
            // otherwise the reference needed for removal would be lost.
            if (m_ParentElement != null)
                m_ParentElement.Remove(CAMGroup);
            m_ParentElement = parent;
            // An inactive feature only records the node; its group is inserted on reactivation.
            if ((bool)Active)
                InsertCAMGroup();
        }

        #endregion

        #region Private members

        /// <summary>
        /// Keeps the group's local frame identical to the feature's.
        /// </summary>
        private void ACAMFeature_FrameChanged(object sender, EventArgs e)
        {
            CAMGroup.LocalFrame = LocalFrame ;
        }

        /// <summary>
        /// Mirrors a rename onto the group.
        /// </summary>
        private void ACAMFeature_NameChanged(object sender, NameChangedEventArgs e)
        {
            CAMGroup.Name = Name ;
        }

        private void ACAMFeature_ParentChanged(object sender, EventArgs e)
        {
            // Whenever this feature is (re)parented, recompute the set of
            // features it should suppress the output of.
            SyncOutputSuppression();
        }

        /// <summary>
        /// Deactivation pulls the group out of the tree. Activation reinserts it in order unless it
        /// is already present, so a repeated activation cannot add it twice.
        /// </summary>
        private void Active_Changed(object sender, EventArgs e)
        {
            if (m_ParentElement != null)
            {
                if (!(bool)Active)
                    m_ParentElement.Remove(CAMGroup);
                else if (!m_ParentElement.Contains(CAMGroup))
                    InsertCAMGroup();
            }
        }

        /// <summary>
        /// Added child CAM features parent their groups under this feature's group, but only once
        /// this feature has been placed itself.
        /// </summary>
        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if (m_ParentElement == null)
                return;
            foreach (var f in e.Features)
            {
                ACAMFeature camFeat = f as ACAMFeature;
                if (camFeat != null)
                    camFeat.SetParent(CAMGroup);
            }
        }

        /// <summary>
        /// Removed child CAM features detach their groups.
        /// </summary>
        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (m_ParentElement == null)
                return;
            foreach (var f in e.Features)
            {
                ACAMFeature camFeat = f as ACAMFeature;
                if (camFeat != null)
                    camFeat.SetParent(null);
            }
        }

        // --- Output suppression (refcount-owned, reconciled against the derived claims) ---

        internal void ClaimOutputSuppression(ACAMFeature claimant)
        {
            // A feature cannot suppress itself. The HashSet ignores a repeated claim by the same
            // claimant, and the apply step runs only on the change from zero claimants to one.
            if (claimant == null || claimant == this)
                return;
            if (m_OutputSuppressors == null)
                m_OutputSuppressors = new HashSet<ACAMFeature>();
            bool wasSuppressed = OutputSuppressed;
            if (m_OutputSuppressors.Add(claimant) && !wasSuppressed)
                ApplyOutputSuppression(true);
        }

        /// <summary>
        /// The feature is un-suppressed only when the last claimant leaves. With claimants A and B,
        /// releasing A changes nothing; releasing B then calls ApplyOutputSuppression(false).
        /// </summary>
        internal void ReleaseOutputSuppression(ACAMFeature claimant)
        {
            if (claimant == null || m_OutputSuppressors == null)
                return;
            if (m_OutputSuppressors.Remove(claimant) && !OutputSuppressed)
                ApplyOutputSuppression(false);
        }

        // Subclasses override this to say which features should be output-suppressed.
        // Default = none, so a plain feature never suppresses anything.
        protected virtual IEnumerable<ACAMFeature> GetOutputSuppressionTargets()
        {
            return null;
        }

        // Reconciles this feature's suppression claims against the currently derived
        // targets: any prior target no longer derived releases its claim, and any
        // freshly derived target is claimed.
        protected void SyncOutputSuppression()
        {
            // A disposed feature neither claims nor releases anything.
            if (m_Disposed)
                return;

            // desired stays null when there is no parent or no targets, and that causes every held
            // claim to be released below.
            List<ACAMFeature> desired = null ;
            if (Parent != null)
            {
                var targets = GetOutputSuppressionTargets();
                if (targets != null)
                    desired = targets.Where(t => t != null && t != this).Distinct().ToList();
            }

            // release claims that are no longer desired
            if (m_SuppressionClaims != null)
                for (int i = m_SuppressionClaims.Count - 1; i >= 0; --i)
                {
                    // The loop runs backwards so that RemoveAt does not shift unvisited entries
                    // and cause one to be skipped.
                    var held = m_SuppressionClaims[i];
                    if (desired == null || !desired.Contains(held))
                    {
                        held.ReleaseOutputSuppression(this);
                        m_SuppressionClaims.RemoveAt(i);
                    }
                }

            if (desired == null)
                return;

            if (m_SuppressionClaims == null)
                m_SuppressionClaims = new List<ACAMFeature>();
            foreach (var target in desired)
            {
                // Targets already held are skipped, which keeps each target's refcount
                // contribution from this feature at exactly one.
                if (!m_SuppressionClaims.Contains(target))
                {
                    target.ClaimOutputSuppression(this);
                    m_SuppressionClaims.Add(target);
                }
            }
        }

        /// <summary>
        /// On un-suppression, the group is reinserted only when the feature is active, has a parent
        /// node and its group is missing from that node. OutputSuppressedChanged is raised in both
        /// directions.
        /// </summary>
        private void ApplyOutputSuppression(bool suppressed)
        {
            // When un-suppressed, put the CAMGroup back into the parent element
            // if it's missing.
            if (!suppressed && CAMGroup != null && m_ParentElement != null && (bool)Active && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            OutputSuppressedChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Releases every claim this feature holds so that the targets' refcounts drop, then clears
        /// its own suppressor set and its references to the tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_Disposed)
                return;
            if (disposing)
            {
                // Release any output-suppression claims this feature holds on others.
                if (m_SuppressionClaims != null)
                {
                    foreach (var held in m_SuppressionClaims)
                        held.ReleaseOutputSuppression(this);
                    m_SuppressionClaims.Clear();
                    m_SuppressionClaims = null;
                }
                m_OutputSuppressors?.Clear();
                m_OutputSuppressors = null;
                // Unhooking ParentChanged stops a later reparent from calling
                // SyncOutputSuppression.
                ParentChanged -= ACAMFeature_ParentChanged;
                // Setting the event to null drops all subscribers at once.
                OutputSuppressedChanged = null;
                m_ParentElement = null;
                CAMGroup = null;
            }
            // The flag is set even when disposing is false, so a second call returns early.
            m_Disposed = true;
            base.Dispose(disposing);
        }

        #endregion
    }
}
