/*
 * Carries a settable string-to-string map, SelectionSet, for one entity.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core
{
    public class CustomEntityData
    {
        public Dictionary<string, string> SelectionSet { get; set; }

        public CustomEntityData() { }
        
    }
}
