// Stand-in for Rhino3dm's Point: point geometry at a location.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class Point : GeometryBase
    {
        public Point3d Location { get; set; }

        public Point(Point3d location) { Location = location; }
    }
}
