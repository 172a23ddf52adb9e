/*
 * Chooses the kind of meshing; the default value 0 is Regular.
 */
namespace MiteVex.LaserTools.Core.UI.Controls {
    public enum MeshingOptions {
        Regular = 0,
        Adaptive,
        ConstantEdgeLength,
    }
}
