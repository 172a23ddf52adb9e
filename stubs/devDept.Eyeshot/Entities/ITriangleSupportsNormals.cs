// Stand-in for devDept Eyeshot's ITriangleSupportsNormals: a mesh triangle that indexes the mesh's normal array for each corner.
namespace devDept.Eyeshot.Entities
{
    public interface ITriangleSupportsNormals
    {
        int N1 { get; set; }
        int N2 { get; set; }
        int N3 { get; set; }
    }
}
