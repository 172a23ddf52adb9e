// Stand-in for devDept Eyeshot's ReadDXF: a work unit that reads an ASCII DXF drawing (plain file-format engine: the layer, line
// type and text style tables, blocks, $INSUNITS and the entities LINE, POINT, CIRCLE, ARC, ELLIPSE, LWPOLYLINE, POLYLINE (with
// bulges), SPLINE (by control points), TEXT, MTEXT, INSERT, 3DFACE, LEADER, DIMENSION and HATCH (kept without its boundary);
// entities are read in world coordinates (extrusion directions are not applied); binary DXF and other entities are not read).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Splits the file into code/value pairs, then walks them once, keeping track of the current
    /// section. $INSUNITS sets the units, table records fill layers, line types and text styles,
    /// and each BLOCK's entities are moved by minus its base point. ENTITIES records become the
    /// document's entities, and every other group is stepped over one at a time.
    /// </summary>
    public class ReadDXF : ReadFileAsyncWithDrawing
    {
        public ReadDXF(string fileName) : base(fileName, true) { }

        /// <summary>Reads only the model space (entities flagged as paper space are skipped).</summary>
        public bool SkipLayouts { get; set; }

        /// <summary>Dimensions are read as references to their drawn blocks instead of dimension entities.</summary>
        public bool ExplodeDimensions { get; set; }

        /// <summary>Asked for by callers; the stand-in reads every entity as it stands in the file.</summary>
        public bool Simplify { get; set; }

        private class Group
        {
            public int Code;
            public string Value;
            public double Number => double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var lines = File.ReadAllLines(FileName);
            var groups = new List<Group>();
            // A last line without a partner line is dropped.
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                if (!int.TryParse(lines[i].Trim(), out int code))
                    throw new InvalidDataException("Not an ASCII DXF file: " + FileName);
                groups.Add(new Group { Code = code, Value = lines[i + 1].Trim() });
            }

            var entities = new List<Entity>();
            Layers = new LayerKeyedCollection();
            LineTypes = new LineTypeKeyedCollection();
            TextStyles = new TextStyleKeyedCollection();
            HatchPatterns = new HatchPatternKeyedCollection();
            Blocks = new BlockKeyedCollection();
            string section = null;
            int g = 0;
            while (g < groups.Count)
            {
                Group grp = groups[g];
                if (grp.Code == 0 && grp.Value == "SECTION")
                {
                    section = g + 1 < groups.Count && groups[g + 1].Code == 2 ? groups[g + 1].Value : null;
                    g += 2;
                }
                else if (grp.Code == 0 && grp.Value == "ENDSEC")
                {
                    section = null;
                    g++;
                }
                else if (section == "HEADER" && grp.Code == 9 && grp.Value == "$INSUNITS" && g + 1 < groups.Count)
                {
                    Units = UnitsOf((int)groups[g + 1].Number);
                    g += 2;
                }
                else if (section == "TABLES" && grp.Code == 0 && (grp.Value == "LAYER" || grp.Value == "LTYPE" || grp.Value == "STYLE"))
                {
                    var rec = Record(groups, ref g);
                    string name = Value(rec, 2);
                    if (string.IsNullOrEmpty(name)) continue;
                    if (grp.Value == "LAYER" && !Layers.Contains(name))
                    {
                        int aci = (int)Number(rec, 62, 7);
                        Layers.Add(new Layer(name, ColorOf(Math.Abs(aci))) { Visible = aci >= 0 });
                    }
                    else if (grp.Value == "LTYPE" && !LineTypes.Contains(name))
                        LineTypes.Add(new LineType(name));
                    else if (grp.Value == "STYLE" && !TextStyles.Contains(name))
                        TextStyles.Add(new TextStyle(name));
                }
                else if (section == "BLOCKS" && grp.Code == 0 && grp.Value == "BLOCK")
                {
                    var rec = Record(groups, ref g);
                    var block = new Block(Value(rec, 2) ?? "", Units);
                    var basePoint = PointOf(rec, 10);
                    var blockEntities = new List<Entity>();
                    while (g < groups.Count && !(groups[g].Code == 0 && groups[g].Value == "ENDBLK"))
                        ReadEntity(groups, ref g, blockEntities);
                    foreach (var e in blockEntities)
                    {
                        e.TransformBy(new Translation(-basePoint.X, -basePoint.Y, -basePoint.Z));
                        block.Entities.Add(e);
                    }
                    if (!Blocks.Contains(block.Name)) Blocks.Add(block);
                }
                else if (section == "ENTITIES" && grp.Code == 0)
                    ReadEntity(groups, ref g, entities);
                else
                    g++;
            }
            foreach (var b in Blocks) b.Units = Units;
            Entities = entities.ToArray();
        }

        /// <summary>The groups of the record starting at g (its code-0 group and what follows up to the next code 0); g moves past it.</summary>
        private static List<Group> Record(List<Group> groups, ref int g)
        {
            var rec = new List<Group> { groups[g] };
            g++;
            while (g < groups.Count && groups[g].Code != 0) rec.Add(groups[g++]);
            return rec;
        }

        private static string Value(List<Group> rec, int code) => rec.FirstOrDefault(r => r.Code == code)?.Value;

        private static double Number(List<Group> rec, int code, double fallback = 0)
        {
            var r = rec.FirstOrDefault(x => x.Code == code);
            return r == null ? fallback : r.Number;
        }

        private static Point3D PointOf(List<Group> rec, int code) => new Point3D(Number(rec, code), Number(rec, code + 10), Number(rec, code + 20));

        /// <summary>Reads the entity record at g (with the vertices of a POLYLINE) into the list; entities it doesn't read are skipped.</summary>
        private void ReadEntity(List<Group> groups, ref int g, List<Entity> into)
        {
            string type = groups[g].Value;
            var rec = Record(groups, ref g);
            Entity e = null;
            if (type == "POLYLINE")
            {
                var vertices = new List<Point3D>();
                var bulges = new List<double>();
                while (g < groups.Count && groups[g].Code == 0 && groups[g].Value == "VERTEX")
                {
                    var v = Record(groups, ref g);
                    vertices.Add(PointOf(v, 10));
                    bulges.Add(Number(v, 42));
                }
                if (g < groups.Count && groups[g].Code == 0 && groups[g].Value == "SEQEND") Record(groups, ref g);
                // Polyface and polygon meshes (flags 16/64) are not read.
                if ((((int)Number(rec, 70)) & (16 | 64)) == 0)
                    e = Polyline(vertices, bulges, (((int)Number(rec, 70)) & 1) != 0);
            }
            else
                e = ReadSimpleEntity(type, rec);
            if (e == null) return;
            if (SkipLayouts && (int)Number(rec, 67) == 1) return;
            e.LayerName = Value(rec, 8) ?? "0";
            string lineType = Value(rec, 6);
            if (lineType != null && !lineType.Equals("BYLAYER", StringComparison.OrdinalIgnoreCase))
            {
                e.LineTypeName = lineType;
                e.LineTypeMethod = colorMethodType.byEntity;
            }
            // Only indexes 1 to 255 give the entity its own colour: 0 (by block) and 256 (by
            // layer) both leave its colour method as it was, so DXF's by-block colours are not
            // inherited from the inserting reference.
            int aci = (int)Number(rec, 62, 256);
            if (aci > 0 && aci < 256)
            {
                e.Color = ColorOf(aci);
                e.ColorMethod = colorMethodType.byEntity;
            }
            into.Add(e);
        }

        private Entity ReadSimpleEntity(string type, List<Group> rec)
        {
            switch (type)
            {
                case "LINE":
                    return new Line(PointOf(rec, 10), PointOf(rec, 11));
                case "POINT":
                    return new Entities.Point(PointOf(rec, 10));
                case "CIRCLE":
                    return new Circle(PointOf(rec, 10), Number(rec, 40));
                case "ARC":
                {
                    double start = Number(rec, 50) * Math.PI / 180, end = Number(rec, 51) * Math.PI / 180;
                    if (end <= start) end += 2 * Math.PI;
                    return new Arc(PointOf(rec, 10), Number(rec, 40), start, end);
                }
                case "ELLIPSE":
                {
                    var center = PointOf(rec, 10);
                    var major = new Vector3D(Number(rec, 11), Number(rec, 21), Number(rec, 31));
                    double a = major.Length, b = a * Number(rec, 40, 1);
                    var plane = new Plane(center, major, Vector3D.Cross(Vector3D.AxisZ, major));
                    double s = Number(rec, 41), t = Number(rec, 42, 2 * Math.PI);
                    if (t <= s) t += 2 * Math.PI;
                    if (Math.Abs(t - s - 2 * Math.PI) < 1e-9) return new Ellipse(plane, center, a, b);
                    return new EllipticalArc(plane, center, a, b, s, t);
                }
                case "LWPOLYLINE":
                {
                    double z = Number(rec, 38);
                    var vertices = new List<Point3D>();
                    var bulges = new List<double>();
                    for (int i = 0; i < rec.Count; i++)
                    {
                        if (rec[i].Code == 10)
                        {
                            double y = i + 1 < rec.Count && rec[i + 1].Code == 20 ? rec[i + 1].Number : 0;
                            vertices.Add(new Point3D(rec[i].Number, y, z));
                            bulges.Add(0);
                        }
                        else if (rec[i].Code == 42 && bulges.Count > 0)
                            bulges[bulges.Count - 1] = rec[i].Number;
                    }
                    return Polyline(vertices, bulges, (((int)Number(rec, 70)) & 1) != 0);
                }
                case "SPLINE":
                {
                    int degree = (int)Number(rec, 71, 3);
                    var knots = rec.Where(r => r.Code == 40).Select(r => r.Number).ToArray();
                    var weights = rec.Where(r => r.Code == 41).Select(r => r.Number).ToArray();
                    var points = new List<Point4D>();
                    for (int i = 0; i < rec.Count; i++)
                        if (rec[i].Code == 10)
                        {
                            double y = i + 1 < rec.Count && rec[i + 1].Code == 20 ? rec[i + 1].Number : 0;
                            double z = i + 2 < rec.Count && rec[i + 2].Code == 30 ? rec[i + 2].Number : 0;
                            points.Add(new Point4D(rec[i].Number, y, z, points.Count < weights.Length ? weights[points.Count] : 1));
                        }
                    // A spline given by fit points only is not read (it would need the interpolation).
                    if (points.Count <= degree || knots.Length != points.Count + degree + 1) return null;
                    return new Curve(degree, knots, points.ToArray());
                }
                case "TEXT":
                case "MTEXT":
                {
                    // Only the insertion point (10) and the rotation place the text; the alignment
                    // codes 72 and 73 and the alignment point 11 are not read, and inline MTEXT
                    // formatting codes stay in the string as read.
                    var insertion = PointOf(rec, 10);
                    double height = Number(rec, 40, 1);
                    Text text;
                    if (type == "MTEXT")
                        text = new MultilineText(insertion, string.Concat(rec.Where(r => r.Code == 3).Select(r => r.Value)) + Value(rec, 1), Number(rec, 41), height);
                    else
                        text = new Text(insertion, Value(rec, 1) ?? "", height);
                    double rotation = Number(rec, 50) * Math.PI / 180;
                    if (rotation != 0)
                        text.Plane = new Plane(insertion, new Vector3D(Math.Cos(rotation), Math.Sin(rotation), 0), new Vector3D(-Math.Sin(rotation), Math.Cos(rotation), 0));
                    text.StyleName = Value(rec, 7);
                    return text;
                }
                case "INSERT":
                {
                    var p = PointOf(rec, 10);
                    // Column and row counts (70, 71) are not read, so an array insert gives one
                    // reference; attribute records after it reach ReadEntity as unknown entities
                    // and are skipped.
                    return new BlockReference(p.X, p.Y, p.Z, Value(rec, 2), Number(rec, 41, 1), Number(rec, 42, 1), Number(rec, 43, 1), Number(rec, 50) * Math.PI / 180);
                }
                case "3DFACE":
                {
                    Point3D p0 = PointOf(rec, 10), p1 = PointOf(rec, 11), p2 = PointOf(rec, 12), p3 = PointOf(rec, 13);
                    if (p3.DistanceTo(p2) < 1e-12) return new Triangle(p0, p1, p2);
                    return new Quad(new[] { p0, p1, p2, p3 });
                }
                case "LEADER":
                {
                    var vertices = new List<Point3D>();
                    for (int i = 0; i < rec.Count; i++)
                        if (rec[i].Code == 10)
                            vertices.Add(new Point3D(rec[i].Number, i + 1 < rec.Count && rec[i + 1].Code == 20 ? rec[i + 1].Number : 0, i + 2 < rec.Count && rec[i + 2].Code == 30 ? rec[i + 2].Number : 0));
                    return new Leader(Plane.XY, vertices);
                }
                case "DIMENSION":
                {
                    string block = Value(rec, 2);
                    if (ExplodeDimensions && block != null) return new BlockReference(block);
                    // The measured points (13, 14) and the dimension line point (10).
                    var points = new List<Point3D> { PointOf(rec, 13), PointOf(rec, 14), PointOf(rec, 10) };
                    // The dimension type (code 70) is not read: angular, radial and other
                    // dimensions also become this linear dimension between points 13 and 14.
                    return new Dimension(points) { Distance = points[0].DistanceTo(points[1]) };
                }
                case "HATCH":
                    return new Hatch(Value(rec, 2));
                default:
                    return null;
            }
        }

        /// <summary>A polyline: straight segments as one path, or with bulged (arc) segments as a composite of lines and arcs.</summary>
        private static Entity Polyline(List<Point3D> vertices, List<double> bulges, bool closed)
        {
            if (vertices.Count < 2) return null;
            if (closed) { vertices.Add(vertices[0]); bulges.Insert(bulges.Count, 0); }
            if (bulges.Take(vertices.Count - 1).All(b => b == 0))
                return new LinearPath(vertices.Select(v => new Point3D(v)));
            var segments = new List<ICurve>();
            for (int i = 0; i + 1 < vertices.Count; i++)
            {
                Point3D p0 = vertices[i], p1 = vertices[i + 1];
                double bulge = bulges[i];
                if (bulge == 0 || p0.DistanceTo(p1) < 1e-12)
                {
                    segments.Add(new Line(new Point3D(p0), new Point3D(p1)));
                    continue;
                }
                // The bulge is the tangent of a quarter of the arc's angle, positive counter-clockwise: the arc's middle lies
                // bulge * chord / 2 to the right of the chord for a positive bulge.
                var chord = p1 - p0;
                double len = chord.Length;
                var right = new Vector3D(chord.Y / len, -chord.X / len, 0);
                var mid = new Point3D((p0.X + p1.X) / 2 + right.X * bulge * len / 2, (p0.Y + p1.Y) / 2 + right.Y * bulge * len / 2, (p0.Z + p1.Z) / 2);
                segments.Add(new Arc(new Point3D(p0), mid, new Point3D(p1)));
            }
            return new CompositeCurve(segments);
        }

        /// <summary>
        /// The other DXF unit codes, such as miles, kilometres, yards and mils, become Unitless
        /// here.
        /// </summary>
        private static linearUnitsType UnitsOf(int insUnits)
        {
            switch (insUnits)
            {
                case 1: return linearUnitsType.Inches;
                case 2: return linearUnitsType.Feet;
                case 4: return linearUnitsType.Millimeters;
                case 5: return linearUnitsType.Centimeters;
                case 6: return linearUnitsType.Meters;
                case 13: return linearUnitsType.Microns;
                case 14: return linearUnitsType.Decimeters;
                default: return linearUnitsType.Unitless;
            }
        }

        /// <summary>The colours of the first AutoCAD colour indexes (1 red ... 7 white/black); other indexes grey.</summary>
        private static Color ColorOf(int aci)
        {
            switch (aci)
            {
                case 1: return Color.Red;
                case 2: return Color.Yellow;
                case 3: return Color.Lime;
                case 4: return Color.Cyan;
                case 5: return Color.Blue;
                case 6: return Color.Magenta;
                case 7: return Color.Black;
                default: return Color.Gray;
            }
        }
    }
}
