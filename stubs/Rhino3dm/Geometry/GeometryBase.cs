// Stand-in for Rhino3dm's GeometryBase: the base of the geometry a 3dm object holds.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public abstract class GeometryBase
    {
    }
}
