using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Holds the definition for the BrepStitchFeature.
    /// </summary>
    public class BrepStitchDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// The body IDs holds a list of IDs pointing to Body instances in the model.
        /// </summary>
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();
        /// <summary>
        /// Defaults to the system brep tolerance; it is only used when UseSystemTolerance is false.
        /// </summary>
        public DoubleComponent StitchTolerance { get; } = new DoubleComponent(Constants.BrepSystemTolerance);

        public BoolComponent FixTopology { get; set; } = new BoolComponent();
        /// <summary>
        /// True by default, so a new stitch ignores StitchTolerance unless the user turns this off.
        /// </summary>
        public BoolComponent UseSystemTolerance { get; set; } = new BoolComponent(true);
        /// <summary>
        /// Initializes a new instance of the <see cref="BrepStitchDefinition"/> class.
        /// </summary>
        public BrepStitchDefinition()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepStitchDefinition"/> class.
        /// </summary>
        /// <param name="other">The other BrepStitchDefinition.</param>
        public BrepStitchDefinition(BrepStitchDefinition other) : base(other)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepStitchDefinition"/> class.
        /// </summary>
        /// <param name="elmt">Initializes the definition from XElement.</param>
        public BrepStitchDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }

    /// <summary>
    /// Implements a feature that stitches the faces of several bodies into one body.
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.Core.Features.IFeature" />
    public class BrepStitchFeature : AModelFeature<BrepStitchDefinition>
    {
        public BrepStitchFeature(string name, Model mdl, BrepStitchDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Sets remove duplicates, so a body ID listed twice is only stitched once.
            var sourceBodies = new HashSet<Body>();
            var allBrepsIn = new HashSet<Brep>();

            foreach (string id in Definition.BodyIDs)
            {
                var body = Model.Bodies[id];
                sourceBodies.Add(body);

                // The body state is expected to be a BrepWithIDs already; other brep types give
                // null here.
                var brepIn = previousState.GetBodyState(body) as BrepWithIDs;

                BrepWithIDs brepWithIDs = null;

                // Topology is fixed on a copy wrapped with the body ID so that the brep in the
                // previous state is left unchanged.
                if (Definition.FixTopology)
                {
                    brepWithIDs = new BrepWithIDs(id, brepIn);

                    try
                    {
                        brepWithIDs.FixTopology();
                    }
                    catch
                    {
                        throw new System.Exception($"Failed to fix topology of body {id}");
                    }
                }
                else
                {
                    brepWithIDs = brepIn;
                }



                allBrepsIn.Add(brepWithIDs);
            }

            // --- Force face regeneration ---
            allBrepsIn.AsParallel().ForAll(b =>
            {
                // Breps with a face that has no parametric data are rebuilt, because the surfaces
                // fed to the solidifier come from that data.
                if (b.Faces.Any(f => f.Parametric == null || f.Parametric.Length == 0))
                {
                    b.Rebuild(0, false);
                }
            });

            // --- Collect surfaces from all breps ---
            var allSurfaces = allBrepsIn
                .SelectMany(b => b.Faces.SelectMany(f => f.Parametric))
                .ToList();

            // Compute default stitch tolerance
            double stitchTol = Definition.StitchTolerance;

            if (Definition.UseSystemTolerance)
            {
                stitchTol = Constants.BrepSystemTolerance;
            }

            var solidifier = new Solidifier(allSurfaces, stitchTol);
            solidifier.DoWork();

            // Source bodies are cleared only after stitching succeeds, so a failed stitch leaves
            // them in place.
            if (solidifier.Result != null)
            {
                foreach (var sourceBody in sourceBodies)
                {
                    resultState.SetBodyState(sourceBody, null);
                }

                // The stitched result goes to the definition's target body, which may be one of
                // the cleared source bodies and then gets a new state.
                resultState.SetBodyState(Definition.TargetBody.Body, new BrepWithIDs(Definition.TargetBody.Body.ID, solidifier.Result));
            }
            else
            {
                throw new System.Exception("Stitch failed: " + solidifier.Log);
            }

            // A log after a successful stitch turns into a warning on the feature, not an error.
            if (!string.IsNullOrEmpty(solidifier.Log))
            {
                Status.Message = solidifier.Log;
                Status.Status = FeatureStatusEnum.Warning;
            }
        }


        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepStitchFeature"/> class using a serialization context.
        /// </summary>
        /// <param name="elmt">XML Element to initialize the feature from.</param>
        /// <param name="ctx">The serialization context.</param>
        public BrepStitchFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepStitchDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext modelCtx))
            {
                throw new System.Exception("BrepStitchFeature can only be serialized in a CADModelSerializationContext!");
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
}
