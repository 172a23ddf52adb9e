using g3;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// Extensions to the geometry3Sharp MeshBoundaryLoops class
    /// </summary>
    public static class MeshBoundaryLoopsExtensions
    {
        /// <summary>
        /// Find index of input edge loop
        /// </summary>
        public static int IndexOf(this MeshBoundaryLoops loops, EdgeLoop el)
        {
            // Matches by reference, not by value, so an equal but separate loop gives -1.
            for (int i = 0; i < loops.Count; ++i)
                if ((object)loops[i] == (object)el)
                    return i;
            return -1;
        }
    }
}
