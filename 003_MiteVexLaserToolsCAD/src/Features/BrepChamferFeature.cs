/*
 * Holds the chamfer parameters (edge IDs, distance, chaining tolerance) and applies chamfers to
 * one brep body in a model state. OnCompute clones the target body from the previous state and
 * resolves the edge IDs to edges. In a loop, it gathers a connected strip from the first pending
 * edge, drops that strip's edges from the pending list and chamfers the strip. It then looks up
 * the remaining edges again by ID on the changed brep. The feature is built from a definition or
 * from XML, and it writes its definition as a "Definition" child element.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;

#endregion

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepChamferDefinition : AModelFeatureDefinition
    {
        #region Public Properties

        /// <summary>
        /// IDs of selected edges to chamfer.
        /// </summary>
        public ObservableStringCollectionComponent EdgeIDs { get; } = new();

        /// <summary>
        /// Distance (mm).
        /// </summary>
        public DoubleComponent Distance { get; } = new();

        /// <summary>
        /// Chaining tolerance (deg).
        /// </summary>
        public DoubleComponent ChainingTolerance { get; } = new();

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public BrepChamferDefinition()
        {
            // The chamfer changes an existing body in place, so the operation starts as Modify.
            Operation.Value = FeatureOperation.Modify;
        }

        /// <summary>
        /// Constructor with copy parameters
        /// </summary>
        public BrepChamferDefinition(BrepChamferDefinition other) : base(other)
        {
            // The base constructor copies the shared data; only the edge ID list is copied here.
            EdgeIDs.SetData(other.EdgeIDs.Data);
        }

        #region Xml Serialization Methods

        /// <summary>
        /// Constructor with Xml
        /// </summary>
        public BrepChamferDefinition(XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx) { }

        #endregion

    }

    public class BrepChamferFeature : AModelFeature<BrepChamferDefinition>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BrepChamferFeature(string n, Model mdl, BrepChamferDefinition def) :
            base(n, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
            // Forces Modify even when the passed definition carried another operation.
            Definition.Operation.Value = FeatureOperation.Modify;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if (Definition is null)
            {
                throw new DefinitionException("Definition missing.");
            }

            // The cast yields null for any body state that is not a BrepWithIDs, which leads to
            // the exception below.
            var current = previousState.GetBodyState(Definition.TargetBody) as BrepWithIDs;
            if (current is null)
            {
                throw new Exception("Target must be a brep body.");
            }

            // The work happens on a clone, so the brep held by previousState is not changed by the
            // chamfers.
            BrepWithIDs workBrep = new BrepWithIDs(current.ID, current.Clone() as Brep);

            // Turns the stored ID strings into edge objects of the working brep.
            List<Brep.Edge> allEdges = workBrep.EdgesByIds(Definition.EdgeIDs.Data);

            while (allEdges.Count > 0)
            {
                // The chaining call needs edge indices, so each pending edge is mapped to its
                // position in workBrep.Edges by reference identity.
                List<int> chosedEdgeIDs = allEdges.ConvertAll<int>((edge) =>
                    workBrep.Edges.IndexOf((oe) => object.ReferenceEquals(oe, edge)));

                // Builds the strip starting at the first pending edge, passing the chaining
                // tolerance and the full list of pending indices.
                EdgeStrip selchainedEdges = BRepUtil.GetConnectedEdges(new SelectedEdge(null, workBrep, chosedEdgeIDs.First()), 0,
                    Definition.ChainingTolerance, null, chosedEdgeIDs);

                // Removing the strip's edges shrinks the pending list, so the loop moves on to the
                // next group.
                allEdges.RemoveAll((e) => selchainedEdges.Edges.Contains(e));

                workBrep.Chamfer(selchainedEdges.EdgeIndices.First(), Definition.Distance,
                    Definition.ChainingTolerance);

                workBrep = new BrepWithIDs(workBrep.ID, workBrep);
                // Old edge objects refer to the brep before this chamfer, so the rest are turned
                // back into their ID strings and looked up on the new brep.
                allEdges = workBrep.EdgesByIds(allEdges.Select((e) => e.EdgeData.ToString()));
                // The result state is updated after every pass. With an empty edge list the loop
                // never runs and the result state is not set here.
                resultState.SetBodyState(Definition.TargetBody, workBrep);
            }
        }

        #region Xml Serialization

        /// <summary>
        /// Reads the definition from the "Definition" child of the feature element.
        /// </summary>
        public BrepChamferFeature(XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx, new FixedFeatureEntityCollection())
        {
            Definition = new BrepChamferDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Needs a CADModelSerializationContext. It adds the definition as a "Definition" child to
        /// the base element.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var context = ctx as CADModelSerializationContext;
            if (context == null)
                throw new Exception("ChamferFeature can only be serialized in a CADModelSerializationContext!");

            var elmt = base.ConvertToXElement(context);
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;
        }

        #endregion
    }
}
