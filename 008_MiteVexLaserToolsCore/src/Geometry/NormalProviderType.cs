/*
 * Chooses where normals come from; the default value 0 is SurfaceNormals, and the others are
 * shapes or fixed axes.
 */
namespace MiteVex.LaserTools.Core.Geometry {

    public enum NormalProviderType {
        SurfaceNormals = 0,
        MoveNormals,
        Cylinder,
        Cone,
        Sphere,
        PartX,
        PartY,
        PartZ,
        GlobalX,
        GlobalY,
        GlobalZ
    }
}
