/*
 * Smooths chosen open boundary loops of one mesh body. Inside ExecuteInThread, OnCompute converts
 * the body's mesh to a g3 mesh and finds its boundary loops once. It smooths each selected loop in
 * turn with the definition's alpha and round count. It then writes the result back as the same
 * body, with the input's display properties copied over.
 */
using g3;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Xml.Linq;
using Eyeshot = devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshSmoothLoopsFeature : AModelFeature<MeshSmoothLoopsDefinition>
    {
        public MeshSmoothLoopsFeature(string name, Model mdl, MeshSmoothLoopsDefinition def)
        : base(name, mdl, new ModelFeatureEntityCollection())
        {
            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
  
            MeshWithIDs meshInput = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
            MeshWithIDs resultMesh = null;

            ExecuteInThread(() =>
            {

                DMesh3 dMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(meshInput, false, true);

                // Loops are found once on the unsmoothed mesh, so every selected index refers to
                // this initial loop order.
                var meshLoops = new MeshBoundaryLoops(dMesh, true);

                foreach (var intIndex in Definition.SelectedLoopIndices)
                {
                    MeshLoopSmooth loopSmooth = new MeshLoopSmooth(dMesh, meshLoops.Loops[intIndex]);
                    loopSmooth.Alpha = Definition.Alpha;
                    loopSmooth.Rounds = Definition.Iterations; // Adjust the number of rounds as needed
                    // Only a true result replaces dMesh with the smoother's mesh; otherwise the
                    // current dMesh stays for the next loop.
                    if (loopSmooth.Smooth())
                    {
                        dMesh = loopSmooth.Mesh;
                    }
                }

                resultMesh = new MeshWithIDs(Definition.TargetBody.Body.ID,
                   EyeshotGeometry3.DMesh3ToEyeshotMesh(dMesh));
                // Carries the input's display properties over to the new mesh.
                MeshUtil.CloneMeshDisplayProperties(meshInput, resultMesh);
            });

            resultState.SetBodyState(Definition.TargetBody, resultMesh);

        }
        public MeshSmoothLoopsFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new MeshSmoothLoopsDefinition(elmt.Element("Definition"), ctx);

        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext thisContext))
                throw new Exception("MeshSmoothLoopsFeature can only be serialized in a CADModelSerializationContext!");
            var elmt = base.ConvertToXElement(thisContext);
            if (Definition != null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;


        }
    }
}
