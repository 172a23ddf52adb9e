// Part of the devDept stand-in's Brep: how far a face's boundary edges stand off its surface (the gap between face and edges).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        public partial class Face
        {
            /// <summary>
            /// The largest distance from the face's surface of the edges its loops run along (the edge curves sampled at 17 points
            /// each, each point projected onto the surface); 0 for a face without surface or loops.
            /// </summary>
            public double GetError(Edge[] edges)
            {
                double error = 0;
                if (Surface == null || Loops == null)
                    return error;
                foreach (var loop in Loops)
                    foreach (var segment in loop.Segments)
                    {
                        ICurve curve = edges[segment.CurveIndex].Curve;
                        if (curve == null)
                            continue;
                        for (int i = 0; i <= 16; i++)
                        {
                            Point3D p = curve.PointAt(curve.Domain.ParameterAt(i / 16.0));
                            Surface.Project(p, out double u, out double v);
                            error = Math.Max(error, p.DistanceTo(Surface.PointAt(u, v)));
                        }
                    }
                return error;
            }
        }
    }
}
