// Stand-in for devDept Eyeshot's entityNatureType: what kind of geometry an entity draws as (the renderer picks its drawing pass by it).
namespace devDept.Eyeshot.Entities
{
    public enum entityNatureType
    {
        Point,
        Points,
        Curve,
        Composite,
        Mesh,
        Mesh2D,
        MeshBased
    }
}
