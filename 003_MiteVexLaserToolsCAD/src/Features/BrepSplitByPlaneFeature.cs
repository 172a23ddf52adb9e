/*
 * Splits each body listed in the definition by the definition's plane, and puts the resulting left
 * and right pieces into the result state as new bodies in place of the original. All body IDs are
 * resolved first, so a missing body throws before any state changes. The split then runs inside
 * ExecuteInThread and updates Status.Progress once per body. Bodies that fail to split are
 * collected, and one AggregateException is thrown after every body has been tried. The XML
 * constructor reads the definition from a child element named "Definition", and ConvertToXElement
 * writes it under that same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.Exceptions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;
using devDept.Geometry;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Splits bodies with a plane feature.
    /// </summary>
    public class BrepSplitByPlaneFeature : AModelFeature<BrepSplitByPlaneDefinition>
    {
        #region • Constructors

        /// <summary>
        /// The feature starts with an empty ModelFeatureEntityCollection, and the definition is
        /// assigned only after the base constructor has run.
        /// </summary>
        public BrepSplitByPlaneFeature(string name, Model mdl, BrepSplitByPlaneDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        #endregion

        #region • Compute methods

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // These hold only the last split's outputs; they are declared outside the lambda and
            // are overwritten for each body.
            booleanFailureType failureType = booleanFailureType.GenericFailure;
            Brep[] resultL = null;
            Brep[] resultR = null;

            ExecuteInThread(() =>
            {
                var bodies = new List<Body>();

                // Every ID is looked up before any split, so an unknown body aborts the compute
                // with a DefinitionException before resultState is touched.
                foreach (var item in Definition.BodyIDs)
                {
                    var body = Model.Bodies[item];

                    if (body == null)
                    {
                        throw new DefinitionException("Body not found");
                    }

                    bodies.Add(body);
                }

                var plane = Definition.SplitPlane.Feature.Geometry;
                var exceptions = new List<Exception>();
                // The counter starts at -1 so the first increment yields 0; with 4 bodies,
                // progress reads 0, 0.25, 0.5 and 0.75, and then 1 after the loop.
                int i = -1;

                foreach (var item in bodies)
                {
                    i++;

                    Status.Progress = (double)i / Definition.BodyIDs.Count();
                    // A body whose previous state is not a BrepWithIDs is skipped: it yields no
                    // pieces and adds no error.
                    var pBrep = previousState.GetBodyState(item) as BrepWithIDs;

                    if (pBrep != null)
                    {
                        failureType = pBrep.SplitBy(plane, out resultL, out resultR);

                        if (failureType == booleanFailureType.Success)
                        {
                            // Setting the original body's state to null takes it out of the
                            // result; only its pieces remain.
                            resultState.SetBodyState(item, null);

                            // Pieces are numbered per side from 1; for example, a body "Plate"
                            // with two left pieces and one right piece gives "Plate L1", "Plate
                            // L2" and "Plate R1".
                            int iLR = 1;
                            foreach (var LR in resultL)
                            {
                                var newBody = AddOrGetBody(BodyTypes.Brep);
                                newBody.Name = (string.Format("{0} L{1}", item.Name, iLR++));
                                // Each piece is wrapped in a BrepWithIDs keyed by the ID of the
                                // body just obtained for it.
                                resultState.SetBodyState(newBody, new BrepWithIDs(newBody.ID, LR));
                            }

                            iLR = 1;
                            foreach (var LR in resultR)
                            {
                                var newBody = AddOrGetBody(BodyTypes.Brep);
                                newBody.Name = (string.Format("{0} R{1}", item.Name, iLR++));
                                resultState.SetBodyState(newBody, new BrepWithIDs(newBody.ID, LR));
                            }
                        }
                        else
                        {
                            // The failure is recorded and the loop goes on, so later bodies are
                            // still split.
                            exceptions.Add(new Exception($"Body split failed for body \"{item.Name}\"."));
                        }
                    }
                }

                // Bodies that split earlier have already been written to resultState before this
                // throws.
                if (exceptions.Count > 0)
                {
                    throw new AggregateException("Split failed.", exceptions);
                }

                Status.Progress = 1;
            });
        }

        #endregion

        #region • Serialization methods

        /// <summary>
        /// Initiates a feature from the XML element and serialization context.
        /// </summary>
        /// <param name="elmt">The XML element containing the serialized feature data.</param>
        /// <param name="ctx">The serialization context providing additional data for the conversion.</param>
        public BrepSplitByPlaneFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // The child element name matches the one written by ConvertToXElement.
            Definition = new BrepSplitByPlaneDefinition(elmt.Element(nameof(Definition)), ctx);
        }

        /// <summary>
        /// Serializes the feature into a XML element.
        /// </summary>
        /// <param name="ctx">The serialization context.</param>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CAD model context is accepted; any other context type throws before anything
            // is written.
            CADModelSerializationContext cADModelSerializationContext = ctx as CADModelSerializationContext;

            if (cADModelSerializationContext == null)
            {
                throw new Exception($"{nameof(BrepSplitByPlaneFeature)} can only be serialized in a {nameof(CADModelSerializationContext)}!");
            }

            XElement elmt = base.ConvertToXElement(cADModelSerializationContext);

            // The Definition child element is written only when a definition is set.
            if (Definition != null)
            {
                elmt.Add(Definition.ConvertToXElement(nameof(Definition), ctx));
            }

            return elmt;
        }

        #endregion
    }
}
