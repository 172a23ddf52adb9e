// Stand-in for devDept Eyeshot's IFace: an entity drawn as faces (a mesh, a Brep, a surface) that a pick can hit.
namespace devDept.Eyeshot.Entities
{
    public interface IFace
    {
    }
}
