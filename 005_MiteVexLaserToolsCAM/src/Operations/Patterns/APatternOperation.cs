using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations.Patterns
{
    /// <summary>
    /// Base class for all pattern operations, containing logic for creating an operation for each 
    /// transform in the pattern. This should not contain any logic for any type of pattern(linear, 
    /// frame, circular, etc.), just the logic needed to create an operation at each location.
    /// </summary>
    public abstract class APatternOperation : AOperation
    {
        /// <summary>
        /// The source operation(s) that the pattern repeats
        /// </summary>
        private List<AOperation> m_SourceOps;


        /// <summary>
        /// copy construct
        /// </summary>
        /// <param name="other"></param>
        protected APatternOperation(APatternOperation other, AFeatureEntityCollection entityColl)
            : base(other.Name, other.Project, entityColl)
        {
            // Only the list is copied; both patterns refer to the same source operation instances.
            m_SourceOps = new List<AOperation>(other.m_SourceOps);
            FlipOperationsPerStep = other.FlipOperationsPerStep;
            m_SuppressSourceOutput = other.m_SuppressSourceOutput;
            RegisterSourceOpEvents();
            SyncOutputSuppression();
        }

        protected APatternOperation(string n, Project project, AFeatureEntityCollection entityColl)
            : base(n, project, entityColl)
        {
            m_SourceOps = new List<AOperation>();
        }

        protected APatternOperation(string n, Project project, AFeatureEntityCollection entityColl, CAMGroup camGroup)
            : base(n, project, entityColl, camGroup)
        {
            m_SourceOps = new List<AOperation>();
        }

        /// <summary>
        /// deserialize from XML
        /// </summary>
        /// <param name="elmt"></param>
        protected APatternOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData, AFeatureEntityCollection coll)
            : base(elmt, ctx, camDefData, coll)
        {
            m_SourceOps = new List<AOperation>();
            // The source IDs are stored as ';'-separated integers. A missing element or empty entry
            // yields no IDs, a non-numeric entry makes ulong.Parse throw, and an ID that is not an
            // operation is added as null.
            var opNames = ((string)elmt.Element("SourceOperations") ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => ulong.Parse(s));

            m_SourceOps.AddRange(opNames.Select(id => ctx.Features[id] as AOperation));

            // deserialize attributes
            this.FlipOperationsPerStep = elmt.BoolAttribute("FlipOperationsPerStep", false);
            m_SuppressSourceOutput = elmt.BoolAttribute("SuppressSourceOutput", false);

            // Handlers are attached after loading so replacements of the source operations inside
            // their parent containers keep this list current.
            RegisterSourceOpEvents();
            SyncOutputSuppression();
        }

        /// <summary>
        /// When true, every other operation within the pattern will have the order of operations reversed, 
        /// each operation is not flipped, just the order of the operations.
        /// </summary>
        public bool FlipOperationsPerStep
        {
            get; set;
        }

        /// <summary>
        /// When true, the source operation should be suppressed in the final output order (the per-step
        /// copies are emitted instead).
        /// </summary>
        public bool SuppressSourceOutput
        {
            get => m_SuppressSourceOutput;
            set
            {
                // Assigning the current value returns early, so the operation is not marked dirty
                // and suppression is not resynced.
                if (m_SuppressSourceOutput == value)
                {
                    return;
                }

                m_SuppressSourceOutput = value;
                SyncOutputSuppression();
                Dirty.Value = true;
            }
        }

        private bool m_SuppressSourceOutput;

        protected override IEnumerable<ACAMFeature> GetOutputSuppressionTargets()
        {
            // Null means no targets. The source operations are returned only while suppression is
            // on.
            if (!m_SuppressSourceOutput || m_SourceOps == null)
            {
                return null;
            }
            return m_SourceOps;
        }

        /// <summary>
        /// Converts this object into an XElement for serialization
        /// </summary>
        /// <returns></returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var op = base.ConvertToXElement(ctx);
            op.SetAttributeValue("FlipOperationsPerStep", FlipOperationsPerStep);
            op.SetAttributeValue("SuppressSourceOutput", SuppressSourceOutput);
            if (ctx != null)
            {
                var opIDs = m_SourceOps.ConvertAll(o => ctx.Features[o]);
                var opXE = new XElement("SourceOperations", string.Join(";", opIDs.ConvertAll(i => i.ToString()).ToArray()));
                op.Add(opXE);
            }
            return op;
        }


        public List<AOperation> GetSourceOperations()
        {
            // A copy is returned, so callers cannot change the source list without going through
            // SetSourceOperations.
            return m_SourceOps.ToList();
        }

        public void SetSourceOperations(List<AOperation> ops)
        {
            // Unsubscribing before the swap removes the handlers from the old parents. Otherwise
            // they would keep calling into this pattern.
            UnregisterSourceOpEvents();
            m_SourceOps = ops.ToList(); ;
            RegisterSourceOpEvents();
            SyncOutputSuppression();
        }

        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            // Replacements are inserted at the lowest index held by any replaced operation, which
            // keeps the group's position in the source order.
            int startIdx = -1; // we will replace these in the order they were originally in the base operation container
            foreach (var f in e.OldFeatures)
            {
                int i = m_SourceOps.IndexOf(f as AOperation);
                if (i != -1)
                {
                    if (startIdx == -1)
                    {
                        startIdx = i;
                    }
                    else if (i < startIdx)
                    {
                        startIdx = i;
                    }
                }
            }
            // Replacements that touch none of this pattern's sources are ignored.
            if (startIdx == -1)
            {
                return;
            }

            foreach (var f in e.OldFeatures)
            {
                m_SourceOps.Remove(f as AOperation);
            }
            // Only new features that are operations are inserted; any others are dropped.
            m_SourceOps.InsertRange(startIdx, e.NewFeatures.OfType<AOperation>());
            SyncOutputSuppression();
        }

        private void RegisterSourceOpEvents()
        {
            // Distinct parents ensure the handler is attached once per container even when several
            // sources share a parent.
            var parents = m_SourceOps.Select(f => f.Parent).Distinct().ToList();
            foreach (var p in parents)
            {
                p.Features.FeaturesReplaced += Features_FeatureReplaced;
            }
        }

        private void UnregisterSourceOpEvents()
        {
            var parents = m_SourceOps.Select(f => f.Parent).Distinct().ToList();
            foreach (var p in parents)
            {
                p.Features.FeaturesReplaced -= Features_FeatureReplaced;
            }
        }

        public abstract List<Frame> ComputePatternFrames(Origin org);

        /// <summary>
        /// Repeats the source operations' toolpaths at each pattern frame of the active origin:
        /// one group per step holding a copy of each source operation's group, moved by the step's
        /// frame. With FlipOperationsPerStep the steps alternate the order of the operations,
        /// beginning with the first copy (the source itself counts as the unflipped step).
        /// </summary>
        public override void Compute()
        {
            CAMGroup.Clear();
            var frames = Project.ActiveOrigin != null ? ComputePatternFrames(Project.ActiveOrigin) : new List<Frame>();
            for (int step = 0; step < frames.Count; step++)
            {
                var ops = m_SourceOps.Where(o => o?.CAMGroup != null).ToList();
                if (FlipOperationsPerStep && step % 2 == 0)
                {
                    ops.Reverse();
                }

                var stepGroup = new CAMGroup(Name + " " + (step + 1), Project);
                CAMGroup.Add(stepGroup);
                foreach (var op in ops)
                {
                    var copy = new CAMGroup(op.CAMGroup);
                    stepGroup.Add(copy);
                    copy.GlobalFrame = frames[step].ToGlobalFrame(op.CAMGroup.GlobalFrame);
                }
            }

            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
            {
                InsertCAMGroup();
            }
            Dirty.Value = false;
        }
    }
}
