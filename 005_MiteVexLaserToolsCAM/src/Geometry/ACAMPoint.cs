using devDept.Geometry;
using devDept.Graphics;


namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Base class for points used in the composition of any CAMGeometryLoop
    /// or generation of a M JDI
    /// </summary>
    public abstract class ACAMPoint : CAMGeometryBase
    {
        /// <summary>
        /// Every point is registered with geometry type Point through the base constructor.
        /// </summary>
        protected ACAMPoint()
            : base(CAMGeometryType.Point)
        {
        }

        /// <summary>
        /// Get the 3D position
        /// </summary>
        public abstract Point3D Position { get; }

        /// <summary>
        /// Get a copy of this ACAMPoint
        /// </summary>
        /// <returns></returns>
        public abstract ACAMPoint Copy();
    }
}
