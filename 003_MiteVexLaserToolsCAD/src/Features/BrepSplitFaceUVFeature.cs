/*
 * Splits one face of a target body along an iso-parameter curve of that face. The definition holds
 * the face ID, the parameter along the face, the choice between U and V, and an optional rotation
 * angle. OnCompute builds the curve from the body as it stood in the previous model state and
 * subdivides the face with it. If no face was split, it lengthens the curve once and tries again,
 * then stores the body, or null when no faces remain, in the result state. ComputePreviewEntities
 * builds the same curve from the model's current body so it can be shown before computing.
 * Serialization nests the definition under a "Definition" child element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Serialization;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Exceptions;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// User-set parameters for the split. The defaults are SplitParam 0.5, SplitV false (an iso-U
    /// curve) and Angle 0 (no rotation).
    /// </summary>
    public class BrepSplitFaceUVDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// The ID of the face to split next.
        /// </summary>
        public StringComponent FaceID { get; } = new StringComponent();

        /// <summary>
        /// The splitting parameter of the split curve.
        /// </summary>
        public DoubleComponent SplitParam { get; } = new DoubleComponent(0.5);

        /// <summary>
        /// Flips between a surface iso-U and iso-V curve.
        /// </summary>
        public BoolComponent SplitV { get; } = new BoolComponent(false);

        /// <summary>
        /// The angle in degrees that the split curve should be transformed around the first normal vector of the face.
        /// </summary>
        public DoubleComponent Angle { get; } = new DoubleComponent(0);

        public BrepSplitFaceUVDefinition()
            : base()
        {
            // Only the parameterless constructor sets the operation explicitly. The copy and XML
            // constructors leave it to what the base constructor sets.
            this.Operation.Value = FeatureOperation.Modify;
        }

        public BrepSplitFaceUVDefinition(BrepSplitFaceUVDefinition other)
            : base(other)
        {
        }

        public BrepSplitFaceUVDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null)
        {
        }
    }

    public class BrepSplitFaceUVFeature : AModelFeature<BrepSplitFaceUVDefinition>
    {
        public BrepSplitFaceUVFeature(string name, Model mdl, BrepSplitFaceUVDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// Returns a one-element list holding the split curve, built from the model's current brep
        /// rather than a previous state. The element can be null when FaceID is empty or the
        /// iso-curve cannot be built, because ComputeSplitCurve returns null in those cases.
        /// </summary>
        public List<Entity> ComputePreviewEntities()
        {
            if (Definition.CheckTargetBody(Model, true, false))
            {
                BrepWithIDs brep = Model.GetBrep(Definition.TargetBody);
                return new List<Entity>() { ComputeSplitCurve(brep) as Entity };
            }
            return new List<Entity>();
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // The return value is not used here, unlike in the preview, and the third argument is
            // true instead of false.
            Definition.CheckTargetBody(Model, true, true);

            ///Get the previous state, this allows it to "recompute" while being independent of parent state.
            if (String.IsNullOrEmpty(Definition.FaceID))
                throw new DefinitionException("No face selected.");

            // The body's ID is paired with the previous state's brep, which is cast with "as", so
            // the split always starts from the body before this feature ran.
            MiteVex.LaserTools.Core.Entities.BrepWithIDs brep = new BrepWithIDs(Definition.TargetBody.Body.ID, previousState.GetBodyState(Definition.TargetBody) as Brep);
            ICurve curv = ComputeSplitCurve(brep);

            Brep.Face face = brep.FaceById(Definition.FaceID);
            // SubdivideBy takes a face index, so the face found by ID is located in the Faces
            // array by reference.
            int faceIdx = brep.Faces.IndexOf(bf => bf == face);
            booleanFailureType failureType = brep.SubdivideBy(faceIdx, new List<ICurve>() { curv });

            //If it didn't throw an exception, but something is wrong, try extending the curves slightly and doing it again - it might work next time.
            if (failureType == booleanFailureType.NoFacesSplit)
            {
                // An extension fraction of 0.5 adds half the curve's length at each end. For
                // example, a curve 10 long gains 5 at each end and becomes 20. The result of the
                // second SubdivideBy is not checked.
                curv = this.ExtendCurve(curv, 0.5);
                brep.SubdivideBy(faceIdx, new List<ICurve>() { curv });
            }

            // A brep left with no faces is stored as a null body state rather than as an empty
            // brep.
            if (brep.Faces.Length == 0)
                resultState.SetBodyState(Definition.TargetBody, null);
            else
                resultState.SetBodyState(Definition.TargetBody, brep);
        }

        /// <summary>
        /// Returns null when no face is set or the iso-curve cannot be built. Otherwise it returns
        /// the iso-U or iso-V curve at SplitParam, rotated in place on planar faces when Angle is
        /// not zero.
        /// </summary>
        protected ICurve ComputeSplitCurve(MiteVex.LaserTools.Core.Entities.BrepWithIDs brep)
        {
            if (String.IsNullOrEmpty(Definition.FaceID))
                return null;

            Brep.Face face = brep.FaceById(Definition.FaceID);
            // The face reference taken before the rebuild is still used afterwards to extract the
            // iso-curve.
            if (face.Parametric == null)
                brep.Rebuild(0d, false); //Generate the parametric space

            ICurve curveToRotate = null;
            if (Definition.SplitV) 
                curveToRotate = CurveUtil.GetIsoCurveV(face, Definition.SplitParam);
            else
                curveToRotate = CurveUtil.GetIsoCurveU(face, Definition.SplitParam);

            if (curveToRotate == null)
                return curveToRotate;

            // Angles with a magnitude of 0.0001 degrees or less count as zero, and the curve is
            // left unrotated.
            if (Math.Abs(Definition.Angle) > 0.0001) // Make sure angle is not zero
            {
                PlanarSurf s = face.Surface as PlanarSurf;
                // The rotation applies only when the surface casts to PlanarSurf and is none of
                // the three excluded surface types. On any other surface the angle has no effect.
                if (s != null && 
                    !(face.Surface is CylindricalSurf) &&
                    !(face.Surface is RevolvedSurf) &&
                    !(face.Surface is ToroidalSurf))  //We are using this rotation on a planar surface, if it is planar then rotate the curve
                {
                    // The pivot is the point at the middle of the curve's parameter domain, so for
                    // a domain of [0,4] it is PointAt(2). The axis is the plane normal, so the
                    // curve turns within the face plane. For example, 90° becomes π/2 radians.
                    Point3D rotationPoint = curveToRotate.PointAt(curveToRotate.Domain.Mid);
                    Transformation trans = new Transformation();
                    trans.Rotation(Definition.Angle * Math.PI / 180D, s.Plane.AxisZ, rotationPoint);
                    ((Entity)curveToRotate).TransformBy(trans);
                }
            }
            return curveToRotate;
        }

        /// <summary>
        /// Returns a lengthened copy of the curve. A null input gives null, and a curve whose ends
        /// coincide within 1e-9 is returned as the same instance. Every failing step falls back
        /// silently, so the result can be an unchanged copy.
        /// </summary>
        private ICurve ExtendCurve(ICurve curve, double extensionFraction)
        {
            if (curve == null)
                return null;

            // Closed curves are not extended
            try
            {
                if (curve.StartPoint != null && curve.EndPoint != null && curve.StartPoint.DistanceTo(curve.EndPoint) < 1e-9)
                    return curve;
            }
            catch
            {
                // ignore
            }

            // Working on a clone keeps the input curve unchanged. If the clone is not an ICurve,
            // the original is returned.
            ICurve duplicate = curve.Clone() as ICurve;
            if (duplicate == null)
                return curve;

            // Gives a domain-based fallback: a domain of [0,2] with a fraction of 0.5 gives an
            // extension of 1.
            double totalDomain = duplicate.Domain.Max - duplicate.Domain.Min;
            if (totalDomain <= 0)
                return duplicate;

            double extension = totalDomain * extensionFraction;

            // If this is a Eyeshot Curve, compute total length and extend by a fraction of length.
            Curve curveEntity = duplicate as Curve;
            if (curveEntity != null)
            {
                try
                {
                    // For Curve entities, the extension is based on length instead: length 10 with
                    // a fraction of 0.5 gives 5.
                    double length = curveEntity.Length();
                    if (length > 1e-9)
                        extension = length * extensionFraction;
                }
                catch
                {
                    // fallback to domain-based extension
                }
            }

            if (extension <= 0)
                return duplicate;

            Vector3D tanStart;
            Vector3D tanEnd;
            try
            {
                tanStart = duplicate.StartTangent;
            }
            catch
            {
                // A tangent that cannot be read becomes a zero vector, and the length check below
                // then skips extending that end.
                tanStart = new Vector3D();
            }

            try
            {
                tanEnd = duplicate.EndTangent;
            }
            catch
            {
                tanEnd = new Vector3D();
            }

            if (tanStart.Length > 0)
                tanStart.Normalize();
            if (tanEnd.Length > 0)
                tanEnd.Normalize();

            // get the end points of the curve
            Point3D startPoint = null;
            Point3D endPoint = null;
            try
            {
                startPoint = duplicate.StartPoint;
            }
            catch
            {
                // ignore
            }

            try
            {
                endPoint = duplicate.EndPoint;
            }
            catch
            {
                // ignore
            }

            // Extend biased outward: push start outward along -tanStart, extend end outward along +tanEnd
            if (startPoint != null && tanStart.Length > 0)
            {
                // The start is pushed backwards along its tangent. For example, start (0,0,0),
                // tangent (1,0,0) and extension 5 give a target of (-5,0,0), and true tells
                // ExtendBy to extend the start.
                Point3D newStart = startPoint - (tanStart * extension);
                try
                {
                    duplicate.ExtendBy(newStart, true);
                }
                catch
                {
                    // ignore extension failures
                }
            }

            if (endPoint != null && tanEnd.Length > 0)
            {
                // The end is pushed forwards along its tangent, and false tells ExtendBy to extend
                // the end.
                Point3D newEnd = endPoint + (tanEnd * extension);
                try
                {
                    duplicate.ExtendBy(newEnd, false);
                }
                catch
                {
                    // ignore extension failures
                }
            }

            return duplicate;
        }

        #region Serialization

        public BrepSplitFaceUVFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Reads the definition from the same "Definition" child that ConvertToXElement writes.
            Definition = new BrepSplitFaceUVDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Only a CADModelSerializationContext is accepted. The output is the base element plus a
        /// "Definition" child.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
                throw new Exception("SplitBrepFaceUVFeature can only be serialized in a CADModelSerializationContext!");

            XElement me = base.ConvertToXElement(cadCtx);

            if (Definition != null)
                me.Add(Definition.ConvertToXElement("Definition", ctx));

            return me;
        }
        #endregion
    }
}
