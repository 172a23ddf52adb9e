/*
 * Holds a list of body IDs and flips the normals of each listed brep. For each ID, OnCompute finds
 * the body in the model, takes its brep from the previous state and wraps it under that ID. It
 * then calls FlipNormal and stores the result in the result state. Progress goes up by 1/N per
 * body and ends at 1. A failure on any body stops the feature with an exception naming that body.
 */
#region

using System;
using System.Collections.Specialized;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Components;

#endregion

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Parameter definition for a flip normal feature
    /// </summary>
    public class BrepFlipNormalDefinition : AModelFeatureDefinition
    {
        #region Public Properties

        /// <summary>
        /// The ID of bodies
        /// </summary>
        public ObservableStringCollectionComponent BodyIDs { get; } = new();

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public BrepFlipNormalDefinition()
        {
            // Flipping changes existing bodies, so the operation starts as Modify.
            Operation.Value = FeatureOperation.Modify;
        }

        /// <summary>
        /// Constructor with copy parameters
        /// </summary>
        public BrepFlipNormalDefinition(BrepFlipNormalDefinition other) :
            base(other)
        {
            // Copies the body IDs after the base constructor copies the shared data.
            BodyIDs.SetData(other.BodyIDs);
        }

        #region Private Methods

        private void BodyIDs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanged();
        }

        #endregion

        #region Xml Serialization Methods
        /// <summary>
        /// Constructor with Xml
        /// </summary>
        public BrepFlipNormalDefinition
        (System.Xml.Linq.XElement elmt, CADModelSerializationContext context) :
        base(elmt, context) { }

        #endregion
    }

    /// <summary>
    /// This features are flipping normals of Brep NURBS surfaces in Eyeshot engine.
    /// Flipping normals is important for the orientation of the face and it normals.
    /// </summary>
    public class BrepFlipNormalFeature : AModelFeature<BrepFlipNormalDefinition>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BrepFlipNormalFeature(string name,
                                    Model mdl,
                                    BrepFlipNormalDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        #region Protected Methods
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Example: 4 IDs give a step of 0.25. With no IDs the step is infinite, but the loop
            // never uses it.
            double progressStep = 1.0 / (Definition.BodyIDs.Data.Count);

            Status.Progress = 0;
            foreach (var bodyID in Definition.BodyIDs)
            {
                // The body reference comes from the model by ID, but its geometry comes from the
                // previous state.
                var body = Model.Bodies[bodyID];
                var oldBrep = previousState.GetBodyState(body) as Brep;
                BrepWithIDs workBody = new BrepWithIDs(bodyID, oldBrep);
                try
                {
                    // The flip runs on the wrapped brep. Progress moves only when it succeeds.
                    workBody.FlipNormal();
                    Status.Progress += progressStep;
                }
                catch
                {
                    // The message names the body whose flip failed, and later bodies are not
                    // processed.
                    throw new Exception("Failed to flip normal of body " + bodyID);
                }

                // Each flipped body is stored under the same body it was read from.
                resultState.SetBodyState(body, workBody);
            }
            Status.Progress = 1;
        }
        #endregion

        #region Xml Serialization

        /// <summary>
        /// Reads the definition from the "Definition" child of the feature element.
        /// </summary>
        public BrepFlipNormalFeature(System.Xml.Linq.XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepFlipNormalDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Needs a CADModelSerializationContext. It adds the definition as a "Definition" child to
        /// the base element.
        /// </summary>
        public override System.Xml.Linq.XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var context = ctx as CADModelSerializationContext;
            if (context == null)
                throw new Exception("DeleteBodiesFeature can only be serialized in a CADModelSerializationContext!");

            var elmt = base.ConvertToXElement(context);
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;
        }

        #endregion
    }
}
