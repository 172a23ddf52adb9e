/*
 * Produces untrimmed copies of the selected faces of a target body, each published as its own brep
 * body. OnCompute checks the target body, wraps its previous state in a BrepWithIDs and looks the
 * faces up by ID. Each face is then turned into surfaces, untrimmed and converted back to a brep.
 * ConvertToXElement stores the definition under a Definition child, which the XML constructor
 * reads back.
 */
using System;
using System.Collections.Generic;

using System.Xml.Linq;
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepUntrimFaceFeature : AModelFeature<BrepUntrimFaceDefinition>
    {
        public BrepUntrimFaceFeature(string name, Model mdl, BrepUntrimFaceDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Runs before anything else because the following steps read Definition.TargetBody.
            // The target's brep is then taken from previousState rather than from the model.
            this.Definition.CheckTargetBody(this.Model, true, true);

            var brep = new Core.Entities.BrepWithIDs(Definition.TargetBody.Body.ID, previousState.GetBodyState(Definition.TargetBody) as devDept.Eyeshot.Entities.Brep);
            List<devDept.Eyeshot.Entities.Brep.Face> tfs = brep.FacesByIds(Definition.FaceIDs);
            var tfsI = tfs.ConvertAll(f => brep.Faces.IndexOf(bf => bf == f));                 // face indexes are just for debug        

            List<Brep> untrimmedFacesB = new List<Brep>();

            foreach (var f in tfs)
            {
                // A face without parametric data triggers a rebuild of the whole brep before
                // ConvertToSurface is called on it.
                if (f.Parametric == null)
                {
                    brep.Rebuild();
                }

                // One face can yield several surfaces, and each becomes its own untrimmed brep.
                // Two faces giving three surfaces in total produce three new bodies.
                var surfaces = f.ConvertToSurface();
                foreach (var s in surfaces)
                {
                    s.Untrim();
                    var b = s.ConvertToBrep();                
                    untrimmedFacesB.Add(b);
                }   
            }

            // Each untrimmed brep is wrapped with the ID of the body AddOrGetBody returns and
            // stored in resultState.
            foreach (var b in untrimmedFacesB)
            {
                Body body = this.AddOrGetBody(BodyTypes.Brep);
                Core.Entities.BrepWithIDs c = new Core.Entities.BrepWithIDs(body.ID, b);
                resultState.SetBodyState(body, c); 
            }

            var orgR = new Core.Entities.BrepWithIDs(Definition.TargetBody.Body.ID, brep);
        }


        public BrepUntrimFaceFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new BrepUntrimFaceDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Throws unless ctx is a CADModelSerializationContext. The definition goes under a
        /// Definition child, which the XML constructor reads back.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext cadCTX = ctx as CADModelSerializationContext;
            if (cadCTX == null)
                throw new Exception("BrepUntrimFaceFeature can only be serialized in a CADModelSerializationContext!");

            XElement elmt = base.ConvertToXElement(cadCTX);

            if (this.Definition != null)
                elmt.Add(this.Definition.ConvertToXElement("Definition", ctx));

            return elmt;
        }
    }
}
