/*
 * An obsolete Plane subclass whose single constructor hands an existing plane to the base
 * constructor.
 */
#pragma warning disable IDE1006 // Naming Styles

using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Toolpath
{
    [System.Obsolete]
    public class ToolpathWorkplane : Plane
    {
        public ToolpathWorkplane(Plane plane) : base(plane)
        {
        }
    }
}

#pragma warning restore IDE1006 // Naming Styles
