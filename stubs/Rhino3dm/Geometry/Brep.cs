// Stand-in for Rhino3dm's Brep: vertices, edges and faces of a boundary representation.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class Brep : GeometryBase
    {
        public List<BrepVertex> Vertices { get; } = new List<BrepVertex>();
        public List<BrepEdge> Edges { get; } = new List<BrepEdge>();
        public List<BrepFace> Faces { get; } = new List<BrepFace>();

        /// <summary>One bilinear face through four corners (in loop order), bounded by the four straight edges between them.</summary>
        public static Brep CreateFromCornerPoints(Point3d a, Point3d b, Point3d c, Point3d d, double tolerance)
        {
            var brep = new Brep();
            var corners = new[] { a, b, c, d };
            for (int i = 0; i < 4; i++) brep.Vertices.Add(new BrepVertex(i, corners[i]));
            for (int i = 0; i < 4; i++)
                brep.Edges.Add(new BrepEdge(i, NurbsCurve.CreateLine(corners[i], corners[(i + 1) % 4]), brep.Vertices[i], brep.Vertices[(i + 1) % 4]));
            // Surface grid [u, v]: a at (0,0), b at (1,0), c at (1,1), d at (0,1).
            var grid = new ControlPoint[2, 2];
            grid[0, 0] = new ControlPoint(a); grid[1, 0] = new ControlPoint(b);
            grid[1, 1] = new ControlPoint(c); grid[0, 1] = new ControlPoint(d);
            var surface = new NurbsSurface(1, 1, grid, new double[] { 0, 1 }, new double[] { 0, 1 });
            var uv = new[] { new Point3d(0, 0, 0), new Point3d(1, 0, 0), new Point3d(1, 1, 0), new Point3d(0, 1, 0) };
            var trims = new List<BrepTrim>();
            for (int i = 0; i < 4; i++) trims.Add(new BrepTrim(brep.Edges[i], NurbsCurve.CreateLine(uv[i], uv[(i + 1) % 4]), false));
            brep.Faces.Add(new BrepFace(surface, new[] { new BrepLoop(BrepLoopType.Outer, trims) }));
            return brep;
        }
    }
}
