using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

using System.Xml.Linq;

using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Holds the definition for the BrepSplitByBodyFeature.
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.Core.Features.AFeatureDefinition" />
    public class BrepSplitByBodyDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Every trim body is cut by the same tool body and then replaced by its pieces.
        /// </summary>
        public ComponentList<BodyReferenceComponent> TrimBodies { get; } = new ComponentList<BodyReferenceComponent>();
        public BodyReferenceComponent ToolBody { get; } = new BodyReferenceComponent();

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepSplitByBodyDefinition"/> class.
        /// </summary>
        public BrepSplitByBodyDefinition()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepSplitByBodyDefinition"/> class.
        /// </summary>
        /// <param name="other">The other BrepSplitByBodyDefinition.</param>
        public BrepSplitByBodyDefinition(BrepSplitByBodyDefinition other) : base(other)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepSplitByBodyDefinition"/> class.
        /// </summary>
        /// <param name="elmt">Initializes the definition from XElement.</param>
        public BrepSplitByBodyDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }

    /// <summary>
    /// Implements a feature that splits bodies by a tool body.
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.Core.Features.IFeature" />
    public class BrepSplitByBodyFeature : AModelFeature<BrepSplitByBodyDefinition>
    {
        public BrepSplitByBodyFeature(string name, Model mdl, BrepSplitByBodyDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            var toolBrep = previousState.GetBodyState(Definition.ToolBody) as Brep;

            foreach (var trimBodyComponent in Definition.TrimBodies)
            {
                // The trim brep is cloned so that the Boolean operations leave the previous state
                // unchanged.
                Brep trimBrep = (Brep)(previousState.GetBodyState(trimBodyComponent) as Brep).Clone();
                var intersection = Brep.Intersection(trimBrep, toolBrep);
                var difference = Brep.Difference(trimBrep, toolBrep);

                // Cleanup
                resultState.SetBodyState(trimBodyComponent, null);


                // One counter runs over both lists so that pieces are named S1, S2 and so on with
                // no repeats. For example, two inside pieces and one outside piece give S1, S2 and
                // S3.
                int i = 1;
                foreach (var iBrep in intersection)
                {                    
                    // Each piece gets its own body through AddOrGetBody and is wrapped with that
                    // body's ID.
                    var body = AddOrGetBody(BodyTypes.Brep);
                    body.Name = $"{trimBodyComponent.Name} S{i++}";

                    resultState.SetBodyState(body, new BrepWithIDs(body.ID, iBrep)); 
                }


                // Pieces outside the tool body go after the inside pieces and continue the
                // numbering.
                foreach (var dBrep in difference)
                {
                    var body = AddOrGetBody(BodyTypes.Brep);
                    body.Name = $"{trimBodyComponent.Name} S{i++}";

                    resultState.SetBodyState(body, new BrepWithIDs(body.ID, dBrep));
                }
            }


        }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepSplitByBodyFeature"/> class using a serialization context.
        /// </summary>
        /// <param name="elmt">XML Element to initialize the feature from.</param>
        /// <param name="ctx">The serialization context.</param>
        public BrepSplitByBodyFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepSplitByBodyDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext modelCtx))
            {
                throw new System.Exception("BrepSplitByBodyFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement xml = base.ConvertToXElement(modelCtx);

            if (this.Definition != null)
            {
                xml.Add(this.Definition.ConvertToXElement("Definition", ctx));
            }

            return xml;
        }
        #endregion
    }



    /// <summary>
    /// Holds the definition for the BrepTrimFacesByFacesDefinition.
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.Core.Features.AFeatureDefinition" />
    public class BrepTrimFacesByFacesDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// List of cutting faces.
        /// </summary>
        public ObservableFaceCollectionComponent FacesF { get; } = new ObservableFaceCollectionComponent();

        /// <summary>
        /// List of faces to keep.
        /// </summary>
        public ObservableFaceCollectionComponent FacesG { get; } = new ObservableFaceCollectionComponent();

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepTrimFacesByFacesDefinition"/> class.
        /// </summary>
        public BrepTrimFacesByFacesDefinition()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="BrepTrimFacesByFacesDefinition"/> class.
        /// </summary>
        /// <param name="other">The other BrepTrimFacesByFacesDefinition.</param>
        public BrepTrimFacesByFacesDefinition(BrepTrimFacesByFacesDefinition other) : base(other)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepTrimFacesByFacesDefinition"/> class.
        /// </summary>
        /// <param name="elmt">Initializes the definition from XElement.</param>
        public BrepTrimFacesByFacesDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
        }


        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
