// Stand-in for devDept Eyeshot's textureMappingType: how a material's texture is laid onto a mesh.
namespace devDept.Geometry
{
    public enum textureMappingType
    {
        Plate,
        Planar,
        Cylindrical,
        Spherical,
        Cubic,
    }
}
