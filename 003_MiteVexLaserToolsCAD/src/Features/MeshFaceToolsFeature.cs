/*
 * Replaces the target body's state with the mesh stored in the definition. OnCompute ignores the
 * previous state: it wraps Definition.CurrentMesh under the target body's ID, copies that same
 * mesh's display properties onto the wrapper and sets the wrapper on the result state.
 * Serialization writes the definition, including its mesh reference, into a Definition child
 * element.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshFaceToolsFeature : AModelFeature<MeshFaceToolsDefinition>
    {
        public MeshFaceToolsFeature(string name, Model mdl, MeshFaceToolsDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Nothing is read from previousState, so whatever earlier features produced for this
            // body is replaced by the stored mesh.
            var resultMesh = new MeshWithIDs(Definition.TargetBody.Body.ID, Definition.CurrentMesh);
            MeshUtil.CloneMeshDisplayProperties(Definition.CurrentMesh, resultMesh);
            resultState.SetBodyState(Definition.TargetBody, resultMesh);
        }

        #region Serialization
        public MeshFaceToolsFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new MeshFaceToolsDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CAD serialization context is accepted, and any other context type throws
            // before anything is written.
            var cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
            {
                throw new System.Exception("MeshFaceToolsFeature can only be serialized in a CADModelSerializationContext!");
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
