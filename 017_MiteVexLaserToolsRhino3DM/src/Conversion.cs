/*
 * Converts a Rhino boundary representation into an Eyeshot Brep in three ordered passes: vertex
 * locations, then every Rhino edge as a NURBS curve tied to vertex indices, then every face as a
 * NURBS surface with its trim loops. Faces run last because their loops refer to edges and
 * vertices by array index. A loop trim that has no model edge gets a new edge built from its
 * parameter-space curve. That new edge is appended to the shared edge array, and any unmatched end
 * point is appended to the shared vertex array, both passed by ref. The grown arrays then go to
 * the Eyeshot Brep constructor.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Rhino;
using Rhino.Geometry;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using Brep = devDept.Eyeshot.Entities.Brep;

namespace MiteVex.LaserTools.Rhino3DM
{
    public class Conversion
    {
        /// <summary>
        /// Distance used both to match a new edge's end points to existing vertices and as the
        /// tolerance passed to the Eyeshot Brep constructor.
        /// </summary>
        public static readonly double Vertex_Matching_Precision = 0.001;

        public static devDept.Eyeshot.Entities.Brep ToEyeshotBrep(Rhino.Geometry.Brep br)
        {
            Brep.Edge[] edges = null;
            Brep.Face[] faces = null;
            Brep.Vertex[] verts = null;
            devDept.Eyeshot.Entities.Brep brp = null;
            try
            {
                // The arrays start at Rhino's counts, but the face pass may replace verts and
                // edges with longer copies when loops add edges.
                edges = new Brep.Edge[br.Edges.Count];
                faces = new Brep.Face[br.Faces.Count];
                verts = new Brep.Vertex[br.Vertices.Count];
                Int32 count = 0;
                // The foreach variable is not read; count supplies the index, and the finally
                // block advances it even when a vertex throws.
                foreach (Rhino.Geometry.BrepVertex face in br.Vertices)
                {
                    try
                    {
                        var loc = ((Rhino.Geometry.Point)br.Vertices[count]).Location;
                        verts[count] = new Brep.Vertex(loc.X, loc.Y, loc.Z);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Could not convert vertex.", ex);
                    }
                    finally 
                    {
                        count++;
                    }
                }
                // Edges are built after all vertices because each edge looks up its end vertices
                // in verts by Rhino index.
                count = 0;
                foreach (BrepEdge edge in br.Edges)
                {
                    try
                    {
                        edges[count] = Conversion.ToEyeshotEdge(edge, verts);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Could not convert edge.", ex);
                    }
                    finally
                    {
                        count++;
                    }
                }
                // Each face call may replace verts and edges through ref, so the final arrays can
                // be longer than Rhino's counts.
                count = 0;
                foreach (Rhino.Geometry.BrepFace face in br.Faces) 
                {
                    try
                    {
                        faces[count] = Conversion.ToEyeshotFace(face, ref verts, ref edges);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Could not convert face.", ex);
                    }
                    finally 
                    {
                        count++;
                    }
                }
                // Brep.Vertex converts to Point3D here through array covariance, so no copy is
                // made.
                Point3D[] bverts = verts;
                brp = new Brep(bverts, edges, faces, null, Vertex_Matching_Precision);
                // Colour is left to the entity as a whole; the reader later sets either Color or
                // MaterialName on the whole Brep.
                brp.ColorMethod = colorMethodType.byLayer;
                foreach (Brep.Face face in brp.Faces) 
                {
                    face.Color = null;
                }
                return brp;
            }
            catch (Exception ex) 
            {
                throw new Exception("Could not convert to Eyeshot BREP.", ex);
            }
        }

        /// <summary>
        /// Method to convert from Rhino BrepEdge to devDept Brep.Edge
        /// </summary>
        public static Brep.Edge ToEyeshotEdge(Rhino.Geometry.BrepEdge edge, Brep.Vertex[] verts) 
        {
            // Rhino omits the two outer knots of a clamped NURBS, so the first and last knots are
            // repeated below. For example, a degree 3 curve with 4 control points has 6 Rhino
            // knots {0,0,0,1,1,1} and 8 after padding.
            Rhino.Geometry.NurbsCurve nurbsc = edge.ToNurbsCurve();
            List<double> knots = nurbsc.Knots.ToList();
            Point4D[] points = new Point4D[nurbsc.Points.Count];
            try
            {
                for (int i = 0; i < nurbsc.Points.Count; i++)
                {
                    points[i] = new Point4D(nurbsc.Points[i].X, nurbsc.Points[i].Y, nurbsc.Points[i].Z, nurbsc.Points[i].Weight);
                }
                knots.Insert(0, knots.First());
                knots.Add(knots.Last());
                devDept.Eyeshot.Entities.Curve c = new devDept.Eyeshot.Entities.Curve(nurbsc.Degree, knots.ToArray(), points, true);
                c.EdgeIndex = edge.EdgeIndex;
                // The vertex found at each end index must lie within 0.01 of Rhino's own vertex
                // location, a looser limit than Vertex_Matching_Precision; otherwise the edge is
                // rejected.
                Brep.Vertex endvert = null; // set to null at beginning of each convert edge method
                var start = verts[edge.StartVertex.VertexIndex];
                endvert = verts[edge.EndVertex.VertexIndex];
                if (start.DistanceTo(new Point3D(edge.StartVertex.Location.X, edge.StartVertex.Location.Y, edge.StartVertex.Location.Z)) > 0.01
                    || endvert.DistanceTo(new Point3D(edge.EndVertex.Location.X, edge.EndVertex.Location.Y, edge.EndVertex.Location.Z)) > 0.01)
                {
                    throw new Exception("Vertices do not match!!!");
                }
                // The edge keeps Rhino's vertex indices, which stay valid because the vertex array
                // was filled in Rhino's vertex order.
                return new Brep.Edge(c, edge.StartVertex.VertexIndex, edge.EndVertex.VertexIndex);
            }
            catch (Exception ex) 
            {
                throw new Exception("Could not convert trimming curve.", ex);
            }
        }

        /// <summary>
        /// Builds an edge from a model-space curve that has no Rhino edge, and finds or creates its
        /// end vertices. edges is only read for its length, which becomes the curve's EdgeIndex.
        /// That length is the slot the caller appends the edge to. verts is replaced with a longer
        /// array only when an end point has no match.
        /// </summary>
        public static Brep.Edge ToEyeshotEdge(Rhino.Geometry.NurbsCurve nurbsc, ref Brep.Vertex[] verts, Brep.Edge[] edges)
        {
            var addVerts = false;
            List<double> knots = nurbsc.Knots.ToList();
            Point4D[] points = new Point4D[nurbsc.Points.Count];
            List<Brep.Vertex> listVerts = null;
            try
            {
                for (int i = 0; i < nurbsc.Points.Count; i++)
                {
                    points[i] = new Point4D(nurbsc.Points[i].X, nurbsc.Points[i].Y, nurbsc.Points[i].Z, nurbsc.Points[i].Weight);
                }
                knots.Insert(0, knots.First());
                knots.Add(knots.Last());
                devDept.Eyeshot.Entities.Curve c = new devDept.Eyeshot.Entities.Curve(nurbsc.Degree, knots.ToArray(), points, true);
                c.EdgeIndex = edges.Length;
                Brep.Vertex endvert = null;
                Brep.Vertex startvert = new Brep.Vertex(nurbsc.PointAtStart.X, nurbsc.PointAtStart.Y, nurbsc.PointAtStart.Z);
                endvert = new Brep.Vertex(nurbsc.PointAtEnd.X, nurbsc.PointAtEnd.Y, nurbsc.PointAtEnd.Z);
                // The first vertex closer than 0.001 wins; a start at (1,0,0) matches a vertex at
                // (1.0005,0,0) but not one at (1.002,0,0).
                Brep.Vertex startVertMatch = verts.FirstOrDefault(vert => vert.DistanceTo(startvert) < Vertex_Matching_Precision);
                Brep.Vertex endVertMatch = verts.FirstOrDefault(vert => vert.DistanceTo(endvert) < Vertex_Matching_Precision);
                Int32 startVertIndex = 0;
                Int32 endVertIndex = 0;
                if (startVertMatch != null)
                {
                    // this start is already matching an existing vert
                    startvert = startVertMatch;
                    startVertIndex = verts.ToList().IndexOf(startVertMatch);
                }
                else
                {
                    addVerts = true;
                    listVerts = verts.ToList();
                    // The new vertex goes to the end, so with 10 existing vertices an unmatched
                    // start gets index 10. If the end is unmatched too, it gets index 11.
                    startVertIndex = listVerts.Count; // set to last index before adding to list below
                    listVerts.Add(startvert);
                }
                if (endVertMatch != null)
                {
                    endvert = endVertMatch;
                    endVertIndex = verts.ToList().IndexOf(endVertMatch);
                }
                else
                {
                    addVerts = true;
                    if (listVerts == null)
                    {
                        listVerts = verts.ToList();
                    }
                    endVertIndex = listVerts.Count; // set to last index before adding to list below
                    listVerts.Add(endvert);
                }
                if (addVerts)
                {
                    // Assigning through ref lets later trims and the final Brep see the added
                    // vertices.
                    verts = listVerts.ToArray();
                }
                return new Brep.Edge(c, startVertIndex, endVertIndex);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not convert trimming curve.", ex);
            }
        }

        /// <summary>
        /// Method to convert from Rhino BrepFace to devDept Brep.Face
        /// </summary>
        public static Brep.Face ToEyeshotFace(Rhino.Geometry.BrepFace face, ref Brep.Vertex[] verts, ref Brep.Edge[] edges) 
        {
            // Surface knots are padded at both ends in u and v the same way as curve knots.
            NurbsSurface nurbss = face.ToNurbsSurface();
            List<double> uknots = nurbss.KnotsU.ToList();
            List<double> vknots = nurbss.KnotsV.ToList();
            uknots.Insert(0, uknots[0]);
            uknots.Add(uknots[uknots.Count - 1]);
            vknots.Insert(0, vknots[0]);
            vknots.Add(vknots[vknots.Count - 1]);
            Point4D[,] points = new Point4D[nurbss.Points.CountU, nurbss.Points.CountV];
            for (int u = 0; u < nurbss.Points.CountU; u++)
            { 
                for (int v = 0; v < nurbss.Points.CountV; v++)
                {
                    var p = nurbss.Points.GetControlPoint(u, v);
                    points[u, v] = new Point4D(p.X, p.Y, p.Z, p.Weight);
                }
            }
            // Degree(0) and Degree(1) give the u and v degrees, matching the [u, v] layout of the
            // control point grid built above.
            Int32 udegree = nurbss.Degree(0);
            Int32 vdegree = nurbss.Degree(1);
            NurbsSurf nurbs = new NurbsSurf(udegree, uknots.ToArray(), vdegree, vknots.ToArray(), points, 0);
            List<BrepLoop> bLoops = new List<BrepLoop>();
            bLoops.AddRange(face.Loops);
            List<BrepLoop> trimloops = new List<BrepLoop>();
            List<Brep.Loop> loops = new List<Brep.Loop>();
            // Loops are converted in Rhino's order. Each call may append edges and vertices that
            // later loops and faces then reuse.
            foreach (BrepLoop loop in bLoops) 
            {
                if (!trimloops.Contains(loop))
                {
                    loops.Add(ToEyeshotLoop(loop, ref verts, ref edges));
                }
            }
            // The orientation flag is the negation of Rhino's OrientationIsReversed.
            Brep.Face bf = new Brep.Face(nurbs, loops.ToArray(), !face.OrientationIsReversed);
            return bf;
        }

        /// <summary>
        /// Maps the control points of a parameter-space trim curve onto the face surface.
        /// </summary>
        private static Rhino.Geometry.NurbsCurve ToModelSpace(Rhino.Geometry.NurbsCurve c2d, Rhino.Geometry.BrepFace face)
        {
            // The curve is changed in place and the same instance returned. Each control point's X
            // and Y are read as surface parameters (u, v) and replaced by face.PointAt(u, v);
            // weights are kept.
            for (int i = 0; i < c2d.Points.Count; i++)
            {
                var cp = c2d.Points[i];
                c2d.Points.SetPoint(i, face.PointAt(cp.Location.X, cp.Location.Y), cp.Weight);
            }
            return c2d;
        }

        /// <summary>
        /// Turns each trim into an oriented edge index. Trims with a model edge reuse Rhino's edge
        /// index. Trims without one get an edge built from the trim curve and appended to edges.
        /// </summary>
        public static Brep.Loop ToEyeshotLoop(BrepLoop l, ref Brep.Vertex[] verts, ref Brep.Edge[] edges)
        {
            List<Brep.OrientedEdge> loopEdges = new List<Brep.OrientedEdge>();
            try
            {
                foreach (Rhino.Geometry.BrepTrim trim in l.Trims)
                {
                    var valIndex = -1;
                    Brep.Edge edge = null;
                    if (trim.Edge == null)
                    {
                        // The edge is built before edges is reassigned, so its EdgeIndex equals
                        // the old length, which also becomes valIndex below.
                        edge = ToEyeshotEdge(ToModelSpace(trim.TrimCurve.ToNurbsCurve(), trim.Face), ref verts, edges);
                        Log.Debug("The singular edge length is: {0}", edge.Curve.Length());
                        valIndex = edges.Length;
                        List<Brep.Edge> edgesList = edges.ToList();
                        edgesList.Add(edge);
                        edges = edgesList.ToArray();
                    }
                    else
                    {
                        valIndex = trim.Edge.EdgeIndex;
                    }
                    // The trim's direction flag is inverted: a reversed trim uses its edge against
                    // the edge's own direction.
                    Brep.OrientedEdge oe = new Brep.OrientedEdge(valIndex, !trim.IsReversed());
                    loopEdges.Add(oe);
                }
            Log.Debug("\r\nloop type: \"{0}\"", l.LoopType.ToString());

            Brep.Loop ret = null;
                // Every loop type builds the same loop from the oriented edges; an unlisted type
                // would leave ret null.
                switch (l.LoopType)
                {
                    case BrepLoopType.Unknown:
                        ret = new Brep.Loop(loopEdges.ToArray());
                        break;
                    case BrepLoopType.Outer:
                        ret = new Brep.Loop(loopEdges.ToArray());
                        break;
                    case BrepLoopType.Inner:
                        ret = new Brep.Loop(loopEdges.ToArray());
                        break;
                    case BrepLoopType.Slit:
                        ret = new Brep.Loop(loopEdges.ToArray());
                        break;
                    case BrepLoopType.CurveOnSurface:
                        ret = new Brep.Loop(loopEdges.ToArray());
                        break;
                    case BrepLoopType.PointOnSurface:
                        ret = new Brep.Loop(loopEdges.ToArray());
                        break;
                }
                return ret;
            }
            catch (Exception ex) 
            {
                throw new Exception("Could not build eyeshot loop from Rhino loop.", ex);
            }
        }
    }

}
