using MiteVex.LaserTools.Core.Entities;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.Features {
    public interface ITransformableEntityCollection {
        /// <summary>
        /// When implemented the entities of the collection are assigned 
        /// to dedicated block of Viewport.Blocks collection.
        /// </summary>
        Block CollectionBlock { get; }
        /// <summary>
        /// When implemented the block ref hold the extra transform to the 
        /// collection block within the Viewport.Blocks collection.
        /// </summary>
        FeatureBlockRef CollectionBlockRef { get; }
    }
}
