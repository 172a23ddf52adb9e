/*
 * Removes whole bodies from the model as a feature step. The definition lists body IDs, and
 * computing the feature sets each listed body's result state to null. The definition is serialized
 * as a "Definition" child element that the XML constructor reads back by that name.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class DeleteBodiesDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// IDs of the bodies to remove; each one is looked up in Model.Bodies when the feature is
        /// computed.
        /// </summary>
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();

        public DeleteBodiesDefinition()
        {
            // Marks the feature as changing existing bodies rather than creating new ones.
            Operation.Value = FeatureOperation.Modify;
        }

        public DeleteBodiesDefinition(DeleteBodiesDefinition other)
            : base(other)
        {
            // Fills this definition's body ID list from the source definition's list through
            // SetData.
            BodyIDs.SetData(other.BodyIDs);
        }

        public DeleteBodiesDefinition(
          XElement elmt,
          CADModelSerializationContext context)
            : base(elmt, context)
        {
        }
    }

    public class DeleteBodiesFeature : AModelFeature<DeleteBodiesDefinition>
    {
        public DeleteBodiesFeature(string name, Model mdl, DeleteBodiesDefinition dbd)
                    : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = dbd;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Each ID is resolved through the model's body collection and that body's result state
            // is set to null. An empty list leaves the result state as it is, and a repeated ID
            // clears the same body again.
            foreach (string id in Definition.BodyIDs)
            {
                Body b = Model.Bodies[id];
                
                resultState.SetBodyState(b, null);
            }
        }
        
        #region SERIALIZATION
        public DeleteBodiesFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new DeleteBodiesDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(
            MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
        {
            // The pattern test both checks the context type and binds it; any other context type
            // throws.
            if(!(ctx is CADModelSerializationContext context))
            {
                throw new System.Exception("DeleteBodiesFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement mdlElmt = base.ConvertToXElement(context);

            // Written under the same "Definition" name that the XML constructor reads.
            mdlElmt.Add(Definition.ConvertToXElement("Definition", context));

            return mdlElmt;
        }
        #endregion
    }
}
