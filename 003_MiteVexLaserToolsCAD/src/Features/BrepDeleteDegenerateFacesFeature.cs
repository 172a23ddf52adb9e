/*
 * Removes degenerate faces from each referenced Brep body. Each body's Brep is cloned from the
 * previous state and passed through BRepUtil.RemoveDegeneratedFaces. The result is stored in the
 * result state under the same body ID, so no new bodies are created. The loop runs inside
 * ExecuteInThread with the argument 20. The definition round-trips through a "Definition" child
 * element.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using Brep = devDept.Eyeshot.Entities.Brep;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepDeleteDegenerateFacesFeature : AModelFeature<BrepDeleteDegenerateFacesDefinition>
    {

        public BrepDeleteDegenerateFacesFeature(string name, Model mdl, BrepDeleteDegenerateFacesDefinition def) :
            base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// Bodies are processed in list order; a later one overwrites an earlier one that
        /// references the same body.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {

            ExecuteInThread(() =>
                {
                    foreach (var bc in Definition.Bodies)
                    {
                        // A body whose state is not a Brep yields null here, and the Clone call
                        // then throws.
                        var brep = previousState.GetBodyState(bc) as Brep;
                        // Cloning lets the face removal work on a copy rather than on the Brep
                        // held by the previous state.
                        var brepWithIDs = new BrepWithIDs(bc.Body.ID, (Brep)brep.Clone());
                        var newBrep = BRepUtil.RemoveDegeneratedFaces(brepWithIDs);
                        var newBrepWithIDs = new BrepWithIDs(bc.Body.ID, newBrep);
                        resultState.SetBodyState(bc, newBrepWithIDs);

                    }
                }, 20);

        }

        public BrepDeleteDegenerateFacesFeature(XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepDeleteDegenerateFacesDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Throws unless the context is a CADModelSerializationContext; the definition is appended
        /// under "Definition" when set.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
                throw new Exception("BrepDeleteDegenerateFacesFeature can only be serialized in a CADModelSerializationContext!");

            var featElmt = base.ConvertToXElement(cadCtx);

            if (Definition != null)
                featElmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return featElmt;
        }
    }
}
