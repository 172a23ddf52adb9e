/*
 * Holds the fillet parameters (edge IDs, radius defaulting to 1, chaining tolerance) and fillets
 * edges of one brep body in a model state. OnCompute clones the target body and resolves the edge
 * IDs. In a loop, it gathers a connected strip from the first pending edge, removes the strip from
 * the pending list and fillets it. It then looks up the remaining edges again by ID on the changed
 * brep. Any failure during the loop is rethrown as one general exception that keeps the original
 * as its inner exception.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Serialization;

#endregion

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepFilletDefinition : AModelFeatureDefinition
    {
        #region Public Properties

        /// <summary>
        /// The IDs of the edges to fillet
        /// </summary>
        public ObservableStringCollectionComponent EdgeIDs { get; } = new();

        /// <summary>
        /// The radius of the fillet
        /// </summary>
        public DoubleComponent Radius { get; } = new(1);

        /// <summary>
        /// Used twice: when gathering connected edges and when the fillet is made.
        /// </summary>
        public DoubleComponent ChainingTolerance { get; } = new();

        #endregion
        
        /// <summary>
        /// Constructor
        /// </summary>
        public BrepFilletDefinition()
        {
            Operation.Value = FeatureOperation.Modify;
        }

        /// <summary>
        /// Constructor with copy parameters
        /// </summary>
        public BrepFilletDefinition(BrepFilletDefinition other) : base(other)
        {
            // Unlike the chamfer definition, this copy constructor copies all three parameters.
            EdgeIDs.SetData(other.EdgeIDs);
            Radius.Value = other.Radius;
            ChainingTolerance.Value = other.ChainingTolerance;
        }

        #region Xml Serialization Methods
        /// <summary>
        /// Constructor with Xml
        /// </summary>
        public BrepFilletDefinition(System.Xml.Linq.XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx) { }

        #endregion

    }

    public class BrepFilletFeature : AModelFeature<BrepFilletDefinition>
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public BrepFilletFeature(string n, Model mdl, BrepFilletDefinition def) :
            base(n, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
            Definition.Operation.Value = FeatureOperation.Modify;
        }
        /// <summary>
        /// The result state is updated after each fillet pass. If a later pass fails, the bodies
        /// from earlier passes are already stored in it.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if (Definition is null)
            {
                throw new DefinitionException("Definition missing.");
            }

            var current = previousState.GetBodyState(Definition.TargetBody) as BrepWithIDs;
            if (current is null)
            {
                throw new Exception("Target must be a brep body.");
            }

            // Filleting a clone leaves the brep held by previousState unchanged.
            BrepWithIDs workBrep = new BrepWithIDs(current.ID, current.Clone() as Brep);

            List<Brep.Edge> allEdges = workBrep.EdgesByIds(Definition.EdgeIDs);

            try
            {
                while (allEdges.Count > 0)
                {
                    // The chaining call needs edge indices, so each pending edge is mapped to its
                    // index in workBrep.Edges by reference identity.
                    List<int> chosedEdgeIDs = allEdges.ConvertAll((edge) =>
                        workBrep.Edges.IndexOf((oe) => object.ReferenceEquals(oe, edge)));

                    // Gathers the strip from the first pending edge with the chaining tolerance,
                    // limited by the list of pending indices.
                    EdgeStrip selchainedEdges = BRepUtil.GetConnectedEdges(new SelectedEdge(null, workBrep, chosedEdgeIDs.First()), 0.001,
                        Definition.ChainingTolerance, null, chosedEdgeIDs);

                    // Removing the strip's edges from the pending list lets the loop end.
                    allEdges.RemoveAll((e) => selchainedEdges.Edges.Contains(e));

                    // The fillet call is passed to ExecuteInThread. Anything it throws ends up in
                    // the catch below.
                    ExecuteInThread(() => {
                        workBrep.Fillet(selchainedEdges.EdgeIndices.First(), Definition.Radius, Definition.ChainingTolerance);
                    }, 20, 0, 1, 0.1);

                    workBrep = new BrepWithIDs(workBrep.ID, workBrep);
                    // Old edge objects refer to the brep before the fillet, so the remaining edges
                    // are looked up again through their ID strings.
                    allEdges = workBrep.EdgesByIds(allEdges.Select((e) => e.EdgeData.ToString()));
                    resultState.SetBodyState(Definition.TargetBody, workBrep);
                }
            }
            catch(Exception e)
            {
                // The geometry exception is kept as the inner exception under a message meant for
                // the user.
                throw new Exception("Failed to create fillet with the current geometrical constraints.", e);
            }
        }

        #region Xml Serialization

        /// <summary>
        /// Reads the definition from the "Definition" child of the feature element.
        /// </summary>
        public BrepFilletFeature(System.Xml.Linq.XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx, new FixedFeatureEntityCollection())
        {
            Definition = new BrepFilletDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Needs a CADModelSerializationContext. It adds the definition as a "Definition" child to
        /// the base element.
        /// </summary>
        public override System.Xml.Linq.XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var context = ctx as CADModelSerializationContext;
            if (context == null)
                throw new Exception("Fillet feature can only be serialized in a CADModelSerializationContext!");

            var elmt = base.ConvertToXElement(context);
            elmt.Add(Definition.ConvertToXElement("Definition", context));
            return elmt;
        }

        #endregion
    }
}
