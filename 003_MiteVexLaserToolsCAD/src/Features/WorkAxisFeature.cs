/*
 * Represents a work axis in the feature history. On compute it adds itself to the result state's
 * work axes and rebuilds its line from the definition. For preview it does the same against the
 * current state and then stretches the line to span the viewport's bounding box. The owned
 * entities keep a fixed layout that ScaleEntities relies on: index 0 is the line, and indices 1
 * and 2 are marker points at its ends. An axis can be read from XML with an optional Definition
 * element and stored entities, or converted from an older WorkAxis.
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
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    public class WorkAxisFeature : AModelFeature<WorkAxisDefinition>, IWorkFeature
    {
        #region properties
        public Line Geometry { get; private set; }
        /// <summary>
        /// This is the lower bound on the preview length before the 1.2 margin is applied, so the
        /// shown line is at least 12 long.
        /// </summary>
        readonly static double s_MinSize = 10.0;
        #endregion

        #region construction
        public WorkAxisFeature(string name, Model mdl, WorkAxisDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }
        #endregion

        #region preview
        public void ScaleEntities(devDept.Geometry.Point3D boxMin, Point3D boxMax, Point3D[] boxCorners)
        {
            // Nothing is drawn until BuildLine has filled the entities.
            if (Entities.OwnedEntities.Count == 0)
                return;
            var line = Entities.OwnedEntities[0] as Line;

            // Each corner is projected onto the line to a parameter t; the smallest and largest t
            // bound the stretch of the axis that crosses the box.
            double minT = double.MaxValue;
            double maxT = double.MinValue;
            foreach (var p in boxCorners)
            {
                line.Project(p, out var t);
                minT = Math.Min(minT, t);
                maxT = Math.Max(maxT, t);
            }
            var pMin = line.PointAt(minT);
            var pMax = line.PointAt(maxT);
            var sz = pMin.DistanceTo(pMax);
            // For example, corners spanning 30 along the axis give a newSz of 36, so each end
            // moves out by 3. A span of 4 gives max(10, 4) * 1.2 = 12, so each end moves out by 4.
            var newSz = Math.Max(s_MinSize, sz) * 1.2;
            var dirVec = line.Direction.Copy();
            dirVec.Normalize();
            var diff = newSz - sz;
            dirVec.Scale(diff * 0.5);
            // pMin moves backward along the direction and pMax moves forward, which keeps the line
            // centred on the projected span.
            pMin.Add(dirVec * -1);
            pMax.Add(dirVec);

            line.StartPoint = pMin;
            line.EndPoint = pMax;
            // When the marker points are present, they are moved onto the new ends.
            if (Entities.OwnedEntities.Count > 1)
            {
                var prevpt = Entities.OwnedEntities[1] as devDept.Eyeshot.Entities.Point;
                prevpt.Position = line.StartPoint;
            }
            if (Entities.OwnedEntities.Count > 2)
            {
                var prevpt = Entities.OwnedEntities[2] as devDept.Eyeshot.Entities.Point;
                prevpt.Position = line.EndPoint;
            }
        }
        #endregion

        #region compute
        public List<Entity> ComputePreviewEntities()
        {
            BuildLine(Model.CurrentState);
            // Scaling uses the corners of the viewport's bounding box.
            Model.Viewport.GetAABBData(out devDept.Geometry.Point3D minPt, out devDept.Geometry.Point3D maxPt, out devDept.Geometry.Point3D[] pts);
            ScaleEntities(minPt, maxPt, pts);
            // Only the line is returned for preview; the marker points stay in Entities.
            return new List<Entity>() { Entities.OwnedEntities.First() };
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            resultState.WorkAxes.Add(this);
            // The line is evaluated against previousState, the model as it stood before this
            // feature.
            BuildLine(previousState);
        }

        private void BuildLine(ModelState state)
        {
            // A null Definition (older files) keeps the Geometry read from the stored entities.
            Geometry = Definition != null ? Definition.Compute(state) : Geometry;
            // Entities are rebuilt from scratch on each call, so repeated computes do not stack
            // copies. The line is cloned so that later scaling of the entity leaves Geometry
            // unchanged.
            Entities.Clear();
            Entities.Add(Geometry.Clone() as Entity);

            Entity ent = Entities.OwnedEntities[0];
            ent.Color = Color.FromArgb(255, 255, 200, 100);
            ent.ColorMethod = colorMethodType.byEntity;
            ent.LineWeight = 2;
            ent.LineWeightMethod = colorMethodType.byEntity;

            // The marker points are drawn in the same colour as the line but heavier, at weight 8
            // against the line's 2.
            ent = new devDept.Eyeshot.Entities.Point(Geometry.EndPoint);
            ent.Color = Color.FromArgb(255, 255, 200, 100);
            ent.ColorMethod = colorMethodType.byEntity;
            ent.LineWeight = 8;
            ent.LineWeightMethod = colorMethodType.byEntity;

            Entities.Add(ent);

            ent = new devDept.Eyeshot.Entities.Point(Geometry.StartPoint);
            ent.Color = Color.FromArgb(255, 255, 200, 100);
            ent.ColorMethod = colorMethodType.byEntity;
            ent.LineWeight = 8;
            ent.LineWeightMethod = colorMethodType.byEntity;

            Entities.Add(ent);
        }


        #endregion

        #region serialization
        public WorkAxisFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Definition stays null when the element is absent, in which case BuildLine keeps the
            // Geometry read below.
            var elDefinition = elmt.Element("Definition");
            if (elDefinition != null)
                Definition = new WorkAxisDefinition(elDefinition, ctx);

            if (Entities.OwnedEntities.Count > 0)
            {
                // Geometry is a clone of the first stored entity, which the layout makes the line;
                // the cast gives null if that entity is not a Line.
                Geometry = Entities.OwnedEntities[0].Clone() as Line;
            }
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Any other context type throws before anything is written.
            if (!(ctx is CADModelSerializationContext ctxCAD))
            {
                throw new System.Exception("WorkAxisFeature can only be serialized in a CADModelSerializationContext!");
            }

            var e = base.ConvertToXElement(ctxCAD);

            if (Definition != null)
            {
                e.Add(Definition.ConvertToXElement("Definition", ctx));
            }

            return e;
        }

        /// <summary>
        /// Converts an older WorkAxis. Its point references are turned into point components
        /// through ctx by APointComponent.FromPointReference.
        /// </summary>
        public WorkAxisFeature(WorkAxis oldAxis, FeatureSerializationContext ctx) : base(oldAxis.Name, oldAxis.Doc, new ModelFeatureEntityCollection())
        {
            var oldDef = oldAxis.Definition;
            // A definition of a type not matched below leaves Definition null, so computing falls
            // back to the Geometry cloned from the old axis.
            if (oldDef is WorkAxisByPointRefAndDirDefinition axisByPtRefAndDir)
            {
                var pointFeature = APointComponent.FromPointReference(axisByPtRefAndDir.RootRef, ctx);
                var dirComp = new FixedDirectionComponent(axisByPtRefAndDir.Direction);
                Definition = new WorkAxisDefinition()
                {
                    Axis = new AxisByPointAndDirComponent()
                    {
                        Root = pointFeature,
                        Dir = dirComp
                    }
                };
            }
            else if (oldDef is WorkAxisByTwoPointRefsDefinition axisByTwoPointRefs)
            {
                var pointA = APointComponent.FromPointReference(axisByTwoPointRefs.RootRef, ctx);
                var pointB = APointComponent.FromPointReference(axisByTwoPointRefs.PointOnAxisRef, ctx);
                Definition = new WorkAxisDefinition()
                {
                    Axis = new AxisByTwoPointsComponent()
                    {
                        PointA = pointA,
                        PointB = pointB
                    }
                };
            }
            else if (oldDef is WorkAxisByTwoPlaneRefsDefinition axisByTwoPlaneRefs)
            {
                throw new System.Exception("Conversion of plane intersections for work axes not yet implemented.");
            }
            Visible = oldAxis.Visible;
            Geometry = oldAxis.Geometry?.Clone() as Line;
        }


        #endregion
    }
}
