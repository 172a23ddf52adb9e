// Stand-in for Rhino3dm's BrepFace: a surface bounded by loops; OrientationIsReversed flips its normal.
using System;
using System.Collections.Generic;
using System.Linq;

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
            foreach (var trim in Loops.SelectMany(l => l.Trims))
                trim.Face = this;
        }

        public NurbsSurface ToNurbsSurface() => m_Surface;

        /// <summary>The surface point at (u, v).</summary>
        public Point3d PointAt(double u, double v) => m_Surface.PointAt(u, v);
    }
}
