/*
 * Holds the settings for smoothing chosen boundary loops of a mesh: which loops by index, how many
 * rounds, and the alpha weight passed to each loop smoother, with a smoothing type that defaults
 * to Uniform.
 */
using g3;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshSmoothLoopsDefinition : AModelFeatureDefinition
    {
        public EnumComponent<MeshIterativeSmooth.SmoothTypes> SmoothType { get; } = new EnumComponent<MeshIterativeSmooth.SmoothTypes>(MeshIterativeSmooth.SmoothTypes.Uniform);
        public IntComponent Iterations { get; } = new IntComponent(1);
        public DoubleComponent Alpha { get; } = new DoubleComponent(1);
        /// <summary>
        /// Indices into the boundary loop list computed from the mesh at run time; an index past
        /// the last loop makes the feature's compute fail at the list indexer.
        /// </summary>
        public ObservableIntCollectionComponent SelectedLoopIndices { get; } = new ObservableIntCollectionComponent();


        public MeshSmoothLoopsDefinition() : base() { }
        public MeshSmoothLoopsDefinition(MeshSmoothLoopsDefinition other) : base(other)
        { }
        public MeshSmoothLoopsDefinition(XElement elmt, CADModelSerializationContext context)
          : base(elmt, context)
        { }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
