/*
 * Splits one mesh body into its disconnected pieces. OnCompute runs SplitDisjoint through
 * ExecuteInThread. For each piece it then calls AddOrGetBody for a mesh body and stores the piece
 * under that body's ID with the input's display properties. Last, it sets the original body's
 * state to null.
 */
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Xml.Linq;
using Eyeshot = devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using g3;
using MiteVex.LaserTools.Core.Geometry;


namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshSplitDisjointFeature : AModelFeature<MeshSplitDisjointDefinition>
    {

        public MeshSplitDisjointFeature(string name, Model mdl, MeshSplitDisjointDefinition def)
           : base(name, mdl, new ModelFeatureEntityCollection())
        {

            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {


            MeshWithIDs meshInput = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
            Eyeshot.Mesh[] newMeshes = null;
            ExecuteInThread(() =>
            {
                newMeshes = meshInput.SplitDisjoint();

            });

            // One body per piece, in the order in which SplitDisjoint returns the pieces.
            foreach (var newMesh in newMeshes)
            {
                Body newBody = AddOrGetBody(BodyTypes.Mesh);


                MeshWithIDs outputMesh = new MeshWithIDs(newBody.ID, newMesh);
                MeshUtil.CloneMeshDisplayProperties(meshInput, outputMesh);
                resultState.SetBodyState(newBody, outputMesh);

            }

            // The target body's state is set to null after the pieces are stored, so the result
            // state keeps only the pieces in its place.
            resultState.SetBodyState(Definition.TargetBody, null);

        }

        public MeshSplitDisjointFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new MeshSplitDisjointDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Serializing requires a CADModelSerializationContext and throws otherwise; when a
        /// definition is present, it becomes the "Definition" child element.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext thisContext))
                throw new Exception("MeshSplitDisjointFeature can only be serialized in a CADModelSerializationContext!");
            var elmt = base.ConvertToXElement(thisContext);
            if (Definition != null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;


        }
    }
}
