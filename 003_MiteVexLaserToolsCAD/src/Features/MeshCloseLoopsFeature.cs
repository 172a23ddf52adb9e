/*
 * Fills the selected boundary loops of a mesh body and stores the patched mesh as the body's new
 * state. A first background step converts the input mesh to a g3 DMesh3 and finds its boundary
 * loops. Each selected loop then runs in its own step: its edge may be smoothed, and it is then
 * filled with either a smoothed patch or a simple fill. All steps share the dmesh and mbl
 * variables, so they must run in this order. At the end the mesh is converted back, given the
 * input's display properties and set on the target body.
 */
using System.Linq;
using System.Xml.Linq;
using g3;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using gs;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshCloseLoopsFeature : AModelFeature<MeshCloseLoopsDefinition>
    {
        public MeshCloseLoopsFeature(string name, Model mdl, MeshCloseLoopsDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // The as cast gives null when the body's state is not a MeshWithIDs.
            var meshInput = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
            MeshWithIDs resultMesh = null;
            DMesh3 dmesh = null;

            MeshBoundaryLoops mbl = null;
            // This step must come first, because every later step indexes into mbl and edits
            // dmesh.
            ExecuteInThread(() =>
            {
                dmesh = meshInput.EyeshotMeshToDMesh3(false, true);
                mbl = new MeshBoundaryLoops(dmesh);
            }, 20, 0, 0.1, 0.01);

            // After the first step's range of 0 to 0.1, the range from 0.1 to 1.0 is split evenly
            // across the selected loops. With three loops, total is 0.3, giving 0.1 to 0.4, 0.4 to
            // 0.7 and 0.7 to 1.0. With no selected loops the division gives infinity, but the loop
            // below then never runs.
            double total = 0.9 / Definition.SelectedLoopIndices.Data.Count;
            double sumval = 0.1;
            foreach (int idx in Definition.SelectedLoopIndices)
            {
                ExecuteInThread(() =>
                {
                    var loop = mbl.Loops[idx];


                    // smooth loop
                    if (Definition.SelectedSmoothEdgesIndices.Contains(idx))
                    {
                        var smoother = new MeshLoopSmooth(dmesh, loop);
                        // The loop and the mesh are replaced only when smoothing reports success,
                        // so after a failed smooth the original loop is filled.
                        if (smoother.Smooth())
                        {
                            loop = smoother.Loop;
                            dmesh = smoother.Mesh;
                        }
                    }

                    if (Definition.SelectedSmoothIndices.Contains(idx))
                    {
                        var fill = new SmoothedHoleFill(dmesh, loop);

                        if (Definition.SelectedConstrainedToHoleIndices.Contains(idx))
                        {
                            fill.ConstrainToHoleInterior = true;
                        }
                        else
                        {
                            fill.ConstrainToHoleInterior = false;
                        }

                        fill.Apply();
                    }
                    else
                    {
                        // Loops that are not chosen for a smoothed patch are still filled, using
                        // the simple filler.
                        var filler = new SimpleHoleFiller(dmesh, loop);
                        filler.Fill();
                    }


                }, 20, sumval, sumval + total, total * 0.1);

                sumval += total;
            }

            // The result keeps the target body's ID and takes its display properties from the
            // input mesh.
            resultMesh = new MeshWithIDs(Definition.TargetBody.Body.ID, dmesh.DMesh3ToEyeshotMesh());
            MeshUtil.CloneMeshDisplayProperties(meshInput, resultMesh);
            resultState.SetBodyState(Definition.TargetBody, resultMesh);
            resultState.SetBodyState(Definition.TargetBody, resultMesh);
        }

        #region Serialization
        public MeshCloseLoopsFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new MeshCloseLoopsDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
            {
                throw new System.Exception("MeshCloseLoopsFeature can only be serialized in a CADModelSerializationContext!");
            }

            var elmt = base.ConvertToXElement(cadCtx);
            if (Definition != null)
            {
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            }

            return elmt;
        }
        #endregion

    }
}
