/*
 * Holds a mesh edited directly by face tools, alongside the base feature settings, and stores that
 * mesh by reference. On write, the mesh is added to the context's additional entities and the
 * element holds only the key the context gives it. On read, that key is looked up in the context's
 * entity table.
 */
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Settings for direct face edits and the edited mesh they give.
    /// </summary>
    public class MeshFaceToolsDefinition : AModelFeatureDefinition
    {
        public StringComponent BodyID { get; } = new StringComponent();
        public MeshFaceToolsDefinition()
        {

        }

        public MeshFaceToolsDefinition(MeshFaceToolsDefinition other) : base(other)
        {
        }

        /// <summary>
        /// Written as an additional entity of the serialization context and read back from it.
        /// </summary>
        public Mesh CurrentMesh { get; set; }

        #region Serialization
        public MeshFaceToolsDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
            // A missing CurrentMesh element leaves the property null, and an entry that is not a
            // Mesh also gives null through the as cast.
            var meshElmt = elmt.Element("CurrentMesh");
            if (meshElmt != null)
                CurrentMesh = context.Entities[meshElmt.Value] as Mesh;
        }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(name, ctx);
            if (CurrentMesh != null)
            {
                // The mesh is registered with the context before its key is looked up and written
                // as the element's value.
                ctx.Entities.AddAdditionalEntities(new Entity[] { CurrentMesh });
                elmt.Add(new XElement("CurrentMesh", ctx.Entities[CurrentMesh]));
            }
            return elmt;
        }


        #endregion
    }
}
