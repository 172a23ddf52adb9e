using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>One piece of an offset ring: a polyline on the field mesh, flagged when it runs over a hole the mesh bridges.</summary>
    public class GeodesicOffsetSegment
    {
        public LinearPath Path { get; set; }

        /// <summary>True when the piece lies on triangles over a hole (bridged or untrimmed surface).</summary>
        public bool OverHole { get; set; }

        /// <summary>The geodesic distance of the ring the piece belongs to.</summary>
        public double Distance { get; set; }
    }
}
