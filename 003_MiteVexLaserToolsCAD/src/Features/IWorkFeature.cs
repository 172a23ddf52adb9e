/*
 * Internal contract for scaling entities using a box's minimum, maximum and corners.
 */
#region

using devDept.Geometry;

#endregion

namespace MiteVex.LaserTools.CAD.Features
{
    internal interface IWorkFeature
    {
        void ScaleEntities(Point3D boxMin, Point3D boxMax, Point3D[] boxCorners);
    }
}
