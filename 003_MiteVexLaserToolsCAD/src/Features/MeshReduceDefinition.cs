/*
 * Holds the settings for reducing a mesh's triangle count. By default it uses quadric decimation
 * toward 1000 triangles with boundaries preserved, and the g3 Reducer projection mode is set to
 * NoProjection. Its XML constructor and ConvertToXElement add nothing beyond the base class.
 */
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshReduceDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// The property and its enum type share the name DecimationType, so the default value is
        /// written with the full namespace to refer to the type.
        /// </summary>
        public EnumComponent<DecimationType> DecimationType { get; } = new EnumComponent<DecimationType>(MiteVex.LaserTools.CAD.Features.DecimationType.QuadricDecimation);

        public BoolComponent QuadricDecimation { get; } = new BoolComponent(true);
        public EnumComponent<Reducer.TargetProjectionMode> TargetProjectionMode { get; } = new EnumComponent<Reducer.TargetProjectionMode>(Reducer.TargetProjectionMode.NoProjection);
        public BoolComponent PreserveBoundaries { get; } = new BoolComponent(true);
        public IntComponent TargetTriCount { get; } = new IntComponent(1000);

        public MeshReduceDefinition()
        {

        }

        public MeshReduceDefinition(MeshReduceDefinition other) : base(other)
        {
        }

        #region Serialization
        public MeshReduceDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
        }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }


        #endregion
    }
}
