/*
 * Moves or copies a set of bodies by the transform that carries one frame onto another. On compute
 * it builds one composite transform from the definition's FromFrame and ToFrame. For each listed
 * body it then clones that body's entity from the previous state. Without copying, it transforms
 * the clone and stores it back under the same body. With copying, it gets a body of the same type
 * from AddOrGetBody, rewraps the clone so it carries that body's ID, then transforms and stores it
 * there. Serialization adds the definition under a Definition element.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    public class TransformBodiesFeature : AModelFeature<TransformBodiesDefinition>
    {
        public TransformBodiesFeature(string name, Model mdl, TransformBodiesDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            var fromTr    = Definition.FromFrame.Frame.GetInverseTransform();
            var toTrReduc = Definition.FromFrame.Frame.GetTransform();
            var toTrLocal = Definition.FromFrame.Frame.ToLocalFrame(Definition.ToFrame.Frame).GetTransform();
            // The product applies right to left: fromTr maps into FromFrame's local coordinates,
            // toTrLocal applies ToFrame as expressed in FromFrame's coordinates, and toTrReduc
            // maps the result back out of FromFrame.
            var compTr    = toTrReduc * toTrLocal * fromTr;

            foreach (string bodyID in Definition.BodyIDs.Data)
            {
                Body b = Model.Bodies[bodyID];
                // Cloning leaves previousState's entity untouched, so TransformBy below changes
                // only the result.
                var ent = previousState.GetBodyState(b).Clone() as Entity;
                if (!Definition.CopyBodies)
                {
                    ent.TransformBy(compTr);
                    resultState.SetBodyState(b, ent);
                }
                else
                {
                    Body copyBody = AddOrGetBody(b.BodyType);
                    // Rewrapping gives the copy the new body's ID; an entity of any other type is
                    // transformed and stored as cloned.
                    if (ent is BrepWithIDs)
                    {
                        ent = new BrepWithIDs(copyBody.ID, ent as Brep);
                    }
                    else if (ent is MeshWithIDs)
                    {
                        ent = new MeshWithIDs(copyBody.ID, ent as Mesh);
                    }
                    else if (ent is PointCloudWithIDs)
                    {
                        ent = new PointCloudWithIDs(copyBody.ID, ent as PointCloud);
                    }
                    ent.TransformBy(compTr);
                    resultState.SetBodyState(copyBody, ent);
                }
            }
        }




        #region serialization
        public TransformBodiesFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            var elDefinition = elmt.Element("Definition");
            Definition = new TransformBodiesDefinition(elDefinition, ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Any other context type throws before anything is written.
            if (!(ctx is CADModelSerializationContext ctxCAD)) { throw new Exception("TransformBodiesFeature can only be serialized in a CADModelSerializationContext!"); }

            var e = base.ConvertToXElement(ctxCAD);

            if (Definition != null) { e.Add(Definition.ConvertToXElement("Definition", ctx)); }

            return e;
        }

        #endregion
    }
}
