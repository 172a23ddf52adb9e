// Stand-in for devDept Eyeshot's WriteAutodesk: a work unit that exports the entities' curves and points (also inside block
// references) to an ASCII DXF file in the form the stand-in's ReadDXF reads: $INSUNITS of the parameters' units, and in the
// ENTITIES section each on its layer a POINT, LINE, CIRCLE or ARC (those square to Z), POLYLINE (a 3D one of a linear path's
// vertices) or SPLINE (other curves, by their NURBS form); composite curves piece by piece. Other entities are left out; DWG is
// not written.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class WriteAutodesk : WriteFileAsync
    {
        public WriteAutodeskParams Params { get; }
        public string FileName { get; }

        public WriteAutodesk(WriteAutodeskParams writeParams, string fileName)
        {
            Params = writeParams;
            FileName = fileName;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var groups = new List<string>();
            void Add(int code, object value) => groups.AddRange(new[] { code.ToString(CultureInfo.InvariantCulture),
                value is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture) });
            void At(int code, Point3D p) { Add(code, p.X); Add(code + 10, p.Y); Add(code + 20, p.Z); }

            int units = Params.Units == linearUnitsType.Meters ? 6 : Params.Units == linearUnitsType.Inches ? 1 : Params.Units == linearUnitsType.Centimeters ? 5 : 4;
            Add(0, "SECTION"); Add(2, "HEADER"); Add(9, "$INSUNITS"); Add(70, units); Add(0, "ENDSEC");
            Add(0, "SECTION"); Add(2, "ENTITIES");
            foreach (var entity in ExchangeFormat.Placed(Params))
            {
                if (!(entity is ICurve curve))
                    continue;
                string layer = string.IsNullOrEmpty(entity.LayerName) ? "0" : entity.LayerName;
                foreach (var piece in curve.GetIndividualCurves())
                {
                    switch (piece)
                    {
                        case Entities.Point point:
                            Add(0, "POINT"); Add(8, layer); At(10, point.Position);
                            continue;
                        case Line line:
                            Add(0, "LINE"); Add(8, layer); At(10, line.StartPoint); At(11, line.EndPoint);
                            continue;
                        case Circle circle when Math.Abs(Math.Abs(circle.Plane.AxisZ.Z) - 1) < 1e-9:
                            Add(0, piece is Arc ? "ARC" : "CIRCLE"); Add(8, layer); At(10, circle.Center); Add(40, circle.Radius);
                            if (piece is Arc arc)
                            {
                                // DXF arcs run counter-clockwise about +Z: one turning the other way is written from its end.
                                Point3D from = arc.StartPoint, to = arc.EndPoint;
                                if (circle.Plane.AxisZ.Z < 0) { from = arc.EndPoint; to = arc.StartPoint; }
                                Add(50, Math.Atan2(from.Y - arc.Center.Y, from.X - arc.Center.X) * 180 / Math.PI);
                                Add(51, Math.Atan2(to.Y - arc.Center.Y, to.X - arc.Center.X) * 180 / Math.PI);
                            }
                            continue;
                        case LinearPath path:
                            Add(0, "POLYLINE"); Add(8, layer); Add(66, 1); At(10, Point3D.Origin); Add(70, 8);
                            foreach (var v in path.Vertices)
                            {
                                Add(0, "VERTEX"); Add(8, layer); At(10, v); Add(70, 32);
                            }
                            Add(0, "SEQEND"); Add(8, layer);
                            continue;
                    }
                    Curve nurbs = piece as Curve ?? piece.GetNurbsForm();
                    Add(0, "SPLINE"); Add(8, layer); Add(70, 8); Add(71, nurbs.Degree); Add(72, nurbs.KnotVector.Length); Add(73, nurbs.ControlPoints.Length);
                    foreach (double k in nurbs.KnotVector)
                        Add(40, k);
                    foreach (var c in nurbs.ControlPoints)
                        At(10, new Point3D(c.X, c.Y, c.Z));
                    if (nurbs.ControlPoints.Any(c => Math.Abs(c.W - 1) > 1e-12))
                        foreach (var c in nurbs.ControlPoints)
                            Add(41, c.W);
                }
            }
            Add(0, "ENDSEC"); Add(0, "EOF");
            File.WriteAllLines(FileName, groups);
        }
    }
}
