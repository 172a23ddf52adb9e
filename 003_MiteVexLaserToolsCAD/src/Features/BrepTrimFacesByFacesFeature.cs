/*
 * Trims two groups of faces against each other and publishes the outcome as separate brep bodies.
 * OnCompute collects one parametric surface per referenced face from each group, rebuilds the
 * edges of the second group's surfaces, and calls Surface.Trim. Only when that returns
 * RecoverySuccessful does it add bodies, for the input surfaces of both groups and for the trimmed
 * pieces Trim hands back. The XML constructor and ConvertToXElement keep the definition under a
 * Definition child.
 */
using System;
using System.Collections.Generic;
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
    public class BrepTrimFacesByFacesFeature : AModelFeature<BrepTrimFacesByFacesDefinition>
    {
        public BrepTrimFacesByFacesFeature(string name, Model mdl, BrepTrimFacesByFacesDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            List<Surface> a = this.GetSurfaces(this.Definition.FacesF);
            List<Surface> b = this.GetSurfaces(this.Definition.FacesG);

            foreach (Surface s in b)
            {
                s.RebuildEdges(0.01);
            }

            Surface[] trimmedFacesA;
            Surface[] trimmedFacesB;
            var res = Surface.Trim(a, b, 0.1, false, true, out trimmedFacesA, out trimmedFacesB);

            // Any other result leaves resultState without bodies from this feature.
            if (res == ssiFailureType.RecoverySuccessful)
            {
                // count advances twice per body, once inside the format call and once after it.
                // With two surfaces in a and one trimmed piece, the names read F1, F3, then F5.
                int count = 1;
                foreach (var f in a)
                {
                    Body body = this.AddOrGetBody(BodyTypes.Brep);
                    body.Name = string.Format("{0} F{1}", body.Name, count++);

                    var brep = f.ConvertToBrep();
                    resultState.SetBodyState(body, new Core.Entities.BrepWithIDs(body.ID, brep));
                    count++;
                }

                foreach (var f in trimmedFacesA)
                {
                    Body body = this.AddOrGetBody(BodyTypes.Brep);
                    body.Name = string.Format("{0} F{1}", body.Name, count++);

                    var brep = f.ConvertToBrep();
                    resultState.SetBodyState(body, new Core.Entities.BrepWithIDs(body.ID, brep));
                    count++;
                }

                // Numbering restarts at 1 for the second group. Its input surfaces are labelled F
                // and the pieces from trimmedFacesB are labelled G.
                count = 1;
                foreach (var f in b)
                {
                    Body body = this.AddOrGetBody(BodyTypes.Brep);
                    body.Name = string.Format("{0} F{1}", body.Name, count++);

                    var brep = f.ConvertToBrep();
                    resultState.SetBodyState(body, new Core.Entities.BrepWithIDs(body.ID, brep));
                    count++;
                }

                foreach (var f in trimmedFacesB)
                {
                    Body body = this.AddOrGetBody(BodyTypes.Brep);
                    body.Name = string.Format("{0} G{1}", body.Name, count++);

                    var brep = f.ConvertToBrep();
                    resultState.SetBodyState(body, new Core.Entities.BrepWithIDs(body.ID, brep));
                    count++;
                }
            }
        }

        /// <summary>
        /// Takes only the first parametric surface of each face, keeping the order of the face
        /// collection. A face with no parametric data first has its owning body's BrepWithIDs
        /// rebuilt, before Parametric[0] is read.
        /// </summary>
        private List<Surface> GetSurfaces(ObservableFaceCollectionComponent faces)
        {
            List<Surface> surfaces = new List<Surface>();
            foreach (FaceReferenceComponent fc in faces)
            {
                var face = fc.GetFace();
                if (face.Parametric == null)
                    (fc.Body.GetEntity() as Core.Entities.BrepWithIDs).Rebuild();

                var surface = face.Parametric[0];
                surfaces.Add(surface);
            }
            return surfaces;
        }

        public BrepTrimFacesByFacesFeature(System.Xml.Linq.XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new BrepTrimFacesByFacesDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Throws unless ctx is a CADModelSerializationContext. The definition is written as a
        /// Definition child, which is the element the XML constructor reads.
        /// </summary>
        public override System.Xml.Linq.XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext cadCTX = ctx as CADModelSerializationContext;
            if (cadCTX == null)
                throw new Exception("BrepTrimFacesByFacesFeature can only be serialized in a CADModelSerializationContext!");

            System.Xml.Linq.XElement elmt = base.ConvertToXElement(cadCTX);

            if (this.Definition != null)
                elmt.Add(this.Definition.ConvertToXElement("Definition", ctx));

            return elmt;
        }
    }
}
