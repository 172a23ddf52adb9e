using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// The definition for the 'rigid body transformation' model feature.
    /// </summary>
    public class TransformBodiesDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// The body IDs.
        /// </summary>
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();

        /// <summary>
        /// Frame the bodies are transformed from.
        /// </summary>
        public FrameComponent FromFrame { get; } = new FrameComponent();

        /// <summary>
        /// Frame the bodies are transformed to.
        /// </summary>
        public FrameComponent ToFrame { get; } = new FrameComponent();

        /// <summary>
        /// Flag in Model Features Tree that controls whether the transformed bodies are moved or copied.
        /// --> If false:   the original bodies are replaced by the transformed bodies.
        /// --> If true:    the transformed bodies are added without deleting the original bodies.
        /// </summary>
        public BoolComponent CopyBodies { get; } = new BoolComponent();

        /// <summary>
        /// Indicates, whether the 'From Frame' is used as the 'custom rotation center' as well.
        /// </summary>
        public BoolComponent CustomRotationCenter { get; } = new BoolComponent();

        /// <summary>
        /// Components start at their defaults.
        /// </summary>
        public TransformBodiesDefinition()
        { }

        /// <summary>
        /// Copy constructor; the base copy carries the component values.
        /// </summary>
        public TransformBodiesDefinition(TransformBodiesDefinition other)
            : base(other)
        { }

        public TransformBodiesDefinition(XElement elmt, Serialization.CADModelSerializationContext context)
            : base(elmt, context)
        { }

        /// <summary>
        /// All state is held in components, so base serialisation writes the whole definition.
        /// </summary>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
