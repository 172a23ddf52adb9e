using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Settings for direct face edits; the edited mesh itself is carried in memory.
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
        /// Not written by the serializer shown here, so this mesh is empty after loading until it
        /// is set again.
        /// </summary>
        public Mesh CurrentMesh { get; set; }

        #region Serialization
        public MeshFaceToolsDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
        }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }


        #endregion
    }
}
