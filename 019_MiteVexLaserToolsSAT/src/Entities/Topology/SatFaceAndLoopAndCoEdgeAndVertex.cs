using System;
using System.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    /// <summary>Sense of a co-edge relative to its parent edge.</summary>
    public enum SatSense
    {
        /// <summary>Co-edge traverses the edge in its native direction.</summary>
        Forward,
        /// <summary>Co-edge traverses the edge in reverse.</summary>
        Reversed
    }

    /// <summary>Side classification of a SAT face.</summary>
    public enum SatFaceSide
    {
        /// <summary>Single-sided face (one normal direction).</summary>
        Single,
        /// <summary>Double-sided face (renderable from both sides).</summary>
        Double
    }
}
