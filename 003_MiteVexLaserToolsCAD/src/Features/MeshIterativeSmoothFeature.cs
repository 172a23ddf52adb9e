/*
 * Smooths every vertex of a mesh body with g3's MeshIterativeSmooth and stores the result as the
 * body's new state. Inside one background step, the input is converted to a DMesh3 and smoothed
 * with the definition's type, alpha and round count. The smoothed mesh is then converted back and
 * given the input's display properties. The result is set on the target body only after that step
 * returns.
 */
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshIterativeSmoothFeature : AModelFeature<MeshIterativeSmoothDefinition>
    {
        public MeshIterativeSmoothFeature(string name, Model mdl, MeshIterativeSmoothDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            var meshInput = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
            MeshWithIDs resultMesh = null;
            ExecuteInThread(() =>
            {
                var dMesh = meshInput.EyeshotMeshToDMesh3(false, true);

                // Passing every vertex index smooths the whole mesh rather than a selection.
                var vis = dMesh.VertexIndices().ToArray();
                // The definition's components are assigned straight to the smoother's plain-valued
                // properties, which relies on conversions from the component types to those
                // values.
                var ims = new g3.MeshIterativeSmooth(dMesh, vis)
                {
                    SmoothType = Definition.SmoothType,
                    Alpha = Definition.Alpha,
                    Rounds = Definition.Iterations
                };

                ims.Smooth();
                // resultMesh is written inside the lambda and is read only after ExecuteInThread
                // returns.
                resultMesh = new MeshWithIDs(Definition.TargetBody.Body.ID, dMesh.DMesh3ToEyeshotMesh());
                MeshUtil.CloneMeshDisplayProperties(meshInput, resultMesh);
            }, 20, 0, 1, 0.1);
            resultState.SetBodyState(Definition.TargetBody, resultMesh);
        }

        #region Serialization
        public MeshIterativeSmoothFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new MeshIterativeSmoothDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
            {
                throw new System.Exception("MeshIterativeSmoothFeature can only be serialized in a CADModelSerializationContext!");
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
