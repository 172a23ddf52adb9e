/*
 * Tells whether a change to a feature list inserted or removed a feature.
 */
namespace MiteVex.LaserTools.Core.Commands {
    public enum FeatureListChangeType {
        Insert = 0,
        Remove,
    }
}
