/*
 * Builds a surface that reaches past one boundary edge of a brep face, then either replaces the
 * target body with it or stitches it onto the body. BuildExtendedFace finds the face that owns the
 * chosen edge and clones its first parametric surface. It extends the U or V domain past its high
 * or low end, by an amount in parameter units or one converted from a length. For bodies with more
 * than one face, it splits off only the added strip. ComputePreviewEntities reads the body from
 * the model and fills the feature's entities for display. OnCompute reads from the previous state
 * and writes to the result state. ExtensionSurface keeps the surface from the latest build on
 * either path.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// This feature extends a selected face of a Brep to a specified distance
    /// </summary>
    public class BrepExtendFaceFeature : AModelFeature<BrepExtendFaceDefinition>
    {

        #region Public Properties

        /// <summary>
        /// Holds the surface from the latest BuildExtendedFace call. For a multi-face body this is
        /// only the new strip; for a single-face body it is the whole extended surface.
        /// </summary>
        public Surface ExtensionSurface { get; private set; }

        #endregion

        /// <summary>
        /// Constructor with input
        /// </summary>
        public BrepExtendFaceFeature(string name,
                                Model mdl,
                                BrepExtendFaceDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            this.Definition = def;
        }

        /// <summary>
        /// Passing no state makes the build read the body from the model. A DefinitionException
        /// from an incomplete definition reaches the caller, and the entities stay cleared.
        /// </summary>
        public List<Entity> ComputePreviewEntities()
        {
            Entities.Clear();

            Brep extended = BuildExtendedFace(null);
            
            if (extended != null)
                Entities.Add(extended);

            return Entities.OwnedEntities;
        }

        private Brep BuildExtendedFace(ModelState previousState)
        {
            // An amount below 0.0001 counts as not set, so zero and negative amounts are rejected
            // along with a missing body or edge.
            if (Definition.TargetBody == null || string.IsNullOrEmpty(Definition.EdgeID) || Definition.ExtensionAmount < 0.0001)
            {
                throw (new DefinitionException("ExtendFaceFeature: Target body, edge ID or extension amount not set."));
            }

            // Without a state, the body comes from the model. Otherwise it comes from the state,
            // and any state that is not a BrepWithIDs casts to null.
            var workBody = previousState == null ? Model.GetBrep(Definition.TargetBody) : previousState.GetBodyState(Definition.TargetBody) as BrepWithIDs;
            var edge = workBody.EdgeById(Definition.EdgeID);
            // The face to extend is the first parent of the chosen edge, taken as an index into
            // Faces.
            var face = workBody.Faces[edge.Parents[0]];
            // A face without a parametric surface makes the body rebuild, so that Parametric[0]
            // can be read below.
            if (face.Parametric == null || face.Parametric.Length == 0)
                workBody.Rebuild(0, false);

            // Cloning lets the extension and split work on a copy rather than on the body's own
            // surface.
            var s = face.Parametric[0].Clone() as Surface;

            // Trimmed surfaces are rejected before any extension is tried.
            if (s.IsTrimmed)
                throw new DefinitionException("BrepExtendFaceFeature: Face is trimmed, extension may not work as expected.");

            double extension = Definition.ExtensionAmount;
            // A length is turned into a parameter step along the extension direction; otherwise
            // the amount is used as a raw parameter step.
            if (Definition.ExtensionAmountIsLength)
            {
                extension = EstimateExtensionParam(Definition.ExtensionAmount, Definition.ExtendU, s, edge);
            }

            if (Definition.ExtendU)
            {
                // Example: for DomainU 0..10 and extension 2, the positive side extends to 12 and
                // the negative side extends to -2.
                double param = Definition.ExtendPositiveSide ? s.DomainU.High + extension : s.DomainU.Low - extension;
                s.ExtendAtU(param);
            }
            else
            {
                double param = Definition.ExtendPositiveSide ? s.DomainV.High + extension : s.DomainV.Low - extension;
                s.ExtendAtV(param);
            }

            // On a multi-face body only the added strip is kept, because the original face already
            // belongs to the body. For example, with domain 0..10 extended to 12 and OriginalParam
            // 10, ext2 spans 10..12.
            if (workBody.Faces.Length > 1)
            {
                Surface ext1, ext2;
                if (Definition.ExtendU)
                    s.SplitAtU(Definition.OriginalParam, out ext1, out ext2);
                else
                    s.SplitAtV(Definition.OriginalParam, out ext1, out ext2);

                Surface ext;
                if (Definition.ExtendPositiveSide)
                    ext = ext2;
                else
                    ext = ext1;

                // Alpha 100 gives a translucent light blue, so the new strip stands out from the
                // body.
                ext.Color = Color.FromArgb(100, Color.LightBlue);
                ext.ColorMethod = colorMethodType.byLayer;
                ext.Regen(0.1);

                ExtensionSurface = ext;
                return ext.ConvertToBrep();
            }


            // On a single-face body the whole extended surface becomes the result and is not
            // split.
            s.Color = Color.FromArgb(100, Color.LightBlue);
            s.ColorMethod = colorMethodType.byLayer;

            ExtensionSurface = s;
            return s.ConvertToBrep();
        }

        /// <summary>
        /// Samples the edge every 1/16 of its length and projects each point onto the surface. At
        /// each point it divides the target length by the magnitude of the first derivative in the
        /// extension direction (derivs[1,0] for U, derivs[0,1] for V), then averages the results.
        /// Example: 5 mm over a derivative of length 2.5 gives a step of 2.
        /// </summary>
        private double EstimateExtensionParam(double targetLength, bool dirU, Surface s, Brep.Edge edge)
        {
            var edgePoints = edge.Curve.GetPointsByLength(edge.Curve.Length() / 16.0);

            double averageParam = 0;
            foreach (var p in edgePoints)
            {
                s.Project(p, out var uv);
                Vector3D[,] derivs = s.Evaluate(uv, 1);

                Vector3D derivative = dirU ? derivs[1, 0] : derivs[0, 1];
                double param = targetLength / derivative.Length;
                averageParam += param;
            }
            return averageParam / edgePoints.Length;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Checks the target body before building, so a bad reference fails early.
            Definition.CheckTargetBody(this.Model, true, true);
            Brep extended = BuildExtendedFace(previousState);

            var sourceBody = previousState.GetBodyState(Definition.TargetBody) as BrepWithIDs;
            // A single-face body is replaced by the extended brep; on a body with several faces the
            // new strip is stitched onto a copy of the body. Either result copies the source body's
            // display info so it looks the same.
            if (sourceBody.Faces.Length == 1)
            {
                new EntityDisplayInfo(sourceBody).ApplyTo(extended);
                resultState.SetBodyState(Definition.TargetBody, new BrepWithIDs(sourceBody.ID, extended));
            }
            else
            {
                // The stitch works on a new BrepWithIDs made from the source, under the source ID.
                var cloneBody = new BrepWithIDs(sourceBody.ID, sourceBody);
                Brep stitched = new BrepStitcher(cloneBody, extended).Compute();
                // The stitched brep is rebuilt before its display info is copied and it is stored.
                // It is stored together with the body it was stitched onto.
                stitched.Rebuild();
                new EntityDisplayInfo(sourceBody).ApplyTo(stitched);
                resultState.SetBodyState(Definition.TargetBody, new BrepWithIDs(sourceBody.ID, cloneBody, stitched));
            }
        }

        #region Serialization Methods

        /// <summary>
        /// Constructor with Xml
        /// </summary>
        /// <param name="elmt"></param>
        /// <param name="ctx"></param>
        public BrepExtendFaceFeature(XElement elmt, CADModelSerializationContext ctx) : 
            base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Reads the definition from the "Definition" child of the feature element.
            Definition = new BrepExtendFaceDefinition(elmt.Element("Definition"), ctx);
        }


        /// <summary>
        /// Add the definition data to the passed-in Xml element
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Needs a CADModelSerializationContext. It adds the definition as a "Definition" child
            // to the base element.
            var context = ctx as CADModelSerializationContext;
            if (context == null)
                throw new Exception("ExtendFaceFeature can only be serialized in a CADModelSerializationContext!");

            var elmt = base.ConvertToXElement(context);
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;
        }

        #endregion

    }

}
