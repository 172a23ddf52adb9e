/*
 * Groups atomic CAM node modifications so they can be applied, rolled back, re-pointed and saved
 * as one unit. A set covers either a span of moves (MoveRange) or one parent node reached through
 * an ACAMNodeReference. For MoveRange the modifications live in the ModificatorSpan's aggregator;
 * any other scope uses its own aggregator, created on first use. ApplyChanges records in
 * IsResolved whether the set's target could still be found, and RollbackChanges undoes the
 * modifications in reverse order. ReplaceEmitter keeps every stored reference valid when a feature
 * is swapped, and ReadXElement/ToXElement round-trip the set through XML.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.Modificators
{
    public class ACAMNodeChangeSet : IReadWriteXElement
    {
        #region Constructors

        /// <summary>
        /// Move-range set: it keeps no aggregator of its own, because ChangeAggregator reads the
        /// span's aggregator while Scope is MoveRange.
        /// </summary>
        public ACAMNodeChangeSet(ACAMNodeChangeType changeType, ModificatorSpan modifiedSpan)
        {
            ChangeType = changeType;
            ModifiedSpan = modifiedSpan;
            Scope = ACAMNodeChangeScope.MoveRange;
            IsResolved = true;
        }

        /// <summary>
        /// MoveRange is rejected because that scope takes its moves and aggregator from a
        /// ModificatorSpan, which this overload does not receive.
        /// </summary>
        public ACAMNodeChangeSet(ACAMNodeChangeType changeType, ACAMNodeChangeScope scope, ACAMNodeReference scopeReference)
        {
            if (scope == ACAMNodeChangeScope.MoveRange)
            {
                throw new ArgumentException("A move range change set needs a ModificatorSpan.", nameof(scope));
            }

            ChangeType = changeType;
            Scope = scope;
            ScopeReference = scopeReference;
            // The name is captured now so ToString can still show it after the scope stops
            // resolving; a null or non-parent target gives an empty name.
            ScopeName = ScopeDisplayName(scopeReference?.ReferencePath?.Target);
            m_ScopeChangeAggregator = new AtomicChangeAggregator();
            IsResolved = true;
        }

        /// <summary>
        /// IsResolved starts true here because ReadXElement sets it.
        /// </summary>
        public ACAMNodeChangeSet(XElement elmt, FeatureSerializationContext ctx)
        {
            ReadXElement(elmt, ctx);
        }

        #endregion //Constructors


        #region Properties

        public ACAMNodeChangeType ChangeType { get; set; }

        public ACAMNodeChangeScope Scope { get; set; }

        public ModificatorSpan ModifiedSpan { get; set; }

        public ACAMNodeReference ScopeReference { get; set; }

        public string ScopeName { get; set; }

        /// <summary>
        /// Set to false by ApplyChanges when there is no aggregator, when the scope group cannot be
        /// resolved, or when a span with pending changes has no moves left.
        /// </summary>
        public bool IsResolved { get; private set; }

        public string Name => ToString();


        private AtomicChangeAggregator m_ScopeChangeAggregator;

        /// <summary>
        /// For a non-MoveRange scope this never returns null because the field is created on
        /// demand; for MoveRange it is null whenever ModifiedSpan is null.
        /// </summary>
        public AtomicChangeAggregator ChangeAggregator =>
            Scope == ACAMNodeChangeScope.MoveRange
            ? ModifiedSpan?.ChangeAggregator
            : (m_ScopeChangeAggregator ?? (m_ScopeChangeAggregator = new AtomicChangeAggregator()));

        /// <summary>
        /// Comparing with true treats a null aggregator as having nothing pending.
        /// </summary>
        public bool HasPendingChanges => ChangeAggregator?.HasPendingChanges == true;

        /// <summary>
        /// Moves come from the first source that applies: the span's moves for MoveRange, else the
        /// union of moves affected by technology modifications, else every move under the resolved
        /// scope group that passes IsProcessingMove.
        /// </summary>
        public System.Collections.Generic.List<MiteVex.LaserTools.CAM.CAMElements.ACAMMove> GetMoves()
        {
            if (Scope == ACAMNodeChangeScope.MoveRange)
            {
                return ModifiedSpan == null
                    ? new System.Collections.Generic.List<MiteVex.LaserTools.CAM.CAMElements.ACAMMove>()
                    : ModifiedSpan.GetMoves();
            }

            System.Collections.Generic.List<ScopeTechnologyModification> technologyChanges = ChangeAggregator.Modifications
                .OfType<ScopeTechnologyModification>()
                .ToList();
            if (technologyChanges.Count > 0)
            {
                System.Collections.Generic.List<MiteVex.LaserTools.CAM.CAMElements.ACAMMove> result = new System.Collections.Generic.List<MiteVex.LaserTools.CAM.CAMElements.ACAMMove>();
                foreach (ScopeTechnologyModification technologyChange in technologyChanges)
                {
                    foreach (MiteVex.LaserTools.CAM.CAMElements.ACAMMove move in technologyChange.GetAffectedMoves())
                    {
                        // Deduplicates while keeping first-seen order; for example, changes
                        // affecting [A,B] and [B,C] yield [A,B,C].
                        if (!result.Contains(move))
                        {
                            result.Add(move);
                        }
                    }
                }

                return result;
            }

            MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode scopeGroup = ResolveScopeGroup();
            // An unresolvable scope yields an empty list rather than null.
            return scopeGroup == null
                ? new System.Collections.Generic.List<MiteVex.LaserTools.CAM.CAMElements.ACAMMove>()
                : scopeGroup.GetElements<MiteVex.LaserTools.CAM.CAMElements.ACAMMove>(true, false)
                    .Where(move => ScopeTechnologyModification.IsProcessingMove(move, scopeGroup))
                    .ToList();
        }

        /// <summary>
        /// Returns null for MoveRange, for a missing reference, or when the target is not a parent
        /// node.
        /// </summary>
        public MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode ResolveScopeGroup()
        {
            if (Scope == ACAMNodeChangeScope.MoveRange || ScopeReference == null)
            {
                return null;
            }

            // Resolve runs before Target is read, so the path is looked up against the current
            // node tree on every call.
            ScopeReference.ReferencePath.Resolve();
            return ScopeReference.ReferencePath.Target as MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode;
        }

        public void ApplyChanges()
        {
            AtomicChangeAggregator changeAggregator = ChangeAggregator;
            if (changeAggregator == null)
            {
                IsResolved = false;
                return;
            }

            if (Scope == ACAMNodeChangeScope.MoveRange)
            {
                // Computed before ApplyAll, so it reflects the span as it was: resolved when
                // nothing is pending or the span still holds at least one move.
                IsResolved = !changeAggregator.HasPendingChanges || (ModifiedSpan != null && ModifiedSpan.GetMoves().Count > 0);
                changeAggregator.ApplyAll();
                return;
            }

            MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode scopeGroup = ResolveScopeGroup();
            // Technology modifications below are applied even when the group is missing; only the
            // remaining modifications depend on it.
            IsResolved = scopeGroup != null;

            System.Collections.Generic.List<ScopeTechnologyModification> technologyChanges =
                changeAggregator.Modifications.OfType<ScopeTechnologyModification>().ToList();
            foreach (ScopeTechnologyModification technologyChange in technologyChanges)
            {
                technologyChange.Apply();
            }

            if (scopeGroup == null)
            {
                return;
            }

            // The list is copied first, and each modification is applied only if its target
            // resolves to a node under the scope group; the others are skipped without changing
            // IsResolved.
            foreach (IAtomicNodeModification<MiteVex.LaserTools.CAM.CAMElements.ACAMNode> change in changeAggregator.Modifications
                .Where(m => !(m is ScopeTechnologyModification))
                .ToList())
            {
                CAMNodeReferencePath targetPath = change.TargetRef?.ReferencePath;
                targetPath?.Resolve();
                MiteVex.LaserTools.CAM.CAMElements.ACAMNode affectedNode = targetPath?.Target;
                if (affectedNode != null && affectedNode.HasAncestor(scopeGroup))
                {
                    change.Apply();
                }
            }
        }

        /// <summary>
        /// Undoes changes in the reverse order of ApplyChanges. Apply runs technology modifications
        /// first, so rollback reverses the other modifications first and then reverses the
        /// technology ones. Unlike apply, there is no scope-group check here.
        /// </summary>
        public void RollbackChanges()
        {
            AtomicChangeAggregator changeAggregator = ChangeAggregator;
            if (changeAggregator == null)
            {
                return;
            }

            if (Scope == ACAMNodeChangeScope.MoveRange)
            {
                changeAggregator.RollbackAll();
                return;
            }

            foreach (IAtomicNodeModification<MiteVex.LaserTools.CAM.CAMElements.ACAMNode> change in changeAggregator.Modifications
                .Where(m => !(m is ScopeTechnologyModification))
                .Reverse()
                .ToList())
            {
                change.Rollback();
            }

            foreach (ScopeTechnologyModification technologyChange in changeAggregator.Modifications
                .OfType<ScopeTechnologyModification>()
                .Reverse()
                .ToList())
            {
                technologyChange.Rollback();
            }
        }

        /// <summary>
        /// Re-points the scope reference, both span endpoints and every modification target from
        /// oldFeature to newFeature.
        /// </summary>
        public void ReplaceEmitter(AFeature oldFeature, AFeature newFeature)
        {
            ScopeReference?.ReplaceEmitter(oldFeature, newFeature);
            ModifiedSpan?.StartReference?.ReplaceEmitter(oldFeature, newFeature);
            ModifiedSpan?.EndReference?.ReplaceEmitter(oldFeature, newFeature);

            // For MoveRange this is the span's aggregator, so the span's modifications are
            // re-pointed too.
            AtomicChangeAggregator changeAggregator = ChangeAggregator;
            if (changeAggregator == null)
            {
                return;
            }

            foreach (IAtomicNodeModification<MiteVex.LaserTools.CAM.CAMElements.ACAMNode> change in changeAggregator.Modifications)
            {
                change.TargetRef?.ReplaceEmitter(oldFeature, newFeature);
            }
        }

        /// <summary>
        /// Also used as Name; the text comes from resource format strings, with a move count for
        /// MoveRange and the saved ScopeName when the scope cannot be resolved.
        /// </summary>
        public override string ToString()
        {
            if (Scope == ACAMNodeChangeScope.MoveRange)
            {
                return string.Format(Resources.Resources.sCAMChangeSetMoveRange, ModifiedSpan?.GetMoves()?.Count ?? 0);
            }

            MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode scopeGroup = ResolveScopeGroup();
            if (scopeGroup == null)
            {
                return string.Format(Resources.Resources.sCAMChangeSetScopeMissing, ScopeName);
            }

            return string.Format(Resources.Resources.sCAMChangeSetScope, ScopeDisplayName(scopeGroup), ScopeKindName(Scope));
        }

        /// <summary>
        /// Null or non-parent nodes give an empty string.
        /// </summary>
        private static string ScopeDisplayName(MiteVex.LaserTools.CAM.CAMElements.ACAMNode node)
        {
            return node is MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode parentNode ? parentNode.Name : string.Empty;
        }

        /// <summary>
        /// MoveRange and any other unlisted value give an empty label.
        /// </summary>
        private static string ScopeKindName(ACAMNodeChangeScope scope)
        {
            switch (scope)
            {
                case ACAMNodeChangeScope.Path:
                    return Resources.Resources.sToolpathPath;
                case ACAMNodeChangeScope.Layer:
                    return Resources.Resources.sCAMLayer;
                case ACAMNodeChangeScope.Operation:
                    return Resources.Resources.sCAMOperation;
                default:
                    return string.Empty;
            }
        }

        #endregion //Methods


        #region I/O

        /// <summary>
        /// ChangeType is required: a missing attribute or an unknown name throws. Scope defaults to
        /// MoveRange and ScopeName to empty, and each child element is optional.
        /// </summary>
        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            ChangeType = (ACAMNodeChangeType)Enum.Parse(typeof(ACAMNodeChangeType),
                elmt.Attribute("ChangeType").Value);
            Scope = elmt.EnumAttribute("Scope", ACAMNodeChangeScope.MoveRange);
            ScopeName = elmt.StringAttribute("ScopeName", string.Empty);
            IsResolved = true;

            XElement motionElmt = elmt.Element("ModifiedSpan");
            if (motionElmt != null)
            {
                ModifiedSpan = new ModificatorSpan(motionElmt, ctx);
            }

            XElement scopeReferenceElement = elmt.Element("ScopeReference");
            if (scopeReferenceElement != null)
            {
                ScopeReference = new ACAMNodeReference(scopeReferenceElement, ctx);
            }

            XElement aggregatorElmt = elmt.Element("ChangeAggregator");
            if (aggregatorElmt != null)
            {
                // The element is read into the set's own aggregator only; a MoveRange set keeps
                // using the span's aggregator.
                m_ScopeChangeAggregator = new AtomicChangeAggregator(aggregatorElmt, ctx);
            }
        }

        /// <summary>
        /// MoveRange writes only the span; other scopes write the reference and always a
        /// ChangeAggregator element, which may be empty because the getter creates one when needed.
        /// </summary>
        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);

            elmt.SetAttributeValue("ChangeType", ChangeType.ToString());
            elmt.SetAttributeValue("Scope", Scope.ToString());
            // Omitted when empty; reading falls back to an empty string, so the value round-trips.
            if (!string.IsNullOrEmpty(ScopeName))
            {
                elmt.SetAttributeValue("ScopeName", ScopeName);
            }

            if (Scope == ACAMNodeChangeScope.MoveRange)
            {
                if (ModifiedSpan != null)
                {
                    elmt.Add(ModifiedSpan.ToXElement("ModifiedSpan", ctx));
                }
            }
            else
            {
                if (ScopeReference != null)
                {
                    elmt.Add(ScopeReference.ToXElement("ScopeReference", ctx));
                }

                elmt.Add(ChangeAggregator.ToXElement("ChangeAggregator", ctx));
            }

            return elmt;
        }

        #endregion //I/O
    }
}
