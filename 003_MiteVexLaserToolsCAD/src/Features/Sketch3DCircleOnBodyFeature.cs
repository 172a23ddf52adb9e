/*
 * Builds a 3D sketch circle through three chosen points and saves its definition as XML. Preview
 * and sketch computation follow one path. The three point components are checked, resolved against
 * a model state and passed to an Eyeshot circle, which is returned together with a point at its
 * center. Serialization adds the definition as a "Definition" child of the element written by the
 * base feature, and the XML constructor reads it back from that child.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Sketch3DCircleOnBodyFeature : ASketch3DCurveFeature<Sketch3DCircleOnBodyDefinition>
    {
        public Sketch3DCircleOnBodyFeature(String name, Model mdl, Sketch3DCircleOnBodyDefinition def)
            : base(name, mdl)
        {
            Definition = def;
        }

        public Sketch3DCircleOnBodyFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx)
        {
            XElement defelmt = elmt.Element("Definition");
            // Without a Definition child, this constructor does not assign the property.
            if (defelmt != null)
                Definition = new Sketch3DCircleOnBodyDefinition(defelmt, ctx);
        }

        public List<Entity> ComputePreviewEntities(ModelState state)
        {
            if (Definition.PointA == null) throw new DefinitionException("Point A not set.");
            if (Definition.PointB == null) throw new DefinitionException("Point B not set.");
            if (Definition.PointC == null) throw new DefinitionException("Point C not set.");

            // Each point is resolved in its own try block, so one failure does not hide the
            // others; if A and C both fail, the AggregateException carries two inner exceptions.
            List<Exception> aggregate = new List<Exception>();

            Point3D ptA = null;
            try
            {
                ptA = Definition.PointA.GetPosition(state);
            }
            catch(Exception e){
                aggregate.Add(new Exception("Failed to resolve point A.", e));
            }

            Point3D ptB = null;
            try
            {
                ptB = Definition.PointB.GetPosition(state);
            }
            catch (Exception e)
            {
                aggregate.Add(new Exception("Failed to resolve point B.", e));
            }

            Point3D ptC = null;
            try
            {
                ptC = Definition.PointC.GetPosition(state);
            }
            catch (Exception e)
            {
                aggregate.Add(new Exception("Failed to resolve point C.", e));
            }

            if (aggregate.Count > 0) throw new AggregateException("Failed to compute circle.", aggregate);

            Circle circ = null;
            try
            {
                // Any exception from the three-point constructor is reported as collinear points,
                // and the original exception is not kept.
                circ = new Circle(ptA, ptB, ptC);
            }
            catch
            {
                throw new Exception("Failed to compute circle. Selected points are colinear.");
            }

            // The two entities come in a fixed order: the circle first, then a point at its
            // center.
            return new List<Entity>
            {
                circ,
                new devDept.Eyeshot.Entities.Point(circ.Center)
                {
                    LineWeight = 3,
                    LineWeightMethod = colorMethodType.byLayer,
                }
            };
        }

        protected override List<Entity> ComputeSketchEntities(ModelState previousState)
        {
            return ComputePreviewEntities(previousState);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement sk3dElmt = base.ConvertToXElement(ctx);
            sk3dElmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return sk3dElmt;
        }

    }
}
