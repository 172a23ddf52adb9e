/*
 * Projects sketch curves onto selected faces along the direction of a work axis and returns every
 * projected piece as a sketch entity. The definition carries the axis, faces and curves as
 * components that its base class persists, so it adds no XML of its own. The feature takes the
 * first parametric surface of each face and evaluates each curve in the previous model state. It
 * then projects every curve onto every surface, retrying in the opposite direction when a
 * projection yields nothing.
 */
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// ProjectionAxis, Faces and Curves are components, which the base class writes and reads.
    /// </summary>
    public class Sketch3DProjectCurveOnSurfaceDefinition : AModelFeatureDefinition
    {
        public FeatureReferenceComponent<WorkAxisFeature> ProjectionAxis { get; } = new FeatureReferenceComponent<WorkAxisFeature>();
        public ObservableFaceCollectionComponent Faces { get; } = new ObservableFaceCollectionComponent();
        public ObservableSketchCurveCollectionComponent Curves { get; } = new ObservableSketchCurveCollectionComponent();
        public Sketch3DProjectCurveOnSurfaceDefinition() { }

        public Sketch3DProjectCurveOnSurfaceDefinition(Sketch3DProjectCurveOnSurfaceDefinition other)
            : base(other) { }

        public Sketch3DProjectCurveOnSurfaceDefinition(XElement elmt, CADModelSerializationContext context)
           : base(elmt, context, null) { }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }

    }
    public class Sketch3DProjectCurveOnSurfaceFeature : ASketch3DCurveFeature<Sketch3DProjectCurveOnSurfaceDefinition>
    {
        public Sketch3DProjectCurveOnSurfaceFeature(string name, Model mdl, Sketch3DProjectCurveOnSurfaceDefinition def)
              : base(name, mdl)
        {
            Definition = def;
        }

        protected override List<Entity> ComputeSketchEntities(ModelState previousState)
        {

            var surfaces = GetSurfaces(Definition.Faces);
            var curves = new List<ICurve>();
            curves.AddRange(Definition.Curves.Select(c => c.GetGeometry(previousState)));
            var resultCurves = new List<ICurve>();
            // Only the axis direction is used; the line's position plays no part in the
            // projection.
            var projectionDir = Definition.ProjectionAxis.GetLine(previousState).Direction;
            // Share of progress per curve-surface pair: 2 surfaces and 3 curves give 1/6, and the
            // value passed to ExecuteInThread is a tenth of that, about 0.0167. With no faces or
            // no curves the double division yields infinity, and no projection runs.
            var resultCurvePortionPerStep = 1.0 / ((double)surfaces.Count * curves.Count);
            double portionStart = 0.0;
            double portionEnd = resultCurvePortionPerStep;
            foreach (var curve in curves)
            {
                // An exception reaching this catch ends work on the current curve, including
                // surfaces not yet tried, and is swallowed so the loop goes on with the next
                // curve.
                try
                {
                    foreach (var surf in surfaces)
                    {
                        ExecuteInThread(
                        () =>
                            {
                                var projectedCurves = surf.Project(curve, projectionDir, 0.01);
                                if (projectedCurves.Length == 0)
                                {
                                    // When nothing projects along the axis direction, the inverted
                                    // direction is tried on the same surface, so a curve on either
                                    // side of the surface can be projected.
                                    projectedCurves = surf.Project(curve, projectionDir.InvertedCopy(), 0.01);
                                
                                }
                                // Pieces from every curve-surface pair are gathered in one list
                                // with no record of which curve or face produced them.
                                if (projectedCurves != null && projectedCurves.Length > 0)
                                    resultCurves.AddRange(projectedCurves);
                            },
                            20, portionStart, portionEnd, resultCurvePortionPerStep * 0.1);
                    }
                }
                catch (Exception ex)
                {
                }
            }
            return resultCurves.ConvertAll(c => (Entity)c);
        }
        List<Surface> GetSurfaces(ObservableFaceCollectionComponent faces)
        {
            var surfaces = new List<Surface>();
            foreach (var f in faces)
            {
                var face = f.GetFace();
                // A face without parametric data triggers Rebuild on its whole owning B-rep before
                // Parametric is read.
                if (face.Parametric == null)
                {
                    (f.Body.GetEntity() as Brep).Rebuild(0, false);
                }
                // Only the first parametric surface of each face is projected onto.
                var surface = face.Parametric[0];
                surfaces.Add(surface);
            }
            return surfaces;
        }
        public Sketch3DProjectCurveOnSurfaceFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx)
        {
            Definition = new Sketch3DProjectCurveOnSurfaceDefinition(elmt.Element("Definition"), ctx);
        }
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext csCtx = ctx as CADModelSerializationContext;
            if (csCtx == null)
            {
                throw new Exception("ProjectCurveOnSurfaceFeature can only be serialized in a CADModelSerializationContext!");
            }
            XElement e = base.ConvertToXElement(csCtx);
            if (Definition != null)
            {
                e.Add(Definition.ConvertToXElement("Definition", ctx));
            }
            return e;
        }
    }
}
