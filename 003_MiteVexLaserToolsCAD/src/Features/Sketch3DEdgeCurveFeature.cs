/*
 * Builds 3D sketch curves from the edges of existing bodies. The definition holds edge references
 * and a target body. ComputeSketchEntities checks that the target body is set, then resolves each
 * edge reference against the previous model state and returns a clone of that edge's curve. The
 * returned list comes in the same order as the references. Serialization stores the definition as
 * a "Definition" child element that the XML constructor reads back by that name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Sketch3DEdgeCurveDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Edge references whose curves become sketch entities, kept in collection order.
        /// </summary>
        public ObservableEdgeCollectionComponent Edges { get; } = new ObservableEdgeCollectionComponent();

        public Sketch3DEdgeCurveDefinition()
        {
        }

        public Sketch3DEdgeCurveDefinition(Sketch3DEdgeCurveDefinition other)
            : base(other)
        {
        }

        public Sketch3DEdgeCurveDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
        }

        #region Serialization

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }

        #endregion
    }

    public class Sketch3DEdgeCurveFeature : ASketch3DCurveFeature<Sketch3DEdgeCurveDefinition>
    {
        public Sketch3DEdgeCurveFeature(string name, Model mdl, Sketch3DEdgeCurveDefinition def)
            : base(name, mdl)
        {
            Definition = def;
        }

        protected override List<Entity> ComputeSketchEntities(ModelState previousState)
        {
            // A definition without a target body throws before any edge is resolved.
            if (Definition.TargetBody == null)
            {
                throw new System.Exception(
                    "EdgeCurveFeature: Target body or edge ID not set.");
            }

            if (previousState == null)
            {
                Model.GetBrep(Definition.TargetBody);
            }
            else
            {
                previousState.GetBodyState(Definition.TargetBody);
            }

            List<Entity> entities = new List<Entity>();

            foreach (EdgeReferenceComponent e in Definition.Edges)
            {
                // Each edge is resolved against previousState and its curve cloned, so the
                // returned entities are separate objects from the body's own edge curves.
                Entity other = e.GetEdge(previousState).Curve.Clone() as Entity;
                
                entities.Add(other);
            }

            // Holds one entity per edge reference, in the order of Definition.Edges.
            return entities;
        }

        #region Serialization

        public Sketch3DEdgeCurveFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx)
        {
            Definition = new Sketch3DEdgeCurveDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(
            MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
        {
            CADModelSerializationContext context = ctx as CADModelSerializationContext;

            // Any context other than CADModelSerializationContext throws.
            if (context == null)
            {
                throw new System.Exception(
                    "EdgeCurveFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement mdlElmt = base.ConvertToXElement(context);

            // The Definition child is written only when a definition is set.
            if (Definition != null)
            {
                mdlElmt.Add(Definition.ConvertToXElement("Definition", ctx));
            }

            return mdlElmt;
        }

        #endregion
    }
}
