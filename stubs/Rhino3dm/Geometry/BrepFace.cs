// Stand-in for Rhino3dm's BrepFace: a surface bounded by loops; OrientationIsReversed flips its normal.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class BrepFace
    {
        private readonly NurbsSurface m_Surface;

        public List<BrepLoop> Loops { get; } = new List<BrepLoop>();
        public bool OrientationIsReversed { get; set; }

        public BrepFace(NurbsSurface surface, IEnumerable<BrepLoop> loops)
        {
            m_Surface = surface;
            Loops.AddRange(loops);
        }

        public NurbsSurface ToNurbsSurface() => m_Surface;
    }
}
