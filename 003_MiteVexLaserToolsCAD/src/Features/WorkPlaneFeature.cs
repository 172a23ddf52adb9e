/*
 * Represents a work plane in the feature history. On compute it adds itself to the result state's
 * work planes, evaluates its definition against the previous state into Geometry, and replaces its
 * entities with a 2 by 2 quad. For preview it evaluates against the current state and then
 * replaces that quad with a square sized to cover the viewport's bounding box as projected onto
 * the plane. Geometry is written to and read from XML as a frame. Another constructor converts an
 * older WorkPlane and chooses a plane component by how many definition axes it has.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Components;
using System.Drawing;

namespace MiteVex.LaserTools.CAD.Features
{
    public class WorkPlaneFeature : AModelFeature<WorkPlaneDefinition>, IWorkFeature
    {

        #region properties
        public devDept.Geometry.Plane Geometry { get; private set; }
        /// <summary>
        /// This is the lower bound on the preview square's side before the 10% margin is applied,
        /// so the square is at least 11 across.
        /// </summary>
        readonly static double s_MinSize = 10.0;
        #endregion

        #region construction
        public WorkPlaneFeature(string name, Model mdl, WorkPlaneDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }
        #endregion

        #region scaling
        public void ScaleEntities(Point3D boxMin, Point3D boxMax, Point3D[] boxCorners)
        {
            // Starting from infinities lets the first projected corner set both bounds.
            Point2D minPt = new Point2D(double.PositiveInfinity, double.PositiveInfinity), maxPt = new Point2D(double.NegativeInfinity, double.NegativeInfinity);
            foreach (Point3D corner in boxCorners)
            {
                // Each corner is projected to plane coordinates (xx, yy); the running minima and
                // maxima give the 2D box that the view box covers on the plane.
                Geometry.Project(corner, out var xx, out var yy);
                minPt.X = Math.Min(minPt.X, xx);
                minPt.Y = Math.Min(minPt.Y, yy);
                maxPt.X = Math.Max(maxPt.X, xx);
                maxPt.Y = Math.Max(maxPt.Y, yy);
            }
            var wid = maxPt - minPt;
            // For example, a projected extent of 40 by 20 gives a maxWid of 44, so x grows by 2 on
            // each side and y by 12, centring a 44 by 44 square on the original box.
            double maxWid = Math.Max(wid.X, wid.Y);
            maxWid = Math.Max(maxWid, s_MinSize);
            maxWid *= 1.1;
            var add = maxWid - wid.X;
            if (add > 0)
            {
                add *= 0.5;
                minPt.X -= add;
                maxPt.X += add;
            }
            add = maxWid - wid.Y;
            if (add > 0)
            {
                add *= 0.5;
                minPt.Y -= add;
                maxPt.Y += add;
            }
            // The square starts at the shifted minimum corner and replaces any previous entities.
            Quad quad = new Quad(Geometry, minPt.X, minPt.Y, maxWid, maxWid);
            quad.Color = Color.FromArgb(80, 255, 200, 100);
            quad.ColorMethod = colorMethodType.byEntity;
            Entities.Clear();
            Entities.Add(quad);
        }
        #endregion

        #region compute
        public List<Entity> ComputePreviewEntities()
        {
            // Geometry is set before scaling because ScaleEntities projects onto it.
            BuildPlane(Model.CurrentState, out var geo);
            Geometry = geo;
            Model.Viewport.GetAABBData(out devDept.Geometry.Point3D minPt, out devDept.Geometry.Point3D maxPt, out devDept.Geometry.Point3D[] pts);
            ScaleEntities(minPt, maxPt, pts);
            // Returns the square that ScaleEntities just created.
            return new List<Entity>() { Entities.OwnedEntities.First() };
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            resultState.WorkPlanes.Add(this);
            // The plane is evaluated against previousState, the model as it stood before this
            // feature.
            BuildPlane(previousState, out var geo);
            Geometry = geo;
        }

        private Entity BuildPlane(ModelState state, out Plane geo)
        {
            // With no Definition, the stored Geometry is reused, so a plane read without a
            // Definition element keeps the plane from its Geometry element.
            geo = Definition != null ? Definition.Compute(state) : Geometry;
            Plane pl = geo;
            // This fixed quad runs from -1 to 1 in plane coordinates around the plane origin; only
            // the preview path resizes it.
            Quad quad = new Quad(pl, -1, -1, 2, 2);
            quad.Color = Color.FromArgb(80, 255, 200, 100);
            quad.ColorMethod = colorMethodType.byEntity;
            Entities.Clear();
            Entities.Add(quad);

            return quad;
        }
        #endregion

        #region serialization
        public WorkPlaneFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {

            var elGeometry = elmt.Element("Geometry");
            if (elGeometry != null)
            {
                // Geometry is stored as a frame and restored as that frame's XY plane.
                Geometry = Core.Geometry.Frame.FromXElement(elGeometry).GetFrameXYPlane();
            }

            var elDefinition = elmt.Element("Definition");
            if (elDefinition != null)
                Definition = new WorkPlaneDefinition(elDefinition, ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext ctxCAD))
            {
                throw new System.Exception("WorkPlaneFeature can only be serialized in a CADModelSerializationContext!");
            }

            var e = base.ConvertToXElement(ctxCAD);
            if (Geometry != null)
            {
                // Geometry is written as a frame built from the plane, which the reading
                // constructor turns back into a plane.
                e.Add(new Core.Geometry.Frame(Geometry).ToXElement("Geometry"));
            }

            if (Definition != null) { e.Add(Definition.ConvertToXElement("Definition", ctx)); }

            return e;
        }
        /// <summary>
        /// Converts an older WorkPlane. Its root point and definition axes are looked up in
        /// ctx.ConvertedFeatureDictionary, so those features must already be converted there, or
        /// this constructor throws.
        /// </summary>
        public WorkPlaneFeature(MiteVex.LaserTools.Core.Features.WorkPlane oldPlane, FeatureSerializationContext ctx) : base(oldPlane.Name, oldPlane.Doc, new ModelFeatureEntityCollection())
        {
            WorkPointFeature oldRootPt = null;
            // A root that maps to nothing, or to something other than a WorkPointFeature, throws.
            // A null root leaves oldRootPt null, which only the no-axis case accepts.
            if (oldPlane.Root != null)
            {
                if (ctx.ConvertedFeatureDictionary.TryGetValue(oldPlane.Root, out var maybeFeature))
                {
                    oldRootPt = maybeFeature as WorkPointFeature;
                }
                if (oldRootPt == null)
                {
                    throw new System.Exception("Failed to convert work plane: Root point conversion not found or wrong type.");
                }
            }
            // With no definition axes, the plane becomes a fixed root with fixed X and Y
            // directions. These come from the old PlaneFrame or, when that is null, from a frame
            // built on the old Geometry.
            if (oldPlane.DefinitionAxes.Count == 0)
            {
                var frame = oldPlane.PlaneFrame;
                if (frame == null)
                {
                    frame = new Core.Geometry.Frame(oldPlane.Geometry);

                }
                Definition = new WorkPlaneDefinition()
                {
                    Plane = new PlaneByPointAndAxesComponent()
                    {
                        Root = new FixedPointComponent(frame.Root),
                        XAxis = new FixedDirectionComponent(frame.X),
                        YAxis = new FixedDirectionComponent(frame.Y)
                    }
                };
            }
            else if (oldPlane.DefinitionAxes.Count == 1)
            {
                if (oldRootPt == null)
                {
                    throw new System.Exception("Failed to convert work plane: Missing root point.");
                }
                WorkAxisFeature oldDefAxis = null;
                // A missing key and a wrong feature type both end in the same conversion
                // exception.
                try
                {
                    oldDefAxis = ((WorkAxisFeature)ctx.ConvertedFeatureDictionary[oldPlane.DefinitionAxes[0]]);
                }
                catch
                {
                    throw new System.Exception("Failed to convert work plane: Definition axis conversion not found or wrong type.");
                }
                // A single axis becomes the normal through the converted root point.
                Definition = new WorkPlaneDefinition()
                {
                    Plane = new PlaneByPointAndNormalComponent()
                    {
                        Root = new PointWorkPointComponent(oldRootPt),
                        Normal = new DirectionByAxisComponent(oldDefAxis)
                    }
                };

            }
            else if (oldPlane.DefinitionAxes.Count == 2)
            {
                if (oldRootPt == null)
                {
                    throw new System.Exception("Failed to convert work plane: Missing root point.");
                }
                WorkAxisFeature oldDefAxis1 = null;
                WorkAxisFeature oldDefAxis2 = null;
                try
                {
                    oldDefAxis1 = ((WorkAxisFeature)ctx.ConvertedFeatureDictionary[oldPlane.DefinitionAxes[0]]);
                    oldDefAxis2 = ((WorkAxisFeature)ctx.ConvertedFeatureDictionary[oldPlane.DefinitionAxes[1]]);
                }
                catch
                {
                    throw new System.Exception("Failed to convert work plane: Definition axis conversion not found or wrong type.");
                }
                // Two axes give the plane's X and Y directions through the root point.
                Definition = new WorkPlaneDefinition()
                {
                    Plane = new PlaneByPointAndAxesComponent()
                    {
                        Root = new PointWorkPointComponent(oldRootPt),
                        XAxis = new DirectionByAxisComponent(oldDefAxis1),
                        YAxis = new DirectionByAxisComponent(oldDefAxis2)
                    }
                };
            }
            else
            {
                throw new System.Exception("Cannot convert a work plane with more than 2 definition axes.");
            }
            Visible = oldPlane.Visible;
            // Geometry takes a clone of the old plane rather than the old plane object itself.
            Geometry = oldPlane.Geometry.Clone() as Plane;
        }


        #endregion
    }
}
