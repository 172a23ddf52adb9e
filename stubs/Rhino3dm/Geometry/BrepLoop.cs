// Stand-in for Rhino3dm's BrepLoop: a closed chain of trims bounding a face.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class BrepLoop
    {
        public List<BrepTrim> Trims { get; } = new List<BrepTrim>();
        public BrepLoopType LoopType { get; }

        public BrepLoop(BrepLoopType loopType, IEnumerable<BrepTrim> trims)
        {
            LoopType = loopType;
            Trims.AddRange(trims);
        }
    }
}
