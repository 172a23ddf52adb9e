/*
 * Holds a build's parts, in a list created empty, plus one slicer parameter set for the whole
 * assembly.
 */
using gs;
using System.Collections.Generic;

namespace MiteVex.Slicer.Data
{
    public class Assembly
    {
        public Assembly()
        {
            Parts = new List<Part>();
        }

        public List<Part> Parts { get; }
        public SlicerParameters AssemblyParameters { get; set; }
    }
}
