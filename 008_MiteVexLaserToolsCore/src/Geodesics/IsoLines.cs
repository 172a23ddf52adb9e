/*
 * Extract traces the level lines of a per-vertex field in two passes. It first collects one
 * segment per crossed triangle, keyed by the two edges it crosses. It then walks from each unused
 * segment through shared edge keys to build open or closed polylines. Crossings are stored as edge
 * and fraction rather than as positions, so Point, Points and Value can interpolate vertex
 * positions or any other per-vertex field at the same places.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Level lines of a per-vertex scalar field on a triangle mesh (marching triangles): every
    /// triangle the level crosses gives one segment between the crossings of its two edges; the
    /// segments are chained through their shared edges. Triangles with an unreached (infinite)
    /// corner are left out.
    /// </summary>
    internal class IsoLine
    {
        /// <summary>Crossed edges (corner indices, low first) and the fraction from the low corner.</summary>
        public readonly List<(int, int, double)> Crossings = new List<(int, int, double)>();
        /// <summary>Triangle of each segment (Crossings.Count - 1 of them).</summary>
        public readonly List<int> Triangles = new List<int>();
        /// <summary>
        /// True when the chain returned to its starting edge; the first and last crossings are then
        /// the same edge.
        /// </summary>
        public bool Closed;

        public Point3D Point(Point3D[] vertices, int i)
        {
            var c = Crossings[i];
            Point3D a = vertices[c.Item1], b = vertices[c.Item2];
            // Linear interpolation from the low-index corner: a fraction of 0.25 lies a quarter of
            // the way along the edge.
            return new Point3D(a.X + (b.X - a.X) * c.Item3, a.Y + (b.Y - a.Y) * c.Item3, a.Z + (b.Z - a.Z) * c.Item3);
        }

        /// <summary>Another per-vertex field read at crossing i (linear along its edge).</summary>
        public double Value(double[] field, int i)
        {
            var c = Crossings[i];
            return field[c.Item1] + (field[c.Item2] - field[c.Item1]) * c.Item3;
        }

        public Point3D[] Points(Point3D[] vertices)
        {
            var pts = new Point3D[Crossings.Count];
            for (int i = 0; i < pts.Length; i++)
                pts[i] = Point(vertices, i);
            return pts;
        }

        public static List<IsoLine> Extract(Mesh mesh, double[] field, double level)
        {
            var lines = new List<IsoLine>();
            IndexTriangle[] triangles = mesh.Triangles;
            // segKeys and segTri hold each segment's two edge keys and its triangle. crossing
            // holds one fraction per edge, and atKey lists the segments touching each edge.
            var segKeys = new List<((int, int), (int, int))>();
            var segTri = new List<int>();
            var crossing = new Dictionary<(int, int), double>();
            var atKey = new Dictionary<(int, int), List<int>>();
            for (int t = 0; t < triangles.Length; t++)
            {
                IndexTriangle tri = triangles[t];
                double f0 = field[tri.V1], f1 = field[tri.V2], f2 = field[tri.V3];
                // Triangles touching an unreached or undefined value produce no segment.
                if (double.IsInfinity(f0) || double.IsInfinity(f1) || double.IsInfinity(f2) || double.IsNaN(f0) || double.IsNaN(f1) || double.IsNaN(f2))
                    continue;
                // A corner exactly at the level counts as above it, so no crossing sits on a vertex twice.
                bool a0 = f0 >= level, a1 = f1 >= level, a2 = f2 >= level;
                if (a0 == a1 && a1 == a2)
                    continue;
                var keys = new List<(int, int)>(2);
                for (int k = 0; k < 3; k++)
                {
                    // Edges are taken in the order V1-V2, V2-V3, V3-V1; an edge is crossed when
                    // its ends fall on different sides of the level.
                    int i = tri[k], j = tri[(k + 1) % 3];
                    if ((field[i] >= level) == (field[j] >= level))
                        continue;
                    var key = i < j ? (i, j) : (j, i);
                    // An edge shared by two triangles is computed once, so both segments end at
                    // the same crossing and can be chained.
                    if (!crossing.ContainsKey(key))
                    {
                        double fl = field[key.Item1], fh = field[key.Item2];
                        // The ends lie on opposite sides, so fh - fl is never zero; fl = 1 and fh
                        // = 3 at level 2 give 0.5.
                        crossing[key] = Math.Max(0.0, Math.Min(1.0, (level - fl) / (fh - fl)));
                    }

                    keys.Add(key);
                }

                if (keys.Count != 2)
                    continue;
                int s = segKeys.Count;
                segKeys.Add((keys[0], keys[1]));
                segTri.Add(t);
                foreach (var key in keys)
                {
                    List<int> list;
                    if (!atKey.TryGetValue(key, out list))
                    {
                        list = new List<int>(2);
                        atKey[key] = list;
                    }

                    // An edge lists one segment for each triangle that crosses the level through
                    // it.
                    list.Add(s);
                }
            }

            // used marks segments already placed in a line, so each segment goes into exactly one
            // line.
            var used = new bool[segKeys.Count];
            for (int s = 0; s < segKeys.Count; s++)
            {
                if (used[s])
                    continue;
                used[s] = true;
                var keys = new LinkedList<(int, int)>();
                var tris = new LinkedList<int>();
                keys.AddLast(segKeys[s].Item1);
                keys.AddLast(segKeys[s].Item2);
                tris.AddLast(segTri[s]);
                // Forward from the second crossing, then backward from the first.
                for (int dir = 0; dir < 2; dir++)
                {
                    while (true)
                    {
                        var end = dir == 0 ? keys.Last.Value : keys.First.Value;
                        int nextSeg = -1;
                        // The chain continues with the first unused segment that shares the
                        // current end edge; if there is none, this end is open.
                        foreach (int o in atKey[end])
                        {
                            if (!used[o])
                            {
                                nextSeg = o;
                                break;
                            }
                        }

                        if (nextSeg < 0)
                            break;
                        used[nextSeg] = true;
                        // The segment's far crossing becomes the new end of the chain.
                        var other = segKeys[nextSeg].Item1.Equals(end) ? segKeys[nextSeg].Item2 : segKeys[nextSeg].Item1;
                        if (dir == 0)
                        {
                            keys.AddLast(other);
                            tris.AddLast(segTri[nextSeg]);
                        }
                        else
                        {
                            keys.AddFirst(other);
                            tris.AddFirst(segTri[nextSeg]);
                        }

                        // Reaching the starting edge again closes the loop.
                        if (keys.First.Value.Equals(keys.Last.Value))
                            break;
                    }

                    // A closed loop needs no backward pass.
                    if (keys.First.Value.Equals(keys.Last.Value))
                        break;
                }

                // A single segment has only two keys, so it is never marked closed.
                var line = new IsoLine { Closed = keys.Count > 2 && keys.First.Value.Equals(keys.Last.Value) };
                foreach (var key in keys)
                    line.Crossings.Add((key.Item1, key.Item2, crossing[key]));
                line.Triangles.AddRange(tris);
                lines.Add(line);
            }

            return lines;
        }
    }
}
