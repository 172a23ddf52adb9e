using System.ComponentModel;
using devDept.Geometry;

namespace MiteVex.LaserTools
{
    /// <summary>
    /// Type descriptions the property grids of the program rely on, set once at the start.
    /// </summary>
    internal static class TypeDescriptors
    {
        /// <summary>
        /// Lets the property grids open the geometry values (points and vectors) into their
        /// coordinates.
        /// </summary>
        public static void SetupTypeDescriptors()
        {
            foreach (System.Type type in new[] { typeof(Point2D), typeof(Point3D), typeof(Vector2D), typeof(Vector3D) })
            {
                TypeDescriptor.AddAttributes(type, new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
            }
        }
    }
}
