/*
 * Lets a type expose the features it holds as a FeatureCollection.
 */
using MiteVex.LaserTools.Core.Collections;

namespace MiteVex.LaserTools.Core.Features {
    public interface IFeatureParent {
        FeatureCollection<AFeature> Features { get; }
    }
}
