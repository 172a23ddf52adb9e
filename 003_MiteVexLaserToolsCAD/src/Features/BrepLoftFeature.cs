/*
 * Builds a boundary-representation body by lofting through two or more profile curves taken from a
 * model state, and applies it to the result state with the definition's boolean operation.
 * BuildLoftBody does the shared work: it joins each profile into one composite curve, chooses
 * between a solid loft, a ruled surface and a surface loft, and tints the body by operation.
 * OnCompute reads the previous state and turns a null body into a DefinitionException.
 * ComputePreviewEntities reads the model's current state and shows the translucent body.
 * Serialization keeps the definition in a child element named Definition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Feature that creates a brep body by lofting through profile curves.
    /// </summary>
    public class BrepLoftFeature : AModelFeature<BrepLoftDefinition>
    {
        public BrepLoftFeature(string name, Model mdl, BrepLoftDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }



        /// <summary>
        /// Computes and returns the preview entities of this feature.
        /// </summary>
        public List<Entity> ComputePreviewEntities()
        {
            // Clearing first keeps at most one preview body in the collection across repeated
            // calls, and when the loft fails the returned list is empty.
            Entities.Clear();
            // Fewer than two profiles still throws a DefinitionException here, because
            // BuildLoftBody checks the count outside its try block.
            var loftBody = BuildLoftBody(Model.CurrentState);
            if (loftBody != null)
            {
                Entities.Add(loftBody);
            }
            return Entities.OwnedEntities;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if (Definition == null)
            {
                throw new DefinitionException("Definition missing.");
            }

            // The builder returns null on failure, so a bad loft is reported here as a
            // definition error.
            var loftBody = BuildLoftBody(previousState);
            if (loftBody == null)
            {
                throw new DefinitionException("Loft could not be built from the given profiles.");
            }
            // BuildLoftBody gives the body alpha 100 for the translucent preview, and this line
            // makes the computed body fully opaque in the same hue; for example, red at alpha 100
            // becomes red at alpha 255.
            loftBody.Color = Color.FromArgb(255, loftBody.Color);
            ApplyBoolean(resultState, loftBody);
        }

        #region Serialization
        public BrepLoftFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Reads the definition back from the child element that ConvertToXElement writes under
            // the same name.
            Definition = new BrepLoftDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CAD serialization context is accepted, and any other context type throws
            // before anything is written.
            var cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
            {
                throw new Exception("LoftFeature can only be serialized in a CADModelSerializationContext!");
            }

            var elmt = base.ConvertToXElement(cadCtx);
            // A null definition is left out, so the written element then has no Definition child.
            if (Definition != null)
            {
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            }

            return elmt;
        }
        #endregion

        private Brep BuildLoftBody(ModelState state)
        {
            // The count is checked before the try block, so this error reaches the caller instead
            // of becoming a null result.
            if (Definition.Profiles == null || Definition.Profiles.Count < 2)
            {
                throw new DefinitionException("Need at least 2 profiles.");
            }
            // Any exception raised inside this block is swallowed and reported as a null body,
            // whether it comes from building the curves, from lofting or from the operation
            // switch.
            try
            {
                Brep loftBrep = null;
                var curves = new List<ICurve>();
                bool allCurvesAreClosed = true;
                foreach (var profile in Definition.Profiles)
                {
                    // Each profile is a sequence of items whose geometry is looked up in the given
                    // state. Each geometry is cloned through ICloneable, and the clones are joined
                    // end to end into one composite curve.
                    var cCurve = new CompositeCurve(profile.Select(p => ((ICloneable)p.GetGeometry(state)).Clone() as ICurve));

                    // A single open profile is enough to rule out the solid loft below.
                    if (!cCurve.IsClosed)
                    {
                        allCurvesAreClosed = false;
                    }
                    curves.Add(cCurve);
                }

                // The list returned by the shared direction utility replaces the original list
                // before any planarity test or loft.
                curves = CurveUtil.OptimizeProfileDirections(curves);

                bool pathsArePlanar = true;
                foreach (var curve in curves)
                {
                    Plane plane = null;
                    // Every curve is tested with a tolerance of 1e-6. One non-planar curve sets
                    // the flag to false, and nothing sets it back to true.
                    if (!curve.IsPlanar(1e-6, out plane))
                    {
                        pathsArePlanar = false;
                    }
                }

                // A solid is lofted only when every profile is closed and planar and the
                // definition does not ask for a surface. For example, two closed planar circles
                // give a solid, while a single open arc sends the loft down the surface branch.
                if (allCurvesAreClosed && pathsArePlanar && !Definition.LoftAsSurface)
                {
                    loftBrep = Brep.Loft(curves, 3, Definition.SplitAtCorners, true, Definition.SpeedChange);
                }
                else
                {
                    Surface[] exSurfaces = null;
                    // With exactly two curves, a ruled surface between them is used instead of a
                    // general surface loft.
                    if (curves.Count == 2)
                    {
                        var surface = Surface.Ruled(curves[0], curves[1]);
                        exSurfaces = new[] { surface };
                    }
                    else
                    {
                        exSurfaces = Surface.Loft(curves, 3, Definition.SplitAtCorners, Definition.SpeedChange);
                    }
                    foreach (Surface surface in exSurfaces)
                    {
                        loftBrep = surface.ConvertToBrep();
                    }
                }

                loftBrep.ColorMethod = colorMethodType.byLayer;
                // The preview colour shows the operation at alpha 100: green for add, red for
                // subtract, yellow for intersect and light blue for a new body.
                switch (Definition.Operation.Value)
                {
                    case FeatureOperation.Add:
                        {
                            loftBrep.Color = Color.FromArgb(100, Color.Green);
                        }
                        break;
                    case FeatureOperation.Subtract:
                        {

                            loftBrep.Color = Color.FromArgb(100, Color.Red);
                        }
                        break;
                    case FeatureOperation.Intersect:
                        {
                            loftBrep.Color = Color.FromArgb(100, Color.Yellow);
                        }
                        break;
                    case FeatureOperation.New:
                        {
                            loftBrep.Color = Color.FromArgb(100, Color.LightBlue);
                        }
                        break;
                    default:
                        {
                            // This throw sits inside the try block, so an unknown operation ends
                            // as a null body rather than as this exception.
                            throw new NotSupportedException($"Operation \"{Definition.Operation.Value}\" not supported for extrusions.");
                        }
                }

                return loftBrep;
            }
            catch
            {
                return null;
            }
        }
    }
}
