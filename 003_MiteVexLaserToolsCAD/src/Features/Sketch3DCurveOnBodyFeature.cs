/*
 * Defines a 3D sketch curve through an ordered list of point components. It becomes a line for two
 * points and an interpolating cubic spline for more. The definition holds only the point list and
 * leaves copying and XML handling to its base. The feature resolves each point against a model
 * state, can append a hover point for previews, and returns one entity; sketch computation reuses
 * the preview without a hover point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Sketch3DCurveOnBodyDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// The curve passes through the points in the order of this list.
        /// </summary>
        public ComponentContainerList<APointComponent> CurvePoints { get; }
            = new ComponentContainerList<APointComponent>();

        public Sketch3DCurveOnBodyDefinition() { }

        public Sketch3DCurveOnBodyDefinition(Sketch3DCurveOnBodyDefinition other)
            : base(other)
        {
        }

        public Sketch3DCurveOnBodyDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null)
        {
        }

        public override XElement ConvertToXElement(String name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }

    public class Sketch3DCurveOnBodyFeature : ASketch3DCurveFeature<Sketch3DCurveOnBodyDefinition>
    {
        public Sketch3DCurveOnBodyFeature(String name, Model mdl, Sketch3DCurveOnBodyDefinition def)
            : base(name, mdl)
        {
            Definition = def;
        }

        public Sketch3DCurveOnBodyFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx)
        {
            Definition = new Sketch3DCurveOnBodyDefinition(elmt.Element("Definition"), ctx);
        }

        public List<Entity> ComputePreviewEntities(ModelState state, APointComponent hoverPoint = null)
        {
            if (Definition.CurvePoints == null) throw new DefinitionException("No curve points defined");
            Int32 count = Definition.CurvePoints.Count;
            // The hover point counts toward the minimum, so one stored point plus a hover point is
            // enough for a preview line.
            if (hoverPoint != null) count++;
            if (count < 2) throw new DefinitionException("Not enough points defined");

            List<Point3D> pts = new List<Point3D>();
            foreach (var pt in Definition.CurvePoints)
            {
                Point3D fetched = pt.GetPosition(state);
                pts.Add(fetched);
            }
            // The hover point is appended last, so the preview extends the curve beyond its last
            // stored point.
            if (hoverPoint != null)
            {
                Point3D hovered = hoverPoint.GetPosition(state);
                pts.Add(hovered);
            }

            // Exactly two points give a straight line; three stored points, or two stored points
            // plus a hover point, give a spline through all three.
            if (count == 2)
            {
                return new List<Entity> { new Line(pts[0], pts[1]) };
            }

            Curve crv = Curve.CubicSplineInterpolation(pts.ToArray());
            return new List<Entity> { crv };
        }

        #region ASketchFeature members

        protected override List<Entity> ComputeSketchEntities(ModelState previousState)
        {
            return ComputePreviewEntities(previousState);
        }

        #endregion

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext cadCtx = ctx as CADModelSerializationContext;
            // Any context that is not a CADModelSerializationContext throws before anything is
            // written.
            if (cadCtx == null) throw new Exception("Sketch3DCurveOnBodyFeature can only be serialized in a CADModelSerializationContext!");

            XElement sk3dElmt = base.ConvertToXElement(cadCtx);
            // A null Definition yields the base element with no Definition child.
            if (Definition != null) sk3dElmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return sk3dElmt;
        }
    }
}
