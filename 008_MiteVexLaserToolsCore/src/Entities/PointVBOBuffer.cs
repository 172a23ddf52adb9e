/*
 * Adds single points, point sequences or whole Eyeshot point clouds to a point buffer. Each vertex
 * gets one index, and all inputs end up in the same XYZ float list.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities;

public class PointVBOBuffer : AVBOBuffer
{
    public PointVBOBuffer(RenderContextBase rcb, Entity parent) : base(rcb, parent, primitiveType.Points)
    { }

    public void Add(Point3D point)
    {
        AddPointData(point);
    }
    public void Add(IEnumerable<Point3D> points)
    {
        AddPointData(points);
    }

    public void Add(PointCloud pc)
    {
        // A PointCloud goes through the Point3D path, which adds one point at a time.
        AddPointData(pc.Vertices);
    }
    public void Add(FastPointCloud fpc)
    {
        // A FastPointCloud goes through the float path, whose length must be a multiple of three
        // or it throws ArgumentException.
        AddPointData(fpc.PointArray);
    }
}
