/*
 * Turns a BrepRevolveDefinition into a Brep body, either for the model or as a coloured preview.
 * BuildRevolveBody is the only place that makes the body: it converts the angle, picks the start
 * and second angle from the direction, and revolves the profile about the axis. OnCompute makes
 * the body opaque and combines it into the result state; ComputePreviewEntities puts it into the
 * feature's entity collection. Serialization writes the definition under a "Definition" child
 * element, which the XML constructor reads back.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.Utils;
using MiteVex.LaserTools.CAD.Interfaces;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepRevolveFeature : AModelFeature<BrepRevolveDefinition>
    {
        public BrepRevolveFeature(string name, Model mdl, BrepRevolveDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        public BrepRevolveFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepRevolveDefinition(elmt.Element("Definition"), ctx);
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if (Definition is null)
                throw new DefinitionException("Definition missing.");

            // BuildRevolveBody returns null on any failure, so every build error reaches this
            // point as the exception below.
            Brep revolveBody = BuildRevolveBody(previousState);

            if (revolveBody is null)
                throw new DefinitionException("Revolve body could not be built.");

            // Keeps the RGB of the preview colour but sets alpha to 255, so the final body is
            // opaque while previews stay at alpha 100.
            revolveBody.Color = Color.FromArgb(255, revolveBody.Color);
            ApplyBoolean(resultState, revolveBody);
        }

        public List<Entity> ComputePreviewEntities()
        {
            // Clearing first means each call replaces the last preview instead of adding to it.
            Entities.Clear();

            Brep revolveBody = BuildRevolveBody(Model.CurrentState);

            if (revolveBody is not null)
            {
                Entities.Add(revolveBody);
            }

            return Entities.OwnedEntities;
        }

        private Brep BuildRevolveBody(ModelState state)
        {
            try
            {
                // A zero or negative angle gives no body, so the preview is empty and OnCompute
                // throws.
                if (Definition.Angle <= 0)
                    return null;

                Brep revolve = null;

                var line = Definition.Axis.GetLine(state);
                var comp = Definition.Profile.GetCompositeCurve();
                double min_angle = 0.0;
                // Degrees to radians, e.g. Angle 90 gives π/2. For 90° the pair (min, max) is (0,
                // π/2) for the default direction, (0, −π/2) for Negative and (−π/2, π) for
                // Symmetric.
                double max_angle = Definition.Angle / 180d * Math.PI;

                switch (Definition.Direction.Value)
                {
                    case RevolveDirection.Negative:
                        max_angle = -max_angle;
                        break;
                    case RevolveDirection.Symmetric:
                        min_angle = -max_angle;
                        max_angle *= 2;
                        break;
                }

                // A closed profile is revolved as a region that the sketch builds from the stored
                // curve IDs; an open profile revolves the composite curve itself.
                if (comp.IsClosed)
                {
                    revolve = Definition.Profile.Feature.GetRegion(Definition.Profile.CurveIDs).RevolveAsBrep(min_angle, max_angle, line.Direction, line.StartPoint, 0.0);
                }
                else
                {
                    revolve = comp.RevolveAsBrep(min_angle, max_angle, line.Direction, line.StartPoint, 0.0);
                }

                // Preview colour depends on the operation at alpha 100; an operation outside the
                // four listed throws, which the catch below turns into null.
                revolve.ColorMethod = colorMethodType.byLayer;
                switch (Definition.Operation.Value)
                {
                    case FeatureOperation.Add:
                        revolve.Color = Color.FromArgb(100, Color.Green);
                        break;
                    case FeatureOperation.Subtract:
                        revolve.Color = Color.FromArgb(100, Color.Red);
                        break;
                    case FeatureOperation.Intersect:
                        revolve.Color = Color.FromArgb(100, Color.Yellow);
                        break;
                    case FeatureOperation.New:
                        revolve.Color = Color.FromArgb(100, Color.LightBlue);
                        break;
                    default:
                        throw new NotSupportedException($"Operation \"{Definition.Operation}\" not supported for extrusions.");
                }
                return revolve;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Only a CAD model context is accepted; any other context type throws before anything is
        /// written.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (ctx is not CADModelSerializationContext c)
                throw new Exception("RevolveFeature can only be serialized in a CADModelSerializationContext!");

            var elmt = base.ConvertToXElement(c);

            if (Definition is not null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return elmt;
        }
    }
}
