/*
 * Holds the settings for smoothing a whole mesh with g3's iterative smoother. The smoothing type
 * defaults to Uniform, the round count to 1 and alpha to 1.0. Its XML constructor and
 * ConvertToXElement add nothing beyond the base class.
 */
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshIterativeSmoothDefinition : AModelFeatureDefinition
    {
        public StringComponent BodyID { get; } = new StringComponent();
        public EnumComponent<MeshIterativeSmooth.SmoothTypes> SmoothType { get; } = new EnumComponent<MeshIterativeSmooth.SmoothTypes>(MeshIterativeSmooth.SmoothTypes.Uniform);
        /// <summary>
        /// The feature passes this value as the smoother's Rounds.
        /// </summary>
        public IntComponent Iterations { get; } = new IntComponent(1);
        public DoubleComponent Alpha { get; } = new DoubleComponent(1.0);

        public MeshIterativeSmoothDefinition()
        {

        }

        public MeshIterativeSmoothDefinition(MeshIterativeSmoothDefinition other) : base(other)
        {
        }

        #region Serialization
        public MeshIterativeSmoothDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
        }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }


        #endregion
    }
}
