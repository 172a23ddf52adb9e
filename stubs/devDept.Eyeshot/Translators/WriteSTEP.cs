// Stand-in for devDept Eyeshot's WriteSTEP: a work unit that exports the workspace's bodies (Breps, also inside block references) to an
// AP214 STEP file; faces on planes and cylinders, edges on lines, circles, arcs, polylines and NURBS curves; other entities are left out.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class WriteSTEP : WriteFileAsync
    {
        public WriteParamsWithUnits Params { get; }
        public string FileName { get; }

        private readonly StringBuilder m_Data = new StringBuilder();
        private int m_Next = 1;

        public WriteSTEP(WriteParamsWithUnits writeParams, string fileName)
        {
            Params = writeParams;
            FileName = fileName;
        }

        public void DoWork() => DoWork(null, null);

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            m_Data.Clear();
            m_Next = 1;
            var bodies = new List<(Brep, Transformation)>();
            Collect(Params.Workspace != null ? Params.Workspace.Entities : Params.Entities, Params.Workspace != null ? Params.Workspace.Blocks : Params.Blocks, null, bodies);
            // Lengths are written in the file's unit (millimetres unless the parameters say metres or inches).
            string unit = Params.Units == linearUnitsType.Meters ? "(LENGTH_UNIT() NAMED_UNIT(*) SI_UNIT($,.METRE.))"
                : Params.Units == linearUnitsType.Inches ? null : "(LENGTH_UNIT() NAMED_UNIT(*) SI_UNIT(.MILLI.,.METRE.))";
            int length;
            if (unit == null)
            {
                int mm = Add("(LENGTH_UNIT() NAMED_UNIT(*) SI_UNIT(.MILLI.,.METRE.))");
                int factor = Add("LENGTH_MEASURE_WITH_UNIT(LENGTH_MEASURE(25.4),#" + mm + ")");
                int dims = Add("DIMENSIONAL_EXPONENTS(1.,0.,0.,0.,0.,0.,0.)");
                length = Add("(CONVERSION_BASED_UNIT('INCH',#" + factor + ") LENGTH_UNIT() NAMED_UNIT(#" + dims + "))");
            }
            else
                length = Add(unit);
            int angle = Add("(NAMED_UNIT(*) PLANE_ANGLE_UNIT() SI_UNIT($,.RADIAN.))");
            int solidAngle = Add("(NAMED_UNIT(*) SI_UNIT($,.STERADIAN.) SOLID_ANGLE_UNIT())");
            int uncertainty = Add("UNCERTAINTY_MEASURE_WITH_UNIT(LENGTH_MEASURE(1.E-07),#" + length + ",'distance_accuracy_value','')");
            int context = Add("(GEOMETRIC_REPRESENTATION_CONTEXT(3) GLOBAL_UNCERTAINTY_ASSIGNED_CONTEXT((#" + uncertainty + ")) GLOBAL_UNIT_ASSIGNED_CONTEXT((#"
                + length + ",#" + angle + ",#" + solidAngle + ")) REPRESENTATION_CONTEXT('',''))");

            var items = new List<int> { Axis(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX) };
            foreach (var (brep, t) in bodies)
                items.Add(WriteBody(brep, t));

            int app = Add("APPLICATION_CONTEXT('automotive design')");
            Add("APPLICATION_PROTOCOL_DEFINITION('international standard','automotive_design',2000,#" + app + ")");
            int productContext = Add("PRODUCT_CONTEXT('',#" + app + ",'mechanical')");
            string name = Text(Path.GetFileNameWithoutExtension(FileName));
            int product = Add("PRODUCT('" + name + "','" + name + "','',(#" + productContext + "))");
            int formation = Add("PRODUCT_DEFINITION_FORMATION('','',#" + product + ")");
            int definitionContext = Add("PRODUCT_DEFINITION_CONTEXT('part definition',#" + app + ",'design')");
            int definition = Add("PRODUCT_DEFINITION('design','',#" + formation + ",#" + definitionContext + ")");
            int shape = Add("PRODUCT_DEFINITION_SHAPE('','',#" + definition + ")");
            int representation = Add("SHAPE_REPRESENTATION('" + name + "',(" + Refs(items) + "),#" + context + ")");
            Add("SHAPE_DEFINITION_REPRESENTATION(#" + shape + ",#" + representation + ")");

            var file = new StringBuilder();
            file.AppendLine("ISO-10303-21;");
            file.AppendLine("HEADER;");
            file.AppendLine("FILE_DESCRIPTION((''),'2;1');");
            file.AppendLine("FILE_NAME('" + Text(Path.GetFileName(FileName)) + "','" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
                + "',('" + Text(Params.Author) + "'),(''),'','" + Text(Params.OriginatingSystem) + "','');");
            file.AppendLine("FILE_SCHEMA(('AUTOMOTIVE_DESIGN { 1 0 10303 214 1 1 1 1 }'));");
            file.AppendLine("ENDSEC;");
            file.AppendLine("DATA;");
            file.Append(m_Data);
            file.AppendLine("ENDSEC;");
            file.AppendLine("END-ISO-10303-21;");
            File.WriteAllText(FileName, file.ToString());
        }

        /// <summary>The bodies among the entities, each with the transformation of the block references walked to reach it.</summary>
        private static void Collect(IEnumerable<Entity> entities, BlockKeyedCollection blocks, Transformation parent, List<(Brep, Transformation)> bodies)
        {
            if (entities == null)
                return;
            foreach (var entity in entities)
            {
                if (entity is Brep brep)
                    bodies.Add((brep, parent));
                else if (entity is BlockReference reference && blocks != null && blocks.Contains(reference.BlockName))
                    Collect(blocks[reference.BlockName].Entities, blocks, reference.GetFullTransformation(blocks, parent), bodies);
            }
        }

        /// <summary>One body: a manifold solid when every edge bounds two faces, else a surface model of its open shell.</summary>
        private int WriteBody(Brep brep, Transformation t)
        {
            Point3D P(Point3D p) => t == null ? p : t * p;
            Vector3D V(Vector3D v) => t == null ? v : t * v;
            var vertices = brep.Vertices.Select(v => Add("VERTEX_POINT('',#" + Point(P(v)) + ")")).ToArray();
            var edges = new int[brep.Edges.Length];
            for (int i = 0; i < edges.Length; i++)
            {
                Brep.Edge edge = brep.Edges[i];
                Point3D start = P(brep.Vertices[edge.StartPointIndex]), end = P(brep.Vertices[edge.EndPointIndex]);
                int curve;
                Point3D curveStart;
                switch (edge.Curve)
                {
                    case Line _:
                        curve = Add("LINE('',#" + Point(start) + ",#" + Add("VECTOR('',#" + Direction(end - start) + "," + Real(start.DistanceTo(end)) + ")") + ")");
                        curveStart = start;
                        break;
                    case Circle circle:
                        curve = Add("CIRCLE('',#" + Axis(P(circle.Plane.Origin), V(circle.Plane.AxisZ), V(circle.Plane.AxisX)) + "," + Real(circle.Radius) + ")");
                        curveStart = P(circle.StartPoint);
                        break;
                    case LinearPath path:
                        curve = Add("POLYLINE('',(" + Refs(path.Vertices.Select(p => Point(P(p)))) + "))");
                        curveStart = P(path.Vertices[0]);
                        break;
                    case Curve nurbs:
                        curve = Nurbs(nurbs, P);
                        curveStart = P(nurbs.StartPoint);
                        break;
                    default:
                        throw new NotSupportedException("The STEP writer of the devDept stand-in writes no " + edge.Curve?.GetType().Name + " edge.");
                }

                // A closed edge runs along its curve; an open one with it when the curve starts at the edge's start.
                bool sameSense = edge.StartPointIndex == edge.EndPointIndex || curveStart.DistanceTo(start) <= curveStart.DistanceTo(end);
                edges[i] = Add("EDGE_CURVE('',#" + vertices[edge.StartPointIndex] + ",#" + vertices[edge.EndPointIndex] + ",#" + curve + "," + Bool(sameSense) + ")");
            }

            var uses = new int[edges.Length];
            var faces = new List<int>();
            foreach (Brep.Face face in brep.Faces)
            {
                int surface;
                switch (face.Surface)
                {
                    case PlanarSurf plane:
                        surface = Add("PLANE('',#" + Axis(P(plane.Plane.Origin), V(plane.Plane.AxisZ), V(plane.Plane.AxisX)) + ")");
                        break;
                    case CylindricalSurf cylinder:
                        surface = Add("CYLINDRICAL_SURFACE('',#" + Axis(P(cylinder.Plane.Origin), V(cylinder.Plane.AxisZ), V(cylinder.Plane.AxisX)) + "," + Real(cylinder.Radius) + ")");
                        break;
                    default:
                        // A face on any surface other than a plane or a cylinder throws here, and
                        // since the file is only written at the end of DoWork, no file is produced
                        // at all. Eyeshot's own STEP writer also exports other surface kinds, such
                        // as NURBS surfaces.
                        throw new NotSupportedException("The STEP writer of the devDept stand-in writes no " + face.Surface?.GetType().Name + " face.");
                }

                var bounds = new List<int>();
                for (int l = 0; l < face.Loops.Length; l++)
                {
                    var oriented = face.Loops[l].Segments.Select(s =>
                    {
                        uses[s.CurveIndex]++;
                        return Add("ORIENTED_EDGE('',*,*,#" + edges[s.CurveIndex] + "," + Bool(s.Sense) + ")");
                    }).ToList();
                    int loop = Add("EDGE_LOOP('',(" + Refs(oriented) + "))");
                    bounds.Add(Add((l == 0 ? "FACE_OUTER_BOUND" : "FACE_BOUND") + "('',#" + loop + "," + Bool(face.Loops[l].Sense) + ")"));
                }

                faces.Add(Add("ADVANCED_FACE('',(" + Refs(bounds) + "),#" + surface + "," + Bool(face.Sense) + ")"));
            }

            if (uses.All(u => u == 2))
                return Add("MANIFOLD_SOLID_BREP('',#" + Add("CLOSED_SHELL('',(" + Refs(faces) + "))") + ")");
            return Add("SHELL_BASED_SURFACE_MODEL('',(#" + Add("OPEN_SHELL('',(" + Refs(faces) + "))") + "))");
        }

        /// <summary>A B-spline curve with its knots; rational (a complex entity) when its weights differ.</summary>
        private int Nurbs(Curve curve, Func<Point3D, Point3D> place)
        {
            string points = Refs(curve.ControlPoints.Select(c => Point(place(new Point3D(c.X, c.Y, c.Z)))));
            var knots = new List<double>();
            var multiplicities = new List<int>();
            foreach (double k in curve.KnotVector)
            {
                if (knots.Count > 0 && Math.Abs(k - knots[knots.Count - 1]) <= 1e-12)
                    multiplicities[multiplicities.Count - 1]++;
                else
                {
                    knots.Add(k);
                    multiplicities.Add(1);
                }
            }

            string knotPart = "(" + string.Join(",", multiplicities) + "),(" + string.Join(",", knots.Select(Real)) + "),.UNSPECIFIED.";
            if (curve.ControlPoints.All(c => Math.Abs(c.W - curve.ControlPoints[0].W) <= 1e-12))
                return Add("B_SPLINE_CURVE_WITH_KNOTS(''," + curve.Degree + ",(" + points + "),.UNSPECIFIED.,.F.,.F.," + knotPart + ")");
            return Add("(BOUNDED_CURVE() B_SPLINE_CURVE(" + curve.Degree + ",(" + points + "),.UNSPECIFIED.,.F.,.F.) B_SPLINE_CURVE_WITH_KNOTS(" + knotPart
                + ") CURVE() GEOMETRIC_REPRESENTATION_ITEM() RATIONAL_B_SPLINE_CURVE((" + string.Join(",", curve.ControlPoints.Select(c => Real(c.W)))
                + ")) REPRESENTATION_ITEM(''))");
        }

        private int Point(Point3D p) => Add("CARTESIAN_POINT('',(" + Real(p.X) + "," + Real(p.Y) + "," + Real(p.Z) + "))");

        private int Direction(Vector3D v)
        {
            var d = new Vector3D(v.X, v.Y, v.Z);
            d.Normalize();
            return Add("DIRECTION('',(" + Real(d.X) + "," + Real(d.Y) + "," + Real(d.Z) + "))");
        }

        private int Axis(Point3D origin, Vector3D z, Vector3D x) => Add("AXIS2_PLACEMENT_3D('',#" + Point(origin) + ",#" + Direction(z) + ",#" + Direction(x) + ")");

        private int Add(string entity)
        {
            int id = m_Next++;
            m_Data.Append('#').Append(id).Append('=').Append(entity).AppendLine(";");
            return id;
        }

        private static string Refs(IEnumerable<int> ids) => string.Join(",", ids.Select(i => "#" + i));

        private static string Bool(bool b) => b ? ".T." : ".F.";

        /// <summary>A STEP real: always with a decimal point.</summary>
        private static string Real(double d)
        {
            string s = d.ToString("R", CultureInfo.InvariantCulture);
            if (s.Contains(".") || s.Contains("N") || s.Contains("I"))
                return s;
            int e = s.IndexOf('E');
            return e < 0 ? s + "." : s.Substring(0, e) + "." + s.Substring(e);
        }

        private static string Text(string s) => (s ?? string.Empty).Replace("'", "''");
    }
}
