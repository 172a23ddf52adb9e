/*
 * Decomposes one selected face of a target body into its surface patches and turns each patch into
 * a separate brep. ComputeDecomposedFace does the geometry and has two callers.
 * ComputePreviewEntities runs it on the model's current brep and colors the patches for display.
 * OnCompute runs it on the target body's brep from the previous model state and writes each patch
 * to a body in the result state. Serialization writes the base feature XML and appends the
 * definition as a "Definition" child, which the XElement constructor reads back.
 */
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;

using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Holds the definition for the BrepDecomposeFaceFeature.
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.Core.Features.AFeatureDefinition" />
    public class BrepDecomposeFaceDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// ID of the face to decompose; a null or empty value means no face is selected, so preview
        /// yields nothing and OnCompute throws.
        /// </summary>
        public StringComponent FaceID { get; } = new StringComponent();
        public DoubleComponent SplitParam { get; } = new DoubleComponent(0.5);
        public BoolComponent SplitV { get; } = new BoolComponent(false);
        public DoubleComponent Angle { get; } = new DoubleComponent(0.0);

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepDecomposeFaceDefinition"/> class.
        /// </summary>
        public BrepDecomposeFaceDefinition()
        {
            // Only the parameterless constructor sets Modify; the copy and XML constructors leave
            // Operation to the base class.
            Operation.Value = FeatureOperation.Modify;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepDecomposeFaceDefinition"/> class.
        /// </summary>
        /// <param name="other">The other BrepDecomposeFaceDefinition.</param>
        public BrepDecomposeFaceDefinition(BrepDecomposeFaceDefinition other) : base(other)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrepDecomposeFaceDefinition"/> class.
        /// </summary>
        /// <param name="elmt">Initializes the definition from XElement.</param>
        public BrepDecomposeFaceDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null)
        {
        }
    }

    public class BrepDecomposeFaceFeature : AModelFeature<BrepDecomposeFaceDefinition>
    {
        public BrepDecomposeFaceFeature(string name, Model mdl, BrepDecomposeFaceDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// Works on Model.GetBrep, the model's current brep, rather than a ModelState, so the
        /// preview can be built without running OnCompute.
        /// </summary>
        public List<Entity> ComputePreviewEntities()
        {
            // A failed check gives an empty list; OnCompute makes the same call with its last
            // argument true and ignores the returned value.
            if (Definition.CheckTargetBody(Model, true, false))
            {
                BrepWithIDs brep = Model.GetBrep(Definition.TargetBody);
                var decomposedFace = ComputeDecomposedFace(brep);
                var previewEntities = new List<Entity>();
                // Null comes back only when FaceID is empty, so an unselected face previews as
                // nothing instead of an error.
                if (decomposedFace == null)
                {
                    return previewEntities;
                }

                foreach (var face in decomposedFace)
                {
                    // By-entity coloring makes the light green apply to the patch itself; Rebuild
                    // and then Regen(0.1) prepare the patch for display before it is returned.
                    face.ColorMethod = colorMethodType.byEntity;
                    face.Color = Color.LightGreen;
                    face.Rebuild();
                    face.Regen(0.1);

                    previewEntities.Add(face);
                }

                return previewEntities;
            }
            else
            {
                return new List<Entity>();
            }
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            Definition.CheckTargetBody(Model, true, true);

            // The cast reads the StringComponent's value; failing here, before any geometry work,
            // guarantees ComputeDecomposedFace below never returns null.
            if (String.IsNullOrEmpty((string)Definition.FaceID))
            {
                throw new DefinitionException("No face selected.");
            }

            Definition.CheckTargetBody(this.Model, true, true);

            // The previous state supplies the brep, so the decomposition sees the body as it was
            // before this feature, stamped with the target body's ID.
            var targetBody = new BrepWithIDs(Definition.TargetBody.Body.ID, previousState.GetBodyState(Definition.TargetBody) as Brep);

            var face = targetBody.FaceById(Definition.FaceID);

            var decomposedFace = ComputeDecomposedFace(targetBody);

            // A face whose surface decomposes into a 2 by 3 grid gives up to six breps here, one
            // body each.
            foreach (var brep in decomposedFace)
            {
                // Each patch is written through its own AddOrGetBody result, wrapped in a
                // BrepWithIDs carrying that body's ID.
                var body = base.AddOrGetBody(BodyTypes.Brep);

                var updatedFaceDataBody = new BrepWithIDs(body.ID, brep);

                resultState.SetBodyState(body, updatedFaceDataBody);
            }

            BrepWithIDs updatedFaceData = new BrepWithIDs(Definition.TargetBody.Body.ID, targetBody);
        }

        /// <summary>
        /// Computes the decomposed face.
        /// </summary>
        /// <param name="brep">The brep.</param>
        /// <returns>The patches of the face as breps, or null when no face is selected.</returns>
        /// <exception cref="System.Exception">Face conversion or decomposition failed.</exception>
        protected List<Brep> ComputeDecomposedFace(BrepWithIDs brep)
        {
            // Returning null rather than throwing lets the preview path treat "no face" as an
            // empty result.
            if (String.IsNullOrEmpty((string)Definition.FaceID))
            {
                return null;
            }

            var face = brep.FaceById(Definition.FaceID);

            // A face without parametric data leads to a rebuild of the whole brep before
            // conversion.
            if (face.Parametric == null)
            {
                brep.Rebuild();
            }

            var faces = new List<Brep>();

            // Step 1: Convert brep face to a surface
            Surface[] faceSurface = face.ConvertToSurface();

            if (faceSurface == null || faceSurface.Length == 0)
            {
                throw new Exception("Could not convert face to surface.");
            }

            // Only a face that converts to exactly one surface is decomposed; several surfaces are
            // rejected.
            if (faceSurface.Length > 1)
            {
                throw new Exception("Face decomposition not supported for trimmed surfaces.");
            }

            // Step 2: Decompose the surface
            Surface[,] decomposedSurface = faceSurface[0].Decompose();

            // Length counts every element of the two-dimensional array, e.g. 2 rows by 3 columns
            // is 6, so an array with no rows or no columns is rejected.
            if (decomposedSurface == null || decomposedSurface.Length == 0)
            {
                throw new Exception("Could not decompose surface.");
            }

            // foreach walks the 2D array row by row; patches whose conversion returns null are
            // dropped, so the list can be shorter than the array's Length.
            foreach (var surface in decomposedSurface)
            {
                var decomposeBrep = surface.ConvertToBrep();

                if (decomposeBrep != null)
                {
                    faces.Add(decomposeBrep);
                }
            }

            return faces;
        }

        #region Serialization


        /// <summary>
        /// Initializes a new instance of the <see cref="BrepDecomposeFaceFeature"/> class using a serialization context.
        /// </summary>
        /// <param name="elmt">XML Element to initialize the feature from.</param>
        /// <param name="ctx">The serialization context.</param>
        public BrepDecomposeFaceFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // The definition is read from the "Definition" child that ConvertToXElement writes.
            Definition = new BrepDecomposeFaceDefinition(elmt.Element("Definition"), ctx);
        }


        /// <summary>
        /// Any context other than CADModelSerializationContext throws before anything is written.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext modelCtx))
            {
                throw new System.Exception("BrepDecomposeFaceFeature can only be serialized in a CADModelSerializationContext!");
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
