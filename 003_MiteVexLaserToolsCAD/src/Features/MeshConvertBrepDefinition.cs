/*
 * Holds the parameters for meshing a set of bodies: the IDs of the bodies, angle and mesh
 * tolerances, a minimum edge length, whether the input is consumed, and the mesh nature and
 * meshing mode. Each parameter is a component created with its default value. Construction,
 * copying and XML reading and writing add nothing beyond the base definition.
 */
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshConvertBrepDefinition : AModelFeatureDefinition
    {
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();
        /// <summary>
        /// The defaults are 15 for the angle tolerance, 0.05 for the mesh tolerance and 2 for the
        /// minimum edge length.
        /// </summary>
        public DoubleComponent MeshAngleTolerance { get; } = new DoubleComponent(15);
        public DoubleComponent MeshTolerance { get; } = new DoubleComponent(0.05);
        public DoubleComponent MinEdgeLength { get; } = new DoubleComponent(2);
        public BoolComponent ConsumeInput { get; } = new BoolComponent(true);
        public EnumComponent<Mesh.natureType> MeshType { get; } = new EnumComponent<Mesh.natureType>(Mesh.natureType.Smooth);
        /// <summary>
        /// The enum value is written with its full namespace because, inside this class, the name
        /// MeshingOptions also names this property.
        /// </summary>
        public EnumComponent<MeshingOptions> MeshingOptions { get; } = new EnumComponent<MeshingOptions>(MiteVex.LaserTools.Core.UI.Controls.MeshingOptions.Regular);

        #region construction
        public MeshConvertBrepDefinition() : base()
        {
        }

        public MeshConvertBrepDefinition(MeshConvertBrepDefinition other) : base(other)
        {
        }
        #endregion
        #region serialization
        public MeshConvertBrepDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
        }

        public override XElement ConvertToXElement(string name, Core.Serialization.FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
        #endregion
    }
}
