/*
 * Offsets selected faces of a B-rep body and adds each offset surface to the model as a new,
 * separate B-rep body. OnCompute wraps the target body's previous state with its body ID and looks
 * up the faces listed in the definition. It splits each face into surfaces and offsets them by the
 * definition's distance and tolerance. Every successful result is stored in the result state under
 * a body from AddOrGetBody. The XElement constructor and ConvertToXElement read and write the
 * definition as a child element named Definition.
 */
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepOffsetFaceFeature : AModelFeature<BrepOffsetFaceDefinition>
    {
        public BrepOffsetFaceFeature(string name, Model mdl, BrepOffsetFaceDefinition def)
           : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            Definition.CheckTargetBody(Model, true, true);
            BrepWithIDs brep = new BrepWithIDs(
                Definition.TargetBody.Body.ID,
                previousState.GetBodyState(Definition.TargetBody) as devDept.Eyeshot.Entities.Brep
            );

            var faces = brep.FacesByIds(Definition.FaceIDs);
            var faceIndices = faces.ConvertAll(f => brep.Faces.IndexOf(bf => bf == f));
            List<devDept.Eyeshot.Entities.Brep> offsetBreps = new List<devDept.Eyeshot.Entities.Brep>();
            foreach (var face in faces)
            {
                // Rebuild is run on the whole B-rep when this face has no parametric data, before
                // the face is converted to surfaces.
                if (face.Parametric == null)
                {
                    brep.Rebuild(0, false);
                }
                var surfs = face.ConvertToSurface();
                foreach (var surf in surfs)
                {
                    devDept.Eyeshot.Entities.Surface offsetSurf = null;
                    // A surface whose Offset call fails or returns no surface is skipped without
                    // error, so there can be fewer new bodies than surfaces.
                    if (surf.Offset(Definition.Offset, Definition.OffsetTolerance, out offsetSurf))
                    {
                        if (offsetSurf != null)
                        {
                            devDept.Eyeshot.Entities.Brep offsetBrep = offsetSurf.ConvertToBrep();
                            offsetBreps.Add(offsetBrep);
                        }
                    }
                }
            }
            foreach(var offsetBrep in offsetBreps)
            {
                // Each offset surface gets its own body from AddOrGetBody rather than being merged
                // into the target body.
                Body newBody = AddOrGetBody(BodyTypes.Brep);
                BrepWithIDs newBrep = new BrepWithIDs(newBody.ID, offsetBrep );
                resultState.SetBodyState(newBody, newBrep);

            }
            BrepWithIDs resultBrep=new BrepWithIDs(Definition.TargetBody.Body.ID, brep);
            
        }



        public BrepOffsetFaceFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepOffsetFaceDefinition(elmt.Element("Definition"), ctx);
        }
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var csCtx = ctx as CADModelSerializationContext;
            // Only a CADModelSerializationContext is accepted; any other context throws before
            // anything is written.
            if (csCtx == null)
            {
                throw new Exception("OffsetFaceFeature can only be serialized in a CADModelSerializationContext!");
            }
            var e = base.ConvertToXElement(csCtx);
            if (Definition != null)
            {
                e.Add(Definition.ConvertToXElement("Definition", ctx));
            }
            return e;
        }



    }
}
