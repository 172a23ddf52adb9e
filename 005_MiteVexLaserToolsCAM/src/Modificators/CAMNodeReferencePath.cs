using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// Tracks the position of an ACAMNode within the CAM definition,
    /// together with the feature that emitted it.
    /// </summary>
    public class CAMNodeReferencePath : IReadWriteXElement
    {
        /// <summary>
        /// Index of the target among all moves under the ordinal root, counted depth-first; -1 when
        /// the target is not a move or the ordinal was never set.
        /// </summary>
        public int MoveOrdinal { get; protected set; } = -1;

        public CAMNodeReferencePath()
        {
            Target = null;
            Path = new List<int>();
            // Path and Parents are never null, so ReBuild and ToXElement can clear and join them
            // without checks.
            Parents = new List<ACAMParentNode>();
        }

        public CAMNodeReferencePath(Project project, ACAMNode target) : this()
        {
            Target = target;
            Project = project;
            // Invalidates the feature cache before ReBuild, so EmittingParent is read from the new
            // Target on first use.
            UpdateFeatures();
            ReBuild();
        }

        /// <summary>
        /// Anchor for a parent scope (e.g. a CAMGroup produced by an emitting group feature).
        /// When <paramref name="asScope"/> is set, the group is additionally addressed by its index
        /// path relative to the emitter's ordinal root and resolved via <see cref="ResolveScope"/>.
        /// </summary>
        public CAMNodeReferencePath(Project project, ACAMParentNode scopeNode, bool asScope) : this()
        {
            Target = scopeNode;
            Project = project;
            UpdateFeatures();
            ReBuild();
            // GroupPath stays null unless asked for here, which keeps IsScopeAnchor false for an
            // ordinary anchor.
            if (asScope)
                BuildScopeAnchor();
        }

        public CAMNodeReferencePath(XElement elmt, FeatureSerializationContext ctx) : this()
        {
            ReadXElement(elmt, ctx);
            // Resolve runs only when the document definition is a Project; otherwise Target stays
            // null until Resolve is called later.
            Project = ctx.Doc.Definition as Project;

            if (Project != null)
                Resolve();
        }

        public ACAMNode Target { get; set; }
        public Project Project { get; set; }
        public AFeature EmittingParent
        {
            get { EnsureFeatures(); return m_EmittingParent; }
            // Setting a value directly marks the cache resolved, so a later EnsureFeatures does
            // not overwrite the value read from XML with one taken from Target.
            protected set { m_EmittingParent = value; m_FeaturesResolved = true; }
        }
        public CAMSetup Setup
        {
            get { EnsureFeatures(); return m_Setup; }
            protected set { m_Setup = value; m_FeaturesResolved = true; }
        }

        private AFeature m_EmittingParent;
        private CAMSetup m_Setup;
        private bool m_FeaturesResolved;

        /// <summary>
        /// Resolves EmittingParent/Setup from Target on first use. The cache is invalidated
        /// by UpdateFeatures.
        /// </summary>
        private void EnsureFeatures()
        {
            // Once resolved, the cached values win until UpdateFeatures clears the flag.
            if (m_FeaturesResolved)
                return;
            if (Target == null)
                return;

            var setup = Target.Setup;
            var feature = Target.ParentFeature;
            if (feature != null)
                m_EmittingParent = feature;
            if (setup != null)
                m_Setup = setup;

            // The cache counts as resolved only when a parent feature was found, so a target
            // without one is looked up again on the next access; Setup alone never ends the retry.
            m_FeaturesResolved = feature != null;
        }

        /// <summary>
        /// Path from the root node to the leaf node. Each index corresponds to the index within the parent.
        /// </summary>
        public List<int> Path { get; protected set; }

        /// <summary>
        /// The parent nodes along the path (root first, leaf parent last).
        /// </summary>
        public List<ACAMParentNode> Parents { get; protected set; }

        /// <summary>
        /// Sibling indexes locating the scope group under the root node for a scope anchor
        /// (an empty list denotes the root itself). Null for an ordinary leaf anchor.
        /// </summary>
        public List<int> GroupPath { get; protected set; }

        /// <summary>
        /// Kind-qualified parent chain from the root to the scope group (root excluded) for
        /// a scope anchor, e.g. "Layer:0/Path:2", null when not a scope anchor. The root's
        /// scope is recorded as empty string.
        /// </summary>
        public string ScopeSignature { get; protected set; }

        public bool IsScopeAnchor => GroupPath != null;

        /// <summary>
        /// Per-sibling identity token ("Kind:Index") used to build scope signatures.
        /// </summary>
        internal static string ScopeSignatureOf(ACAMNode node)
        {
            var path = node as Path;
            if (path != null)
                return "Path:" + path.PathIndex.ToString(CultureInfo.InvariantCulture);

            var layer = node as Layer;
            if (layer != null)
                return "Layer:" + layer.LayerIndex.ToString(CultureInfo.InvariantCulture);

            var group = node as ACAMParentNode;
            if (group != null)
            {
                // A group with no parent gets index -1. For example, a group that is the second
                // ACAMParentNode child of its parent, of type CAMGroup, yields "CAMGroup:1".
                var index = group.Parent == null
                    ? -1
                    : group.Parent.GetElements<ACAMParentNode>(false).IndexOf(group);
                return group.GetType().Name + ":" + index.ToString(CultureInfo.InvariantCulture);
            }

            // Null marks a node kind that cannot be part of a signature, and it makes the whole
            // chain signature null.
            return null;
        }

        /// <summary>
        /// Kind-qualified child chain from a target up to the given root, root-to-child order,
        /// null when the target is not a strict descendant of the root.
        /// </summary>
        private static string ChainSignatureOf(ACAMNode node, ACAMParentNode root)
        {
            if (node == null || root == null)
                return null;

            var temp = new List<string>();
            var cur = node;
            // The root itself is never part of the chain, so a target equal to the root gives an
            // empty string.
            while (cur != null && cur != root)
            {
                var sig = ScopeSignatureOf(cur);
                if (sig == null)
                    return null;
                temp.Add(sig);
                cur = cur.Parent;
            }
            // Reaching the top of the tree without meeting the root means the node lies outside
            // the root's subtree.
            if (cur == null)
                return null;
            temp.Reverse();
            return string.Join("/", temp);
        }

        public void BuildScopeAnchor()
        {
            // GroupPath is set before any early return, so the instance becomes a scope anchor
            // even when the root or Target is missing.
            GroupPath = new List<int>();
            ScopeSignature = string.Empty;
            var root = GetOrdinalRoot();
            if (root == null || Target == null)
                return;

            ScopeSignature = ChainSignatureOf(Target, root) ?? string.Empty;

            var parents = new List<ACAMParentNode>();
            var reachedRoot = false;
            for (var cur = Target; cur != null; cur = cur.Parent)
            {
                if (cur == root)
                {
                    reachedRoot = true;
                    break;
                }
                var parent = cur as ACAMParentNode;
                // Only parent nodes can be scope anchors; if the chain holds a leaf, GroupPath
                // stays empty.
                if (parent == null)
                    return;
                parents.Add(parent);
            }
            if (!reachedRoot)
                return;
            parents.Reverse();

            foreach (var scopeNode in parents)
            {
                var parent = scopeNode.Parent;
                if (parent == null)
                {
                    // Should a chain node lose its parent before the walk finishes, the partial
                    // path is dropped and an empty path is left.
                    GroupPath.Clear();
                    return;
                }
                // Indexes count only ACAMParentNode siblings, which matches the walk in
                // ResolveScope.
                GroupPath.Add(parent.GetElements<ACAMParentNode>(false).IndexOf(scopeNode));
            }
        }

        private void ResolveScope()
        {
            var root = GetOrdinalRoot();
            if (root == null)
            {
                SetTarget(null);
                return;
            }

            ACAMNode cur = root;
            var ok = true;
            // An empty GroupPath leaves cur on the root, which is the root-scope case.
            foreach (var index in GroupPath)
            {
                var parent = cur as ACAMParentNode;
                if (parent == null)
                {
                    ok = false;
                    break;
                }
                var children = parent.GetElements<ACAMParentNode>(false);
                if (index < 0 || index >= children.Count)
                {
                    ok = false;
                    break;
                }
                cur = children[index];
            }

            // The index walk alone is not trusted; the node it reaches must also carry the
            // recorded signature, so a sibling that shifted into the same slot is rejected.
            if (ok && ScopeSignatureMatches(cur, root))
            {
                SetTarget(cur);
                return;
            }

            // Moved, but still inside the root's subtree: relocate by structural signature.
            if (!string.IsNullOrEmpty(ScopeSignature))
            {
                // Takes the first descendant group in depth-first order whose chain signature
                // equals the recorded one.
                var match = root.GetElements<ACAMParentNode>(true)
                    .FirstOrDefault(n => string.Equals(ScopeSignature, ChainSignatureOf(n, root), StringComparison.Ordinal));
                if (match != null)
                {
                    SetTarget(match);
                    // ReBuild and BuildScopeAnchor must run after SetTarget, because both read the
                    // new Target and its emitting feature.
                    ReBuild();        // repair the Parents chain...
                    BuildScopeAnchor(); // ...and the path/signature on the new location
                    return;
                }
            }

            SetTarget(null);
        }

        private bool ScopeSignatureMatches(ACAMNode node, ACAMParentNode root)
        {
            if (node == null)
                return false;
            // An empty signature stands for the root scope, so only the root itself matches.
            if (string.IsNullOrEmpty(ScopeSignature))
                return node == root;
            return string.Equals(ScopeSignature, ChainSignatureOf(node, root), StringComparison.Ordinal);
        }

        /// <summary>
        /// The ordinal root is the scope the emitting feature's moves are counted under:
        /// its payload CAMGroup for emitting features, the owning setup's job otherwise.
        /// </summary>
        private ACAMParentNode GetOrdinalRoot()
        {
            var feature = EmittingParent;
            if (feature is ACAMFeature camFeature)
                return camFeature.CAMGroup;
            if (feature is CAMSetup setup)
                return setup.Job;
            return null;
        }

        /// <summary>
        /// Recomputes MoveOrdinal for the current Target. Non-move anchors get the sentinel -1;
        /// targets not found under the ordinal root leave the ordinal unchanged.
        /// </summary>
        public void UpdateOrdinal()
        {
            // A non-move target always gets the -1 sentinel, even without an ordinal root.
            if (!(Target is ACAMMove move))
            {
                MoveOrdinal = -1;
                return;
            }

            var root = GetOrdinalRoot();
            if (root == null)
                return;

            // The depth-first order of GetElements<ACAMMove>(true) must be the same here and in
            // ResolveByOrdinal, or the stored ordinals point at the wrong moves.
            var ordinal = root.GetElements<ACAMMove>(true).IndexOf(move);
            if (ordinal < 0)
                return; // target may be stale (payload group replaced)

            MoveOrdinal = ordinal;
        }

        /// <summary>
        /// Resolves the anchor by its ordinal among the moves of the owning scope.
        /// </summary>
        private ACAMNode ResolveByOrdinal()
        {
            if (MoveOrdinal < 0)
                return null;

            var root = GetOrdinalRoot();
            if (root == null)
                return null;

            var moves = root.GetElements<ACAMMove>(true);
            if (MoveOrdinal >= moves.Count)
                return null;

            return moves[MoveOrdinal];
        }

        /// <summary>
        /// Index-path walk from the CAM definition; with legacy indexing the intermediate steps
        /// count only the subgroups of each node.
        /// </summary>
        private ACAMNode ResolveByPath(bool legacyGroupIndexing)
        {
            // Path[0] indexes a child of the CAM definition; every step but the last must land on
            // a parent node.
            ACAMParentNode node = Project.CAMDefinition;
            if (Path == null || Path.Count == 0)
                return null;

            for (var i = 0; i < Path.Count - 1; i++)
            {
                if (node == null)
                    return null;

                var index = Path[i];
                if (legacyGroupIndexing)
                {
                    var subgroups = node.GetElements<ACAMParentNode>(false);
                    if (index < 0 || index >= subgroups.Count)
                        return null;
                    node = subgroups[index];
                }
                else
                {
                    if (index < 0 || index >= node.Count)
                        return null;
                    // A non-parent child at an intermediate step gives null, and the next
                    // iteration or the check below returns null.
                    node = node.GetElementAt(index) as ACAMParentNode;
                }
            }

            if (node == null)
                return null;

            var lastIndex = Path[Path.Count - 1];
            if (lastIndex < 0 || lastIndex >= node.Count)
                return null;
            return node.GetElementAt(lastIndex);
        }

        private bool BelongsToEmitter(ACAMNode node)
        {
            var root = GetOrdinalRoot();
            // With no ordinal root known, every node is accepted.
            if (root == null || node == null)
                return true;
            var n = node;
            while (n != null)
            {
                if (n == root)
                    return true;
                n = n.Parent;
            }
            return false;
        }

        private void SetTarget(ACAMNode node)
        {
            // When the target does not change, the feature cache is left in place.
            if (Target == node)
                return;
            Target = node;
            UpdateFeatures();
        }

        /// <summary>
        /// Rebuilds Path and Parents from the Target up to the root.
        /// </summary>
        public virtual void ReBuild()
        {
            Path.Clear();
            Parents.Clear();
            ACAMNode currentNode = Target;
            // Throws when Target is null; Resolve catches this through its own try block.
            ACAMParentNode parentNode = currentNode.Parent;
            // The return value is discarded; the walk below reaches the top of the tree whatever
            // this call returns.
            Target.GetParent<CAMDefinition>();
            // Walk up the hierarchy to build the relative path from the root group to the target node.
            do
            {
                parentNode = currentNode.Parent;
                if (parentNode != null)
                {
                    int index = parentNode.IndexOf(currentNode);
                    Path.Add(index);
                    Parents.Add(parentNode);
                }
                currentNode = parentNode;

            } while (currentNode != null);
            Path.Reverse();
            Parents.Reverse();
        }
        public virtual void Resolve()
        {
            try
            {
                if (Project == null)
                    throw new InvalidOperationException("Project is not set, cannot resolve CAMNode reference path.");

                if (IsScopeAnchor)
                {
                    ResolveScope();
                    return;
                }

                // The order is ordinal first, then the index path, then the legacy index path. The
                // ordinal copes with nodes inserted or removed above the move, but it is not
                // checked against the emitter scope.
                var byOrdinal = ResolveByOrdinal();
                if (byOrdinal != null)
                {
                    SetTarget(byOrdinal);
                    return;
                }

                var target = ResolveByPath(legacyGroupIndexing: false);
                if (target == null || !BelongsToEmitter(target))
                {
                    // Fall back to the legacy group indexing; an in-scope match wins,
                    // otherwise a target found by the primary walk is kept.
                    var legacy = ResolveByPath(legacyGroupIndexing: true);
                    if (legacy != null && BelongsToEmitter(legacy))
                        target = legacy;
                    else if (target == null)
                        target = legacy;
                }

                if (target != null)
                {
                    // A target from outside the emitter keeps its stored path, ordinal and emitter
                    // when the anchor is a move, so a later resolve can still find the right node
                    // once the scope is back. The scope is checked before SetTarget, which clears
                    // the feature cache.
                    if (BelongsToEmitter(target) || MoveOrdinal < 0)
                    {
                        SetTarget(target);
                        ReBuild();
                        UpdateOrdinal();
                    }
                    else
                    {
                        Target = target;
                    }
                }
                else
                {
                    SetTarget(null);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not resolve target CAMNode.");
                // Assigning directly skips UpdateFeatures, so the cached feature stays valid after
                // a failure.
                Target = null;
            }
        }

        public TNodeType GetTarget<TNodeType>() where TNodeType : ACAMNode
        {
            return Target as TNodeType;
        }

        public void UpdateFeatures()
        {
            m_FeaturesResolved = false;
        }

        /// <summary>
        /// Re-points the reference from an old emitting feature to a new one and drops the
        /// Target so it is resolved again.
        /// </summary>
        public bool ReplaceEmitter(AFeature oldFeature, AFeature newFeature)
        {
            // Compares against the raw field, not EmittingParent, so a lazy lookup is not
            // triggered.
            if (oldFeature == null || newFeature == null || m_EmittingParent != oldFeature)
                return false;
            m_EmittingParent = newFeature;
            m_FeaturesResolved = true;
            // Clearing Target makes the next GetOrdinalRoot use the new feature's CAMGroup when
            // the reference resolves again.
            Target = null;
            return true;
        }

        public override string ToString()
        {
            return "Idx: "+"$/" + string.Join("/", Path) + "  |   " + "$/" + string.Join("/", Parents);
        }

        // ---- IReadWriteXElement ----

        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            var qctx = ctx as CAMOperationSerializationContext;
            if (qctx == null)
                throw new InvalidOperationException("CAMOperationSerializationContext expected for reading OperationCAMNodeReferencePath.");

            if (elmt != null)
            {
                var featureId = elmt.Attribute("SourceFeatureID").AsULong();
                // An ID of 0 or a missing attribute means no emitter; the feature is then taken
                // lazily from the resolved Target.
                if (featureId > 0)
                    EmittingParent = qctx.Features[featureId];

                var pathElmt = elmt.Element("Path");
                if (pathElmt != null && !string.IsNullOrEmpty(pathElmt.Value))
                    Path = pathElmt.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s)).ToList();
                else
                    Path = new List<int>();

                var moveOrdinalAttr = elmt.Attribute("MoveOrdinal");
                MoveOrdinal = moveOrdinalAttr != null ? moveOrdinalAttr.AsInt() : -1;

                if (elmt.BoolAttribute("IsScope", false))
                {
                    var groupPathAttr = elmt.Attribute("GroupPath");
                    GroupPath = groupPathAttr != null && !string.IsNullOrEmpty(groupPathAttr.Value)
                        ? groupPathAttr.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToList()
                        : new List<int>();
                    // A missing signature gives null, which ResolveScope treats like the empty
                    // root signature.
                    ScopeSignature = elmt.StringAttribute("ScopeSignature", null);
                }
            }
        }

        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = new XElement(name);

            var pathElmt = new XElement("Path", string.Join(";", Path));
            elmt.Add(pathElmt);

            if (EmittingParent != null)
                elmt.SetAttributeValue("SourceFeatureID", ctx.Features[EmittingParent]);

            // UpdateOrdinal resets the ordinal for non-move targets and refreshes it for move anchors.
            if (Target != null)
                UpdateOrdinal();
            if (MoveOrdinal >= 0)
                elmt.SetAttributeValue("MoveOrdinal", MoveOrdinal);

            if (IsScopeAnchor)
            {
                // Without a resolved target the serialized GroupPath/ScopeSignature are kept as they are.
                if (Target != null)
                    BuildScopeAnchor();
                elmt.SetAttributeValue("IsScope", true);
                elmt.SetAttributeValue("GroupPath",
                    string.Join(";", GroupPath.Select(i => i.ToString(CultureInfo.InvariantCulture))));
                if (!string.IsNullOrEmpty(ScopeSignature))
                    elmt.SetAttributeValue("ScopeSignature", ScopeSignature);
            }

            return elmt;
        }
    }
}
