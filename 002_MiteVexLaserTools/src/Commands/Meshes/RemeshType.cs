/*
 * Lists the two remeshing kinds: iterative and adaptive.
 */
namespace MiteVex.LaserTools.Commands.Meshes
{
    public enum RemeshType
    {
        Iterative,
        Adaptive        
    }
}
