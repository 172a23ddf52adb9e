/*
 * Splits each listed Brep body into separate one-face Breps. Every face is stitched on its own
 * into a new Brep. The source bodies' states are then set to null in the result state, and each
 * new Brep is stored under a body from AddOrGetBody. The definition round-trips through a
 * "Definition" child element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using Brep = devDept.Eyeshot.Entities.Brep;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepExplodeFeature : AModelFeature<BrepExplodeDefinition>
    {

        public BrepExplodeFeature(string name, Model mdl, BrepExplodeDefinition def) :
            base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// All faces are collected before any source body is cleared. For example, two bodies with
        /// 6 and 4 faces give 10 new bodies.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            var bs = new List<Brep>();
            foreach (var id in Definition.BodyIDs)
            {
                var b = Model.Bodies[id];
                var brep0 = (previousState.GetBodyState(b)) as Brep;
                // Rebuild runs on the Brep held by the previous state itself, before its Faces are
                // read.
                brep0.Rebuild();
                for (int i = 0; i < brep0.Faces.Length; i++)
                {
                    // Each stitch takes one SelectedFace with an empty block-reference stack and
                    // face index i. The settings are: tolerance 0.01, no NURBS conversion, bowtie
                    // fixing on, and no automatic rebuild of inputs.
                    var stitcher = new BrepStitcher(new[]{
                        new SelectedFace(new Stack<BlockReference>(), brep0, i)});
                    stitcher.AutoRebuildInputs = false;
                    stitcher.ConvertToNurbs = false;
                    stitcher.FixBowties = true;
                    stitcher.Tolerance = 0.01;
                    var brep = stitcher.Compute();
                    bs.Add(brep);
                }
            }
            foreach (var id in Definition.BodyIDs)
            {
                var b = Model.Bodies[id];
                // Setting the state to null means the exploded source bodies carry no Brep in the
                // result state.
                resultState.SetBodyState(b, null);
            }
            // create a new body id
            foreach (var brep in bs)
            {
                // AddOrGetBody is called once per collected Brep, giving one body per face.
                Body resBody = AddOrGetBody(BodyTypes.Brep);
                var brepWIthIDS = new BrepWithIDs(resBody.ID, brep);
                resultState.SetBodyState(resBody, brepWIthIDS);
            }
        }

        public BrepExplodeFeature(XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepExplodeDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Throws unless the context is a CADModelSerializationContext; the definition is appended
        /// under "Definition" when set.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
                throw new Exception("BrepExplodeFeature can only be serialized in a CADModelSerializationContext!");

            var featElmt = base.ConvertToXElement(cadCtx);
            if (Definition != null)
                featElmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return featElmt;
        }
    }
}
