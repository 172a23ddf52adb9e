/*
 * Picks out a contiguous run of CAM nodes between a start and an end reference and carries an
 * AtomicChangeAggregator for that run. GetNodes and GetMoves first re-resolve both references
 * against the current tree, then flatten the start node's job into one ordered list and cut out
 * the inclusive slice between the two targets. Any unresolved target, a target missing from that
 * list, or an end before the start gives an empty list, never null. ReadXElement and ToXElement
 * use the same child element names, so a written span reads back into the same structure.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Modificators
{
    public class ModificatorSpan : IReadWriteXElement
    {
        /// <summary>
        /// Both references stay null here, so GetNodes and GetMoves return an empty list until they
        /// are assigned.
        /// </summary>
        public ModificatorSpan()
        {
            ChangeAggregator = new AtomicChangeAggregator();
        }

        public ModificatorSpan(ACAMNodeReference startReference, ACAMNodeReference endReference)
        {
            StartReference = startReference;
            EndReference = endReference;
            ChangeAggregator = new AtomicChangeAggregator();
        }

        /// <summary>
        /// ReadXElement always assigns a ChangeAggregator, read or new, but leaves a reference null
        /// when its element is absent.
        /// </summary>
        public ModificatorSpan(XElement elmt, FeatureSerializationContext ctx)
        {
            ReadXElement(elmt, ctx);
        }

        public ACAMNodeReference StartReference { get; set; }
        public ACAMNodeReference EndReference { get; set; }

        public AtomicChangeAggregator ChangeAggregator { get; protected set; }

        /// <summary>
        /// Returns the inclusive slice of the job's flattened node list, for example start at index
        /// 3 and end at index 5 gives GetRange(3, 3), three nodes.
        /// </summary>
        public List<ACAMNode> GetNodes()
        {
            var nodes = new List<ACAMNode>();

            // Resolving first makes the targets reflect the current tree rather than a stale
            // earlier lookup.
            StartReference?.ReferencePath?.Resolve();
            EndReference?.ReferencePath?.Resolve();

            if (StartReference?.ReferencePath?.Target == null || EndReference?.ReferencePath?.Target == null)
                return nodes;

            var startNode = StartReference.ReferencePath.Target;
            var endNode = EndReference.ReferencePath.Target;

            // Only the start node's job is searched, so an end node under another job is not found
            // and the result is empty.
            var jobNode = startNode.GetParent<JobBase>();

            if (jobNode != null)
            {
                List<ACAMNode> sequence = jobNode.GetElements<ACAMNode>(true);
                int startIndex = sequence.IndexOf(startNode);
                int endIndex = sequence.IndexOf(endNode);

                if (startIndex != -1 && endIndex != -1 && startIndex <= endIndex)
                {
                    var range = sequence.GetRange(startIndex, endIndex - startIndex + 1);
                    nodes.AddRange(range);
                }
            }

            return nodes;
        }

        /// <summary>
        /// Works like GetNodes but counts moves only, so the slice indexes differ from GetNodes for
        /// the same span.
        /// </summary>
        public List<ACAMMove> GetMoves()
        {
            var nodes = new List<ACAMMove>();

            StartReference?.ReferencePath?.Resolve();
            EndReference?.ReferencePath?.Resolve();

            if (StartReference?.ReferencePath?.Target == null || EndReference?.ReferencePath?.Target == null)
                return nodes;

            var startNode = StartReference.ReferencePath.Target;
            var endNode = EndReference.ReferencePath.Target;

            var jobNode = startNode.GetParent<JobBase>();

            if (jobNode != null)
            {
                List<ACAMMove> sequence = jobNode.GetElements<ACAMMove>(true);
                // A target that is not a move becomes null through the cast, is not found, and the
                // span yields no moves.
                int startIndex = sequence.IndexOf(StartReference.ReferencePath.Target as ACAMMove);
                int endIndex = sequence.IndexOf(EndReference.ReferencePath.Target as ACAMMove);

                if (startIndex != -1 && endIndex != -1 && startIndex <= endIndex)
                {
                    var range = sequence.GetRange(startIndex, endIndex - startIndex + 1);
                    nodes.AddRange(range);
                }
            }

            return nodes;
        }

        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            var startRefElmt = elmt.Element("StartReference");
            if (startRefElmt != null)
            {
                StartReference = new ACAMNodeReference(startRefElmt, ctx);
            }
            var endRefElmt = elmt.Element("EndReference");
            if (endRefElmt != null)
            {
                EndReference = new ACAMNodeReference(endRefElmt, ctx);
            }
            var changeAggrElmt = elmt.Element("ChangeAggregator");
            if (changeAggrElmt != null)
            {
                ChangeAggregator = new AtomicChangeAggregator(changeAggrElmt, ctx);
            }
            else
            {
                ChangeAggregator = new AtomicChangeAggregator();
            }
        }

        /// <summary>
        /// A reference or aggregator that is null is simply left out, which ReadXElement handles by
        /// leaving that member null or creating an empty aggregator.
        /// </summary>
        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = new XElement(name);
            if (StartReference != null)
            {
                var startRefElmt = StartReference.ToXElement("StartReference", ctx);
                elmt.Add(startRefElmt);
            }
            if (EndReference != null)
            {
                var endRefElmt = EndReference.ToXElement("EndReference", ctx);
                elmt.Add(endRefElmt);
            }
            if (ChangeAggregator != null)
            {
                var changeAggrElmt = ChangeAggregator.ToXElement("ChangeAggregator", ctx);
                elmt.Add(changeAggrElmt);
            }
            return elmt;
        }
    }
}
