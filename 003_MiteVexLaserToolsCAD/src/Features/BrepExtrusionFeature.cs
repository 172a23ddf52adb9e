/*
 * Sweeps sketch profiles along a straight direction to make bodies, both for a live preview and
 * for the feature's model computation. ComputePreviewEntities and OnCompute share
 * BuildExtrusionBodies, which joins each profile into a composite curve, picks the direction and
 * start/end offsets, and colours each result by its operation. The preview reads
 * Model.CurrentState, while OnCompute reads the state before this feature. OnCompute may then
 * rebuild each body from simplified surfaces, and either applies a boolean when all profiles are
 * closed or, for Add only, stores each open-profile body on its own.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepExtrusionFeature : AModelFeature<BrepExtrusionDefinition>
    {
        public BrepExtrusionFeature(string name, Model mdl, BrepExtrusionDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        public BrepExtrusionFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Reads the "Definition" child that ConvertToXElement writes, so a saved feature
            // rebuilds with the same settings.
            Definition = new BrepExtrusionDefinition(elmt.Element("Definition"), ctx);
        }

        public List<Entity> ComputePreviewEntities()
        {
            // Clearing first means a failed build leaves an empty preview rather than stale bodies
            // from an earlier call.
            Entities.Clear();
            List<Brep> bodies;
            try
            {
                // A DefinitionException, such as no profiles, still reaches the caller; any other
                // failure only yields an empty preview.
                bodies = BuildExtrusionBodies(Model.CurrentState, out var _);
            }
            catch (Exception ex) when (!(ex is DefinitionException))
            {
                bodies = new List<Brep>();
            }
            foreach (var b in bodies)
            {
                Entities.Add(b);
            }
            return Entities.OwnedEntities;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if(Definition == null)
            {
                throw new DefinitionException("Definition missing.");
            }

            // Builds from previousState so that profile and axis geometry resolve against the
            // model as it was before this feature ran.
            var bodies = BuildExtrusionBodies(previousState, out bool allClosed);

            // When set, each body is replaced by the output of SimplifyBrep before any boolean or
            // storage.
            if (Definition.Simplify.Value)
            {
                bodies = bodies.Select(b =>
                {
                    return SimplifyBrep(b);
                }).ToList();
            }

            // A boolean only happens when every profile was closed; one open profile sends all
            // bodies down the open path.
            if (allClosed)
            {
                ApplyBoolean(resultState, bodies);
            }
            else
            {
                // Open-profile results are surfaces, so only Add may use them; Subtract, Intersect
                // and New throw here.
                if(Operation != FeatureOperation.Add)
                {
                    throw new DefinitionException("Extrusion feature with open or nonplanar profiles cannot be used for boolean operations!");
                }

                foreach (var brep in bodies)
                {
                    Body resultBody = AddOrGetBody(BodyTypes.Brep);
                    // Don't assign the result brep in the boundary rep, as extrusions of open profiles are not closed
                    resultState.SetBodyState(resultBody, new BrepWithIDs(resultBody.ID, brep));
                }
            }
        }

        /// <summary>
        /// Splits the brep into surfaces, swaps each for its planar or revolved form when Eyeshot
        /// recognises one, keeps the rest unchanged, and sews the list back into a brep with a
        /// Solidifier.
        /// </summary>
        private Brep SimplifyBrep(Brep brep)
        {
            var surfs = brep.ConvertToSurfaces();
            List<Surface> list = new List<Surface>();
            foreach (var item in surfs)
            {
                if (item.TryGetPlanar(out PlanarSurface planarRes))
                {
                    list.Add(planarRes);
                }
                else if (item.TryGetRevolved(out RevolvedSurface revolvedRes))
                {
                    list.Add(revolvedRes);
                }
                else
                {
                    list.Add(item);
                }
            }

            var solidifier = new devDept.Eyeshot.Solidifier(list);
            solidifier.DoWork();
            var bres = solidifier.Result;
            return bres;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // The XElement constructor needs a CADModelSerializationContext to read the definition
            // back, so saving demands the same context.
            if(!(ctx is CADModelSerializationContext))
            {
                throw new Exception("ExtrudeFeature can only be serialized in a CADModelSerializationContext!");
            }

            var elmt = base.ConvertToXElement(ctx);
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return elmt;
        }

        /// <summary>
        /// Throws for any geometry failure after the profile check, so callers can tell a
        /// failed build from an empty one.
        /// </summary>
        private List<Brep> BuildExtrusionBodies(ModelState state, out bool allClosed)
        {
            // Starts true and is cleared as soon as any profile's composite curve is not closed.
            allClosed = true;
            if (Definition.Profiles == null || Definition.Profiles.Count < 1)
            {
                throw new DefinitionException("Need at least 1 profile.");
            }

            try
            {
                var result = new List<Brep>();

                List<ICurve> list = new List<ICurve>();

                Vector3D moveVector = null;

                // The sketch plane of the first Sketch2DCurveComponent across all profiles gives
                // the default direction, taking priority over any curve's own plane.
                var prof0 = Definition.Profiles.SelectMany(p => p).OfType<Sketch2DCurveComponent>().FirstOrDefault();
                if(prof0 != null)
                {
                    moveVector = prof0.Feature.Plane.Geometry.AxisZ;
                }

                foreach (var profile in Definition.Profiles)
                {
                    // Uses clones so that building the composite and extruding do not alter the
                    // curves held in the state.
                    var c = new CompositeCurve(profile.Select(p => p.GetGeometry(state).Clone() as ICurve));
                    if (!c.IsClosed)
                    {
                        allClosed = false;
                    }
                    // Used only when no sketch plane was found: the normal of the first profile
                    // that is planar within 0.01.
                    if (moveVector == null && c.IsPlanar(0.01, out Plane pl))
                    {
                        moveVector = pl.AxisZ;
                    }
                    list.Add(c);
                }

                Vector3D moveVector2 = null;
                Vector3D direction = null;
                double distA = 0;
                double distB = 0;

                // Converts degrees to radians for ExtrudeAsBrep, for example 90 gives π/2.
                var angle = (Definition.Angle / 180.0) * Math.PI;
                // An explicit axis overrides the profile normal; normalising keeps the extrusion
                // length equal to distB − distA.
                if (Definition.Axis != null)
                {
                    direction = Definition.Axis.GetLine(state).Direction;
                    direction.Normalize();
                }
                else
                {
                    // Falls back to +Z when neither a sketch plane nor a planar profile gave a
                    // direction.
                    var line = moveVector != null ? new Line(new Point3D(), moveVector.AsPoint) : new Line(0, 0, 0, 0, 0, 1);
                    direction = line.Direction;
                    direction.Normalize();
                }

                // distA is the start offset and distB the end offset along direction. Symmetric
                // with ExtentA 10 gives −10 and 10; Asymmetric with ExtentA 5 and ExtentB 3 gives
                // −3 and 5; a missing extent in Asymmetric counts as 0.
                switch (Definition.Direction.Value)
                {
                    case ExtrudeDirection.Negative:
                        distA = 0;
                        distB = -Definition.ExtentA.Amount;
                        break;
                    case ExtrudeDirection.Symmetric:
                        distA = -Definition.ExtentA.Amount;
                        distB = Definition.ExtentA.Amount;
                        break;
                    case ExtrudeDirection.Asymmetric:
                        distA = -(Definition.ExtentB != null ? Definition.ExtentB.Amount : 0);
                        distB = Definition.ExtentA != null ? Definition.ExtentA.Amount : 0;
                        break;
                    case ExtrudeDirection.Positive:
                    default:
                        distA = 0;
                        distB = Definition.ExtentA.Amount;
                        break;
                }

                // Sweeps the full span, for example 20 for the symmetric case above; the start
                // offset is applied afterwards by translation.
                moveVector2 = direction * (distB - distA);

                if (allClosed)
                {
                    // All closed curves go into one region, so a single brep is built from all
                    // profiles together.
                    var region = new devDept.Eyeshot.Entities.Region(list);
                    Brep brep = null;
                    if (moveVector2 != null)
                    {
                        brep = region.ExtrudeAsBrep(moveVector2, angle, 0);
                        // Shifts the body by distA along direction, so a 20-long symmetric sweep
                        // ends up spanning −10 to 10; the tiny threshold skips a translation by
                        // zero.
                        if (brep != null && Math.Abs(distA) > 0.000000001)
                        {
                            brep.Translate(direction.X * distA, direction.Y * distA, direction.Z * distA);
                        }

                    }

                    if (brep != null)
                    {
                        result.Add(brep);
                    }
                }
                else
                {
                    // With an explicit axis each open curve is swept separately along the same
                    // moveVector2 and offset used for closed profiles.
                    if (Definition.Axis != null)
                    {
                        foreach (var it in list)
                        {
                            var brep = it.ExtrudeAsBrep(moveVector2, (Definition.Angle / 180.0) * Math.PI, 0);
                            if (brep != null)
                            {
                                if (brep != null && Math.Abs(distA) > 0.000000001)
                                {
                                    brep.Translate(direction.X * distA, direction.Y * distA, direction.Z * distA);
                                }
                                result.Add(brep);
                            }
                        }
                    }
                    else
                    {
                        // Without an axis, direction is recomputed from the profile normal or +Z,
                        // as for the closed case.
                        var axis = moveVector != null ? new Line(new Point3D(), moveVector.AsPoint) : new Line(0, 0, 0, 0, 0, 1);
                        direction = axis.Direction;
                        direction.Normalize();

                        Line dir;
                        // Builds the sweep as a line between the start and end points. Symmetric
                        // with ExtentA 10 runs from −10·direction to 10·direction. Negative and
                        // Positive keep distA at 0 from the earlier switch.
                        switch (Definition.Direction.Value)
                        {
                            case ExtrudeDirection.Negative:
                                dir = new Line(new Point3D(0, 0, 0), (direction * -Definition.ExtentA.Amount).AsPoint);
                                break;
                            case ExtrudeDirection.Symmetric:
                                dir = new Line((direction * -Definition.ExtentA.Amount).AsPoint, (direction * Definition.ExtentA.Amount).AsPoint);
                                distA = -Definition.ExtentA.Amount;
                                distB = Definition.ExtentA.Amount;
                                break;
                            case ExtrudeDirection.Asymmetric:
                                dir = new Line((direction * -(Definition.ExtentB != null ? Definition.ExtentB.Amount : 0)).AsPoint, (direction * (Definition.ExtentA != null ? Definition.ExtentA.Amount : 0)).AsPoint);
                                distA = -(Definition.ExtentB != null ? Definition.ExtentB.Amount : 0);
                                distB = Definition.ExtentA != null ? Definition.ExtentA.Amount : 0;
                                break;
                            case ExtrudeDirection.Positive:
                            default:
                                dir = new Line(new Point3D(0, 0, 0), (direction * Definition.ExtentA.Amount).AsPoint);
                                break;
                        }

                        foreach (var it in list)
                        {
                            // Each curve is swept by the line's direction and then moved by distA,
                            // so each open curve gives its own brep.
                            var brep = it.ExtrudeAsBrep(dir.Direction, (Definition.Angle / 180.0) * Math.PI, 0);
                            if (brep != null)
                            {
                                if (brep != null && Math.Abs(distA) > 0.000000001)
                                {
                                    brep.Translate(direction.X * distA, direction.Y * distA, direction.Z * distA);
                                }
                                result.Add(brep);
                            }
                        }
                    }
                }

                foreach (var brep in result)
                {
                    // The colour is semi-transparent (alpha 100) and chosen per operation. Any
                    // other operation throws.
                    brep.ColorMethod = colorMethodType.byLayer;
                    switch (Definition.Operation.Value)
                    {
                        case FeatureOperation.Add:
                            brep.Color = Color.FromArgb(100, Color.Green);
                            break;
                        case FeatureOperation.Subtract:
                            brep.Color = Color.FromArgb(100, Color.Red);
                            break;
                        case FeatureOperation.Intersect:
                            brep.Color = Color.FromArgb(100, Color.Yellow);
                            break;
                        case FeatureOperation.New:
                            brep.Color = Color.FromArgb(100, Color.LightBlue);
                            break;
                        default:
                            throw new NotSupportedException($"Operation \"{Definition.Operation.Value}\" not supported for extrusions.");
                    }
                }


                return result;
            }
            catch
            {
                throw;
            }
        }
    }
}
