// Stand-in for devDept Eyeshot's Region (shapes and solids): circles, ordering its contours, extruded meshes, straight extrusions
// into closed Breps; drafted extrusions, revolutions and sweeps into solids are handed on to OpenCascade (see Brep.Kernel.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Region
    {
        /// <summary>A region of the contours on the plane (its Plane); with sortAndOrient the contours are ordered and turned as SortAndOrient does.</summary>
        public Region(IList<ICurve> contours, Plane plane, bool sortAndOrient) : this((IEnumerable<ICurve>)contours)
        {
            m_Plane = (Plane)plane?.Clone();
            if (sortAndOrient) SortAndOrient();
        }

        /// <summary>A disc of the radius about the origin in the XY plane.</summary>
        public static Region CreateCircle(double radius) => new Region(new Circle(Plane.XY, new Point3D(), radius));
        /// <summary>A disc of the radius about (x, y) in the XY plane.</summary>
        public static Region CreateCircle(double x, double y, double radius) => new Region(new Circle(Plane.XY, new Point3D(x, y, 0), radius));

        /// <summary>Puts the contour enclosing the largest area first and turns the outer contour counter-clockwise about its plane's normal, the others clockwise.</summary>
        public void SortAndOrient()
        {
            if (ContourList.Count == 0) return;
            SortAndOrient(Plane.AxisZ);
        }

        /// <summary>As SortAndOrient(), counter-clockwise taken about the given normal.</summary>
        void SortAndOrient(Vector3D normal)
        {
            double Area(ICurve c)
            {
                var pts = c.ComputeTessellation(0.01);
                var n = new Vector3D();
                for (int i = 0; i < pts.Length; i++)
                {
                    Point3D p = pts[i], q = pts[(i + 1) % pts.Length];
                    n = n + Vector3D.Cross(p.AsVector, q.AsVector);
                }
                return Vector3D.Dot(n, normal) / 2;
            }
            var ordered = ContourList.OrderByDescending(c => Math.Abs(Area(c))).ToList();
            for (int i = 0; i < ordered.Count; i++)
            {
                double a = Area(ordered[i]);
                if ((i == 0 && a < 0) || (i > 0 && a > 0)) ordered[i].Reverse();
            }
            ContourList = ordered;
        }

        /// <summary>The closed solid mesh swept by the region moved by the amount along its plane's normal.</summary>
        public Mesh ExtrudeAsMesh(double amount, double chordalError, Mesh.natureType nature) => ExtrudeAsMesh(Plane.AxisZ * amount, chordalError, nature);

        /// <summary>The closed solid mesh swept by the region moved by the vector (holes are walled, the caps follow the outer contour).</summary>
        public Mesh ExtrudeAsMesh(Vector3D amount, double chordalError, Mesh.natureType nature)
        {
            var loops = ContourList.Select(c =>
            {
                var pts = c.ComputeTessellation(chordalError > 0 ? chordalError : 0.01).ToList();
                if (pts.Count > 1 && pts[0].DistanceTo(pts[pts.Count - 1]) < 1e-9) pts.RemoveAt(pts.Count - 1);
                return pts.ToArray();
            }).ToList();
            return Mesh.Extrude(loops, amount, nature);
        }

        const string KernelMessage = "This operation on regions needs a modelling kernel this stand-in does not have.";

        /// <summary>A planar surface on the region's plane, bounded by its contours.</summary>
        public PlanarSurface ConvertToSurface() => new PlanarSurface(Plane) { Loops3D = ContourList.Select(c => (ICurve)((ICloneable)c).Clone()).ToArray() };

        /// <summary>The region's face extruded by the vector (OpenCascade's BRepPrimAPI_MakePrism), its side faces tapered by the angle
        /// (radians) about the region's plane along the vector (BRepOffsetAPI_DraftAngle).</summary>
        Brep DraftedExtrusion(Vector3D amount, double draftAngle)
        {
            var prism = new OCC.BRepPrimAPI.BRepPrimAPI_MakePrism(Brep.PlanarFace(Plane, ContourList), new OCC.gp.gp_Vec(amount.X, amount.Y, amount.Z)).Shape();
            var direction = new Vector3D(amount);
            direction.Normalize();
            var draft = new OCC.BRepOffsetAPI.BRepOffsetAPI_DraftAngle(prism);
            var neutral = new OCC.gp.gp_Pln(Brep.Pnt(Plane.Origin), Brep.Dir(direction));
            for (var x = new OCC.TopExp.TopExp_Explorer(prism, OCC.TopAbs.TopAbs_ShapeEnum.TopAbs_FACE); x.More(); x.Next())
            {
                var face = OCC.TopoDS.TopoDS.ToFace(x.Current());
                var surface = new OCC.BRepAdaptor.BRepAdaptor_Surface(face);
                // The caps (planes square to the vector) keep their place; the walls are tapered.
                if (surface.GetSurfaceType() == OCC.GeomAbs.GeomAbs_SurfaceType.GeomAbs_Plane)
                {
                    var a = surface.Plane().Position();
                    var n = Vector3D.Cross(new Vector3D(a.XDirection().X(), a.XDirection().Y(), a.XDirection().Z()), new Vector3D(a.YDirection().X(), a.YDirection().Y(), a.YDirection().Z()));
                    if (Math.Abs(Vector3D.Dot(n, direction)) > 1 - 1e-9) continue;
                }
                draft.Add(face, Brep.Dir(direction), draftAngle, neutral);
                if (!draft.AddDone()) throw Brep.KernelFailure("taper the extrusion's walls");
            }
            return Brep.SingleBody(draft, "taper the extrusion's walls");
        }

        /// <summary>As the one-body form, as an array.</summary>
        public Brep[] SweepAsBrep(ICurve rail, double tolerance, bool mergeSegments, sweepMethodType method) => new[] { SweepAsBrep(rail, tolerance, method) };

        /// <summary>The solid the region sweeps along the rail (OpenCascade's BRepOffsetAPI_MakePipeShell of each contour, capped; the
        /// holes' sweeps cut out of the outer one's); the method and tolerance are left to the kernel.</summary>
        public Brep SweepAsBrep(ICurve rail, double tolerance, sweepMethodType method)
        {
            var spine = Brep.OccWire(rail);
            var solids = ContourList.Select(c =>
            {
                var pipe = new OCC.BRepOffsetAPI.BRepOffsetAPI_MakePipeShell(spine);
                pipe.Add(Brep.OccWire(c));
                pipe.Build();
                if (!pipe.IsDone() || !pipe.MakeSolid()) throw Brep.KernelFailure("sweep the region along the rail");
                return pipe.Shape();
            }).ToList();
            var body = solids[0];
            foreach (var hole in solids.Skip(1)) body = new OCC.BRepAlgoAPI.BRepAlgoAPI_Cut(body, hole).Shape();
            return Brep.FromShape(body).FirstOrDefault() ?? throw Brep.KernelFailure("sweep the region along the rail");
        }

        /// <summary>As the vector form, moved by the amount along the region's plane normal.</summary>
        public Brep ExtrudeAsBrep(double amount, double draftAngle, double tolerance) => ExtrudeAsBrep(Plane.AxisZ * amount, draftAngle, tolerance);
        /// <summary>Straight walls (no draft), moved by the amount along the plane normal.</summary>
        public Brep ExtrudeAsBrep(double amount) => ExtrudeAsBrep(amount, 0, 0);

        /// <summary>
        /// The closed body the region sweeps when moved by the vector: the region as one cap, its moved copy as the other, and a side
        /// face for each piece of each contour (planar on lines, cylindrical on arcs and circles square to the vector, else the piece's
        /// extruded surface); holes become inner walls. Each face's loops run counter-clockwise seen from outside. A draft angle
        /// (tapered walls) needs a modelling kernel the stand-in does not have.
        /// </summary>
        public Brep ExtrudeAsBrep(Vector3D amount, double draftAngle, double tolerance)
        {
            if (Math.Abs(draftAngle) > 1e-12) return DraftedExtrusion(amount, draftAngle);
            var n = Plane.AxisZ;
            if (Vector3D.Dot(n, amount) < 0) n = -n;
            // The outer contour counter-clockwise about the side the body grows to, holes clockwise: the side faces then face out.
            var region = (Region)Clone();
            region.SortAndOrient(n);
            var move = new Translation(amount);
            var vertices = new List<Point3D>();
            var edges = new List<Brep.Edge>();
            var faces = new List<Brep.Face>();
            var bottomLoops = new List<Brep.Loop>();
            var topLoops = new List<Brep.Loop>();
            foreach (var contour in region.ContourList)
            {
                AddWalls(Pieces(contour).Where(c => !c.IsPoint).ToList(), true, amount, vertices, edges, faces, out int bottom, out int k);
                bottomLoops.Add(new Brep.Loop(Enumerable.Range(0, k).Reverse().Select(i => new Brep.OrientedEdge(bottom + i, false)).ToArray()));
                topLoops.Add(new Brep.Loop(Enumerable.Range(0, k).Select(i => new Brep.OrientedEdge(bottom + k + i, true)).ToArray()));
            }
            var origin = region.ContourList[0].StartPoint;
            var bottomPlane = new Plane(origin, -n);
            var topPlane = new Plane(move * origin, n);
            faces.Add(new Brep.Face(new PlanarSurf(new Plane(bottomPlane.Origin, bottomPlane.AxisX, bottomPlane.AxisY)), bottomLoops.ToArray(), true));
            faces.Add(new Brep.Face(new PlanarSurf(new Plane(topPlane.Origin, topPlane.AxisX, topPlane.AxisY)), topLoops.ToArray(), true));
            var brep = new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray());
            brep.Rebuild(tolerance, true);
            return brep;
        }

        /// <summary>
        /// Adds the walls the pieces (joined end to start; closed: the last ends where the first starts) sweep when moved by the
        /// vector: their vertices, below and moved; edges: the k pieces from <paramref name="bottom"/>, then their moved copies, then
        /// the lines joining each vertex to its moved one; a face per piece, facing along the piece's direction crossed with the vector.
        /// </summary>
        internal static void AddWalls(List<ICurve> pieces, bool closed, Vector3D amount, List<Point3D> vertices, List<Brep.Edge> edges, List<Brep.Face> faces, out int bottom, out int k)
        {
            var move = new Translation(amount);
            k = pieces.Count;
            int n = closed ? k : k + 1, v0 = vertices.Count, top = edges.Count + k, side = top + k;
            bottom = edges.Count;
            var corners = pieces.Select(c => c.StartPoint).ToList();
            if (!closed) corners.Add(pieces[k - 1].EndPoint);
            vertices.AddRange(corners.Select(p => (Point3D)new Brep.Vertex(p)));
            vertices.AddRange(corners.Select(p => (Point3D)new Brep.Vertex(move * p)));
            for (int i = 0; i < k; i++)
                edges.Add(new Brep.Edge((ICurve)((ICloneable)pieces[i]).Clone(), v0 + i, v0 + (i + 1) % n));
            for (int i = 0; i < k; i++)
            {
                var c = (ICurve)((ICloneable)pieces[i]).Clone();
                c.TransformBy(move);
                edges.Add(new Brep.Edge(c, v0 + n + i, v0 + n + (i + 1) % n));
            }
            for (int i = 0; i < n; i++)
                edges.Add(new Brep.Edge(new Line(new Point3D(vertices[v0 + i]), new Point3D(vertices[v0 + n + i])), v0 + i, v0 + n + i));
            for (int i = 0; i < k; i++)
            {
                var surf = SideSurface(pieces[i], amount);
                double mid = pieces[i].Domain.Mid;
                surf.Project(pieces[i].PointAt(mid) + amount * 0.5, out double u, out double v);
                bool sense = Vector3D.Dot(surf.Normal(u, v), Vector3D.Cross(pieces[i].TangentAt(mid), amount)) > 0;
                var loop = new Brep.Loop(new[] { new Brep.OrientedEdge(bottom + i, true), new Brep.OrientedEdge(side + (i + 1) % n, true),
                    new Brep.OrientedEdge(top + i, false), new Brep.OrientedEdge(side + i, false) });
                faces.Add(new Brep.Face(surf, loop, sense));
            }
        }

        /// <summary>As the vector form along the region's plane normal, from amount.Min to amount.Max off the region.</summary>
        public Brep ExtrudeAsBrep(Interval amount, double draftAngle, double tolerance)
        {
            var brep = ExtrudeAsBrep(Plane.AxisZ * amount.Length, draftAngle, tolerance);
            brep.TransformBy(new Translation(Plane.AxisZ * amount.Min));
            return brep;
        }

        /// <summary>The pieces a contour is walked in: the parts of a composite curve, the segments of a polyline, else the curve.</summary>
        internal static IEnumerable<ICurve> Pieces(ICurve contour)
        {
            switch (contour)
            {
                case CompositeCurve cc:
                    return cc.CurveList.SelectMany(Pieces);
                case LinearPath lp:
                    return Enumerable.Range(0, lp.Vertices.Length - 1).Select(i => (ICurve)new Line(new Point3D(lp.Vertices[i]), new Point3D(lp.Vertices[i + 1])));
                default:
                    return new[] { contour };
            }
        }

        /// <summary>The surface the piece sweeps when moved by the vector.</summary>
        static AnalyticSurf SideSurface(ICurve piece, Vector3D amount)
        {
            if (piece is Line line)
            {
                var along = line.EndPoint - line.StartPoint;
                var normal = Vector3D.Cross(along, amount);
                return new PlanarSurf(new Plane(new Point3D(line.StartPoint), along, Vector3D.Cross(normal, along)));
            }
            if (piece is Circle circle && Vector3D.Cross(circle.Plane.AxisZ, amount).Length <= 1e-9 * amount.Length)
                return new CylindricalSurf(new Plane(new Point3D(circle.Center), circle.Plane.AxisX, circle.Plane.AxisY), circle.Radius);
            return new ExtrudedSurf((ICurve)((ICloneable)piece).Clone(), new Vector3D(amount));
        }

        /// <summary>A curve moved along a vector: u the curve's parameter, v from 0 (the curve) to 1 (moved by the whole vector).</summary>
        [Serializable]
        internal sealed class ExtrudedSurf : AnalyticSurf
        {
            ICurve curve;
            Vector3D direction;

            public ExtrudedSurf(ICurve curve, Vector3D direction)
            {
                this.curve = curve;
                this.direction = direction;
            }

            public override Point3D PointAt(double u, double v) => curve.PointAt(u) + direction * v;

            /// <summary>The curve and the vector it is extruded by (Surface.ToOccShape makes them a prism).</summary>
            internal ICurve Curve => curve;
            internal Vector3D Direction => direction;

            public override Interval SearchDomainU => curve.Domain;

            public override void TransformBy(Transformation t)
            {
                curve.TransformBy(t);
                direction = t * direction;
            }

            public override object Clone() => new ExtrudedSurf((ICurve)((ICloneable)curve).Clone(), new Vector3D(direction)) { TranslationID = TranslationID };
        }

        /// <summary>The solid the region sweeps turning about the axis from startAngle to endAngle (radians), with OpenCascade's BRepPrimAPI_MakeRevol.</summary>
        public Brep RevolveAsBrep(double startAngle, double endAngle, Point3D axisStart, Point3D axisEnd, double tolerance) =>
            RevolveAsBrep(startAngle, endAngle - startAngle, axisEnd - axisStart, axisStart, tolerance);

        /// <summary>The solid the region sweeps turning about the axis through the centre from startAngle by deltaAngle (radians), with
        /// OpenCascade's BRepPrimAPI_MakeRevol; the tolerance is left to the kernel.</summary>
        public Brep RevolveAsBrep(double startAngle, double deltaAngle, Vector3D axis, Point3D center, double tolerance)
        {
            var region = (Region)Clone();
            region.TransformBy(new Rotation(startAngle, axis, center));
            var face = Brep.PlanarFace(region.Plane, region.ContourList);
            return Brep.SingleBody(new OCC.BRepPrimAPI.BRepPrimAPI_MakeRevol(face, new OCC.gp.gp_Ax1(Brep.Pnt(center), Brep.Dir(axis)), deltaAngle), "revolve the region");
        }
    }
}
