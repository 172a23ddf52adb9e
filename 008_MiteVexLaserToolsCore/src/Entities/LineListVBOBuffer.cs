using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Entities;

public class LineListVBOBuffer : AVBOBuffer
{
    public LineListVBOBuffer(RenderContextBase rcb, Entity parent) : base(rcb, parent, primitiveType.Lines)
    { }
    /// <summary>
    /// Add Vertices as a connected line
    /// </summary>
    /// <param name="points"></param>
    public void AddLineStrip(IEnumerable<Point3D> points)
    {
        AddLineStripData(points);
    }
    /// <summary>
    /// Add vertices as individual lines
    /// </summary>
    /// <param name="points"></param>
    public void AddLineList(IEnumerable<Point3D> points)
    {
        AddLineListData(points);
    }

    public void Add(ICurve c)
    {
        // Points have no length and are skipped.
        if (c is Point) return;
        else if (c is CompositeCurve cc)
        {
            // Composite curves are split into their sub-curves, each added as its own strip.
            foreach (var curve in cc.CurveList)
            {
                Add(curve);
            }
        }
        else
        {
            // 1. Try to use existing vertices if the curve already has tesselation
            var vertices = ((Entity)c).Vertices;

            // 2. If no vertices exist (e.g., it's an Arc or a Curve not yet tessellated), tessellate now
            if (vertices == null || vertices.Length < 2)
            {
                // The 0.01 tolerance sets how finely arcs and curves are split into segments.
                vertices = c.ComputeTessellation(0.01);
            }
            
            // Throws when fewer than two vertices are left after tessellation.
            AddLineStripData(vertices);
        }
    }
}
