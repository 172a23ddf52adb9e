/*
 * Generates a helix around a selected work axis and returns it as an interpolated spline. The
 * definition holds the helix parameters as components with defaults, plus an optional root point.
 * On each computation, BuildVertices validates the parameters, places a local frame on the axis
 * and records the end vertices in radius, angle and height coordinates of that frame. It adds
 * optional start and end extensions and then applies the radius and height offsets. The preview
 * passes those vertices, the frame and the maximum angle step to
 * HelixVertex.BuildInterpolationPoints and fits a cubic spline through the result.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Exceptions;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Sketch3DHelixDefinition : AModelFeatureDefinition
    {
        #region Definition-Properties

        /// <summary>
        /// This optional component fixes where along the axis the helix begins; null keeps the
        /// start at StartHeightOffset on the axis.
        /// </summary>
        private AComponent m_RootPoint = null;

        public FeatureReferenceComponent<WorkAxisFeature> Axis { get; } =
            new FeatureReferenceComponent<WorkAxisFeature>();

        public DoubleComponent Radius { get; } = new DoubleComponent { Value = 10 };

        public DoubleComponent TaperAngleDeg { get; } = new DoubleComponent { Value = 0 };

        public DoubleComponent Pitch { get; } = new DoubleComponent { Value = 10 };

        public DoubleComponent Revolutions { get; } = new DoubleComponent { Value = 3 };

        public BoolComponent Clockwise { get; } = new BoolComponent(false);

        public DoubleComponent StartAngleDeg { get; } = new DoubleComponent { Value = 0 };

        public DoubleComponent StartHeightOffset { get; } = new DoubleComponent { Value = 0 };

        public DoubleComponent MaxAngleStepDeg { get; } = new DoubleComponent { Value = 15 };

        public DoubleComponent StartExtension { get; } = new DoubleComponent { Value = 0 };

        public DoubleComponent EndExtension { get; } = new DoubleComponent { Value = 0 };

        public DoubleComponent RadiusOffset { get; } = new DoubleComponent { Value = 0 };

        public DoubleComponent HeightOffset { get; } = new DoubleComponent { Value = 0 };

        #endregion


        public Sketch3DHelixDefinition() { }

        public Sketch3DHelixDefinition(Sketch3DHelixDefinition other) : base(other)
        { }

        public AComponent RootPoint
        {
            get { return m_RootPoint; }
            set
            {
                // Assigning the same instance again raises no change notification.
                if (m_RootPoint == value) return;
                m_RootPoint = value;
                NotifyPropertyChanged("RootPoint");
            }
        }

        public Sketch3DHelixDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null)
        { }

        public override XElement ConvertToXElement(String name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }

    public class Sketch3DHelixFeature : ASketch3DCurveFeature<Sketch3DHelixDefinition>
    {
        #region Compute-Properties

        /// <summary>
        /// Set by BuildVertices; both are null until it first runs past validation.
        /// </summary>
        public Frame HelixFrame { get; private set; }
        public List<HelixVertex> HelixVertices { get; private set; }

        #endregion

        public Sketch3DHelixFeature(String name, Model mdl, Sketch3DHelixDefinition def)
            : base(name, mdl)
        {
            Definition = def;
        }

        public Sketch3DHelixFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx)
        {
            Definition = new Sketch3DHelixDefinition(elmt.Element("Definition"), ctx);
        }

        public List<Entity> ComputePreviewEntities(ModelState state, APointComponent hoverPoint = null)
        {
            // This must run first, because the spline reads the HelixFrame and HelixVertices that
            // it assigns.
            BuildVertices(state);

            Curve crv = Curve.CubicSplineInterpolation(
                HelixVertex.BuildInterpolationPoints(HelixVertices, HelixFrame, Definition.MaxAngleStepDeg.Value));

            return new List<Entity> { crv };
        }


        #region ASketchFeature members

        protected override List<Entity> ComputeSketchEntities(ModelState previousState)
        {
            return ComputePreviewEntities(previousState);
        }

        #endregion

        private void BuildVertices(ModelState state)
        {
            // All checks run before the throw, so one DefinitionException lists every problem,
            // each on its own indented line under the header; a negative pitch passes, and only
            // zero is rejected.
            List<String> defErrors = new List<string>();

            if (Definition.Axis.Feature == null)
                defErrors.Add("No axis selected.");
            if (Definition.Radius.Value <= 0)
                defErrors.Add("Radius must be > 0.");
            if (Definition.Pitch.Value == 0)
                defErrors.Add("Pitch cannot be 0.");
            if (Definition.Revolutions.Value <= 0)
                defErrors.Add("Revolutions must be > 0.");

            if (defErrors.Count > 0)
            {
                defErrors.Insert(0, "uncomplete definition");
                throw new DefinitionException(String.Join("\r\n\t- ", defErrors));
            }

            Line axis = Definition.Axis.Feature.Geometry;
            Vector3D startAxis = axis.Direction;
            // Normalizing makes StartHeightOffset below a distance along the axis.
            startAxis.Normalize();

            // Adjust startHeight to fit RootPoint

            Double startHeight = Definition.StartHeightOffset.Value;
            Point3D startPoint = axis.PointAt(startHeight);
            // Without a root point, StartHeightOffset is used as the line parameter. With a root
            // point, that point is projected onto the axis and StartHeightOffset is added as a
            // distance along the unit direction from the foot point.
            Point3D hp = Definition.RootPoint?.GetPoint(state);
            if (hp != null)
            {
                axis.Project(hp, out var t);
                startPoint = axis.PointAt(t);
                startPoint += startAxis * Definition.StartHeightOffset.Value;
            }

            // Y is used as the helper when the axis is close to X, so the cross product below
            // avoids nearly parallel vectors; for axis (1,0,0), crossing with (0,1,0) gives
            // (0,0,1).
            Vector3D arbitraryPerpendicular =
                Math.Abs(startAxis.X) > 0.95 ? new Vector3D(0, 1, 0) : new Vector3D(1, 0, 0);

            Vector3D xDir = Vector3D.Cross(startAxis, arbitraryPerpendicular);
            xDir.Normalize();

            Double startAngle = Definition.StartAngleDeg.Value * Math.PI / 180.0;
            Vector3D rotatedX = RotateAroundAxis(xDir, startAxis, startAngle);

            // rotatedX is unit length and perpendicular to the axis, so helixPoint only supplies
            // the direction passed as the frame's X axis, while the axis is passed as Z.
            Point3D helixPoint = startPoint + rotatedX;
            HelixFrame = MiteVex.LaserTools.Core.Geometry.Frame.FromXZAxes(startPoint, new Vector3D(startPoint, helixPoint), startAxis);

            Double revs = Definition.Revolutions.Value;
            Double pitch = Definition.Pitch.Value;
            Double baseRadius = Definition.Radius.Value;
            Int32 rot = Definition.Clockwise.Value ? -1 : 1;

            Double startA = 0;
            // Vertices are relative to HelixFrame as (radius, angle, height). With 3 revolutions
            // and pitch 10, the helix runs from angle 0 to 6π (or -6π clockwise) and from height 0
            // to 30.
            Double endA = startA + rot * revs * 2 * Math.PI;
            Double startH = 0;
            Double endH = revs * pitch;
            Double taperAngleRad = Definition.TaperAngleDeg.Value * Math.PI / 180.0;

            Double radiusSlopePerHeight = Math.Tan(taperAngleRad);
            Func<Double, Double> RadiusFromHeight = h =>
            {
                // Radius changes linearly with height by tan(taper); a 45° taper on radius 10
                // gives radius 40 at height 30.
                return baseRadius + radiusSlopePerHeight * (h - startH);
            };
            Double endRadius = RadiusFromHeight(endH);

            // Both ends are checked; radius 10 with a -30° taper gives about 10 - 0.577·30 ≈ -7.3
            // at the end, so this throws.
            if (Math.Min(baseRadius, endRadius) <= 0)
                throw new DefinitionException("Taper leads to Radius <= 0 during Helix interpolation.");

            if (radiusSlopePerHeight != 0)
            {
                // hZero is the height where the linear radius would reach zero; with slope -0.2
                // and radius 10 it is 50, outside 0..30, so there is no error.
                Double hZero = startH - baseRadius / radiusSlopePerHeight;
                if (hZero > startH && hZero < endH)
                    throw new DefinitionException("Taper would create Radius = 0 during Helix interpolation.");
            }


            HelixVertices = new List<HelixVertex>();
            // Only the two end vertices are stored; the spline points are derived from them later
            // by BuildInterpolationPoints using the maximum angle step.
            HelixVertex v1 = new HelixVertex(new Point3D(baseRadius, startA, startH), new Point3D(baseRadius, startA, startH));
            HelixVertex v2 = new HelixVertex(new Point3D(endRadius, endA, endH), new Point3D(endRadius, endA, endH));

            HelixVertices.Add(v1);
            HelixVertices.Add(v2);

            // extensions

            Double slopeHeightPerAngle = (endH - startH) / (endA - startA);

            // Extensions are given in degrees of rotation and continue at the helix's
            // height-per-angle slope. With 3 revolutions and pitch 10, the slope is 30/6π ≈ 1.59
            // per radian, so a 90° start extension adds a vertex at angle -π/2 and height about
            // -2.5. When clockwise, both the slope and ext change sign, so the height is again
            // -2.5.
            if (Definition.StartExtension.Value > 0)
            {
                Double ext = Definition.StartExtension.Value / 180.0 * Math.PI;
                if (Definition.Clockwise.Value) ext = -ext;

                Double newA = startA - ext;
                Double newH = startH - slopeHeightPerAngle * ext;
                Double newR = RadiusFromHeight(newH);

                if (newR <= 0)
                    throw new DefinitionException("StartExtension will result in Radius <= 0 using actual taper angle.");

                HelixVertex ve = new HelixVertex(new Point3D(newR, newA, newH), new Point3D(newR, newA, newH));
                // Inserting at index 0 keeps the vertices ordered from start to end.
                HelixVertices.Insert(0, ve);
            }

            if (Definition.EndExtension.Value > 0)
            {
                Double ext = Definition.EndExtension.Value / 180.0 * Math.PI;
                if (Definition.Clockwise.Value) ext = -ext;

                Double newA = endA + ext;
                Double newH = endH + slopeHeightPerAngle * ext;
                Double newR = RadiusFromHeight(newH);

                if (newR <= 0)
                    throw new DefinitionException("EndExtension will result in Radius <= 0 using actual taper angle.");

                HelixVertex ve = new HelixVertex(new Point3D(newR, newA, newH), new Point3D(newR, newA, newH));
                HelixVertices.Add(ve);
            }

            // The offsets are added in place after the extensions, so they shift every vertex
            // including the extension vertices, and the radius check sees the shifted values.
            foreach (var v in HelixVertices)
            {
                v.RadiusAngleHeight.X += Definition.RadiusOffset.Value;
                v.RadiusAngleHeight.Z += Definition.HeightOffset.Value;
                if (v.Radius <= 0)
                    throw new DefinitionException("RadiusOffset together mit Taper will result in Radius <= 0.");
            }
        }

        /// <summary>
        /// Rotates vec by angleRad about axisDir with Rodrigues' formula; (1,0,0) about (0,0,1) by
        /// 90° gives cos 0 and sin 1, which leaves only the cross term (0,1,0).
        /// </summary>
        private static Vector3D RotateAroundAxis(Vector3D vec, Vector3D axisDir, Double angleRad)
        {
            axisDir /= axisDir.Length;

            Double cos = Math.Cos(angleRad);
            Double sin = Math.Sin(angleRad);

            Vector3D term1 = vec * cos;
            Vector3D term2 = Vector3D.Cross(axisDir, vec) * sin;
            Double dot = Vector3D.Dot(axisDir, vec);
            Vector3D term3 = axisDir * dot * (1 - cos);

            return term1 + term2 + term3;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext cadCtx = ctx as CADModelSerializationContext;
            // Throws for any context other than a CADModelSerializationContext.
            if (cadCtx == null) throw new Exception("Sketch3DHelixFeature can only be serialized in a CADModelSerializationContext!");

            XElement sk3dElmt = base.ConvertToXElement(cadCtx);
            if (Definition != null) sk3dElmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return sk3dElmt;
        }
    }
}
