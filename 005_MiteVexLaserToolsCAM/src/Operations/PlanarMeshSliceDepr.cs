/*
 * Turns one planar slice, holding part and support polygons at a Z height, into laser moves using
 * one settings object for part regions and one for support regions. Compute offsets each region
 * into contours through BuildLinearMoves and rasters the space left inside them through
 * BuildFillMoves. It orders the two kinds of moves by fill type and adds each non-empty move list
 * to the CAM group as a numbered Path, then records the last move's end point and direction.
 * BuildFillMoves chains fill segments into strips, orders the strips by FillMethod (OptimizeSort
 * for Optimized) and bridges gaps with BuildConnectionMoves. The XML constructor reads the
 * elements that ConvertToXElement writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using g3;
using gs;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class PlanarMeshSliceDepr : AOperation
    {

        public PlanarMeshSliceDepr(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            // An endpoint element left out by the writer (the value was not set) loads as null.
            StartPoint = elmt.Element("StartPoint").FromXElement();
            StartTangent = elmt.Element("StartTangent").FromXElement()?.AsVector;
            EndPoint = elmt.Element("EndPoint").FromXElement();
            EndTangent = elmt.Element("EndTangent").FromXElement()?.AsVector;

            XElement sliceElmt = elmt.Element("Slice");
            if (sliceElmt != null)
            {
                // Solid and SupportSolid children fill the two polygon lists; with no Slice
                // element, Slice stays null and Compute treats both lists as empty.
                Slice = new PlanarSlice { Z = sliceElmt.Attribute("Z").AsDouble() };
                Slice.Solids.AddRange(sliceElmt.Elements("Solid").Select(e => e.GeneralPolygon2dFromXElement()));
                Slice.SupportSolids.AddRange(sliceElmt.Elements("SupportSolid").Select(e => e.GeneralPolygon2dFromXElement()));
            }
            // A missing Settings element gives default settings.
            Settings = elmt.Element("Settings") != null ? new PlanarSliceSettings(elmt.Element("Settings")) : new PlanarSliceSettings();
            // A missing SupportSettings element makes support regions use settings built from
            // Settings instead of defaults.
            SupportSettings = elmt.Element("SupportSettings") != null ? new PlanarSliceSettings(elmt.Element("SupportSettings")) : new PlanarSliceSettings(Settings);
        }

        /// <summary>
        /// With no supportSettings argument, support regions use settings built from settings, as
        /// the XML constructor does when that element is absent.
        /// </summary>
        public PlanarMeshSliceDepr(string name, Project project, PlanarSlice slice, PlanarSliceSettings settings, PlanarSliceSettings supportSettings = null)
            : base(name, project, new FixedFeatureEntityCollection())
        {
            Slice = slice;
            Settings = new PlanarSliceSettings(settings);
            if (supportSettings != null)
            {
                SupportSettings = new PlanarSliceSettings(supportSettings);
            }
            else
            {
                SupportSettings = new PlanarSliceSettings(Settings);
            }

            CAMGroup = new CAMGroup(name, project);
        }

        /// <summary>
        /// Written by Compute from the last move in the CAM group, and null when Compute produced
        /// no moves.
        /// </summary>
        public Point3D EndPoint { get; private set; }
        public Vector3D EndTangent { get; private set; }

        public PlanarSliceSettings Settings { get; private set; }
        public PlanarSlice Slice { get; }

        /// <summary>
        /// Within this class StartPoint and StartTangent are only stored, loaded and saved; Compute
        /// does not read them.
        /// </summary>
        public Point3D StartPoint { get; set; }
        public Vector3D StartTangent { get; set; }

        public PlanarSliceSettings SupportSettings { get; private set; }

        public override void HandlePartReplacement(PartReplacement replacement)
        {
        }


        /// <summary>
        ///  create linear extensions onto start and end for this operation, used when creating connection 
        ///  moves to other operations 
        /// </summary>
        public List<ACAMMove> BuildConnectionMoves(double extension, double zOffset, Point3D start, Vector3D startT, Point3D end, Vector3D endT, bool rapid)
        {
            // Six points make the route: start, start pushed out along startT, that point raised
            // by zOffset, end pulled back along endT and raised, end pulled back, end. For example
            // start (0,0,0), startT (1,0,0), end (10,5,0), endT (1,0,0), extension 2 and zOffset 1
            // give (0,0,0), (2,0,0), (2,0,1), (8,5,1), (8,5,0), (10,5,0), so five moves.
            List<Point3D> pnts = new List<Point3D>();
            pnts.Add(new Point3D(start.X, start.Y, start.Z));
            pnts.Add(start + (startT * extension));
            pnts.Add(new Point3D(start.X + extension * startT.X, start.Y + extension * startT.Y, start.Z + zOffset));
            pnts.Add(new Point3D(end.X - extension * endT.X, end.Y - extension * endT.Y, end.Z + zOffset));
            pnts.Add(end - (endT * extension));
            pnts.Add(new Point3D(end.X, end.Y, end.Z));

            // remove any duplicated points
            for (int i = pnts.Count - 1; i > 0; i--)
            {
                // Walking backward keeps RemoveAt from shifting points not yet compared; with
                // zOffset 0 or extension 0, neighbouring points coincide and drop out, so fewer
                // moves result.
                if (pnts[i].DistanceTo(pnts[i - 1]) <= 0.001)
                {
                    pnts.RemoveAt(i);
                }
            }

            // build linear moves
            var moves = new List<ACAMMove>();
            for (int i = 1; i < pnts.Count; i++)
            {
                // Connection moves keep the tool normal straight up (+Z) at both ends and take the
                // rapid flag from the caller.
                var move = new LinearMove(Project, pnts[i - 1], pnts[i], new Vector3D(0, 0, 1), new Vector3D(0, 0, 1));
                move.Rapid = rapid;
                moves.Add(move);
            }
            return moves;
        }


        /// <summary>
        /// The slice's part and support regions as moves (z = 0 in the slice's frame): per region ContourCount
        /// contours (the outline inset by BeamCompensation, each further one by ContourOffset more; closed, tilted by
        /// the outer or inner contour tilt angle) and raster fill lines PathSpacing apart at FillRotationAngleDeg
        /// (BuildFillMoves), contours first unless the fill type puts the fill first or leaves one out.
        /// </summary>
        public override void Compute()
        {
            // Clearing first keeps a repeated Compute from stacking new paths on old ones.
            CAMGroup.Clear();
            // One counter runs through part and then support regions, so Path numbers continue
            // from part paths into support paths.
            int pathIndex = 0;
            foreach (var (regions, support) in new[] { (Slice?.Solids, false), (Slice?.SupportSolids, true) })
            {
                var settings = support ? SupportSettings : Settings;
                // A null Slice leaves both lists null, which count as no regions.
                foreach (var region in regions ?? new List<GeneralPolygon2d>())
                {
                    var contourMoves = new List<List<ACAMMove>>();
                    var contours = new List<GeneralPolygon2d> { region };
                    // Each pass offsets the previous pass's result, so insets add up:
                    // BeamCompensation 0.1 and ContourOffset 0.2 with ContourCount 3 give contours
                    // 0.1, 0.3 and 0.5 inside the outline. The loop stops early once an offset
                    // leaves no polygon.
                    for (int c = 0; c < settings.ContourCount && contours.Count > 0; c++)
                    {
                        // A positive offset shrinks the region.
                        contours = MiteVex.Slicer.GeometryUtil.Offset(contours, c == 0 ? settings.BeamCompensation : settings.ContourOffset);
                        foreach (var gp in contours)
                        {
                            // Outer boundaries and holes each become a closed move list, tilted by
                            // the outer or inner contour angle, converted from degrees to radians.
                            contourMoves.Add(BuildLinearMoves(gp.Outer.Vertices.Select(v => new Point3D(v.x, v.y, 0)).ToArray(), true, false, settings.OuterContourTiltAngle * Math.PI / 180, support));
                            foreach (var hole in gp.Holes)
                                contourMoves.Add(BuildLinearMoves(hole.Vertices.Select(v => new Point3D(v.x, v.y, 0)).ToArray(), true, false, settings.InnerContourTiltAngle * Math.PI / 180, support));
                        }
                    }

                    var fillMoves = new List<List<ACAMMove>>();
                    // ContourOnly or a PathSpacing of zero or less skips the fill entirely.
                    if (settings.FillType != FillType.ContourOnly && settings.PathSpacing > 0)
                    {
                        // The fill stays FillContourOffset inside the innermost contour.
                        var fillArea = contours.Count > 0 ? contours : new List<GeneralPolygon2d> { region };
                        foreach (var area in MiteVex.Slicer.GeometryUtil.Offset(fillArea, settings.FillContourOffset))
                        {
                            // InsetFromInputPolygon is off because the inset has already been
                            // applied by the offset above.
                            var raster = new RasterFillPolygon(area) { PathSpacing = settings.PathSpacing, AngleDeg = settings.FillRotationAngleDeg, InsetFromInputPolygon = false };
                            // An area whose raster Compute returns false adds no fill moves.
                            if (raster.Compute())
                                fillMoves.AddRange(BuildFillMoves(raster.FillCurves, support));
                        }
                    }
                    // Contours are dropped only after the fill area was taken from them, so
                    // FillOnly still keeps the fill as far inside as the contours would have been.
                    if (settings.FillType == FillType.FillOnly)
                        contourMoves.Clear();

                    // FillContour puts fill before contours; every other fill type puts contours
                    // first.
                    var ordered = settings.FillType == FillType.FillContour ? fillMoves.Concat(contourMoves) : contourMoves.Concat(fillMoves);
                    // Each non-empty move list becomes its own Path, named Support or Part and
                    // numbered by pathIndex.
                    foreach (var moves in ordered.Where(m => m.Count > 0))
                        CAMGroup.Add(new CAMElements.Path(support ? "Support" : "Part", pathIndex++, Project, moves.ToArray()));
                }
            }

            var last = CAMGroup.GetElements<ACAMMove>(true).LastOrDefault();
            EndPoint = last?.LocalEnd;
            // The end tangent is the last move's direction, normalized below; both stay null when
            // there were no moves.
            EndTangent = last != null ? (last.LocalEnd - last.LocalStart).AsVector : null;
            EndTangent?.Normalize();
            Status.Status = FeatureStatusEnum.OK;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var result = base.ConvertToXElement(ctx);
            // Null values are left out, and the constructor then loads them as null again.
            if (StartPoint != null)
            {
                result.Add(StartPoint.ToXElement("StartPoint"));
            }
            if (StartTangent != null)
            {
                result.Add(StartTangent.ToXElement("StartTangent"));
            }
            if (EndPoint != null)
            {
                result.Add(EndPoint.ToXElement("EndPoint"));
            }
            if (EndTangent != null)
            {
                result.Add(EndTangent.ToXElement("EndTangent"));
            }
            if (Slice != null)
            {
                result.Add(new XElement("Slice", new XAttribute("Z", Slice.Z),
                    Slice.Solids.Select(s => s.ToXElement("Solid")), Slice.SupportSolids.Select(s => s.ToXElement("SupportSolid"))));
            }
            // Settings and SupportSettings are always written, so reloading never falls back to
            // defaults for them.
            result.Add(Settings.ToXElement("Settings"));
            result.Add(SupportSettings.ToXElement("SupportSettings"));
            return result;
        }



        private List<List<ACAMMove>> BuildFillMoves(List<FillCurveSet2d> fillCurves, bool support = false)
        {

            var settings = support ? SupportSettings : Settings;
            var result = new List<List<ACAMMove>>();
            // No fill curves gives an empty result, which Compute adds nothing for.
            if (fillCurves == null || fillCurves.Count == 0)
            {
                return result;
            }

            {
                // Curves are grouped into strips: a curve joins the current strip when its
                // direction is within about 8 degrees of the previous curve's (dot above 0.99) and
                // its start lies within about 0.032 (squared distance under 1E-3) of the line
                // through the previous curve, so segments of one raster row share a strip.
                var groups = new List<List<FillPolyline2d>>();
                var group = new List<FillPolyline2d>();
                foreach (var curveSet in fillCurves)
                {
                    if (curveSet.Curves == null || curveSet.Curves.Count == 0)
                    {
                        continue;
                    }

                    foreach (var curve in curveSet.Curves)
                    {
                        // Skipping curves with fewer than two vertices also keeps the Vertices[1]
                        // and Count - 2 lookups further down in range.
                        if (curve.VertexCount < 2)
                        {
                            continue;
                        }

                        if (group.Count == 0)
                        {
                            group.Add(curve);
                            continue;
                        }

                        Line2d next = new Line2d(curve.Start, (curve.End - curve.Start).Normalized);
                        var prevCurve = group[group.Count - 1];
                        Line2d prev = new Line2d(prevCurve.Start, (prevCurve.End - prevCurve.Start).Normalized);
                        double dot = prev.Direction.Dot(next.Direction);

                        if (dot > 0.99 && prev.DistanceSquared(next.Origin) < 1E-3)
                        {
                            group.Add(curve);
                        }
                        else
                        {
                            groups.Add(group);
                            group = new List<FillPolyline2d> { curve };
                        }
                    }
                }
                if (group.Count > 0)
                {
                    groups.Add(group);
                }

                IEnumerable<FillPolyline2d> curves2 = null;
                switch (settings.FillMethod)
                {
                    case FillMethod.Optimized:
                        {
                            // Optimized picks each next curve greedily by distance, see
                            // OptimizeSort.
                            curves2 = OptimizeSort(groups, settings.PathSpacing);
                        }
                        break;

                    case FillMethod.OneDirectional:
                        {
                            // OneDirectional keeps every strip and curve in the raster's own order
                            // and direction.
                            curves2 = groups.SelectMany(s => s);
                        }
                        break;

                    case FillMethod.Bidirectional:
                    default:
                        {
                            // Bidirectional reverses every second strip, both the order of its
                            // curves and each curve, so the tool zigzags: strips 0 and 2 run
                            // forward, strip 1 runs backward.
                            for (int s = 1; s < groups.Count; s += 2)
                            {
                                groups[s].Reverse();
                                foreach (var c in groups[s])
                                {
                                    c.Reverse();
                                }
                            }
                            curves2 = groups.SelectMany(s => s);
                        }
                        break;
                }

                try
                {
                    List<ACAMMove> ms2 = new List<ACAMMove>();
                    var lastend = new Vector2d();
                    Point3D lastS = default(Point3D);
                    Point3D curS = new Point3D();
                    Vector3D lastT = new Vector3D();
                    Vector3D curT = new Vector3D();
                    bool hadOne = false;

                    foreach (var curve in curves2)
                    {
                        // A gap over 0.01 between the previous curve's end and this curve's start
                        // is bridged by connection moves leaving along the previous curve's last
                        // direction and arriving along this curve's first direction; smaller gaps
                        // are crossed by the fill moves alone.
                        if (hadOne && lastend.Distance(curve.Start) > 0.01) // big break, add connector
                        {
                            curS.X = curve.Start.x;
                            curS.Y = curve.Start.y;
                            var tmp = (curve.Vertices[1] - curve.Vertices[0]).Normalized;
                            curT.X = tmp.x;
                            curT.Y = tmp.y;
                            var mconv = BuildConnectionMoves(settings.ConnectionExtension, settings.ConnectionZOffset, lastS, lastT, curS, curT, settings.ConnectionsUseRapid);
                            ms2.AddRange(mconv);
                        }

                        // Fill moves are never rapid and never tilted.
                        ms2.AddRange(BuildLinearMoves(curve.Vertices.Select(v => new Point3D(v.x, v.y, 0)).ToArray(), false, false, 0, false));

                        lastend = curve.End;
                        var dir = (curve.Vertices[curve.Vertices.Count - 1] - curve.Vertices[curve.Vertices.Count - 2]).Normalized;
                        lastS = new Point3D(lastend.x, lastend.y, 0);
                        lastT = new Vector3D(dir.x, dir.y, 0);
                        hadOne = true;
                    }
                    // All fill for one raster area ends up in one move list, so Compute makes one
                    // Path of it.
                    result.Add(ms2);
                    return result;
                }
                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Each pair of consecutive points becomes a move with a +Z normal at both ends.
        /// </summary>
        private List<ACAMMove> BuildLinearMoves(Point3D[] polyPoints, bool closeLoop, bool rapid, double tiltAngleRad, bool support = false)
        {
            PlanarSliceSettings settings = support ? SupportSettings : Settings;
            var moves = new List<ACAMMove>();

            // create the linear moves
            for (int i = 1; i < polyPoints.Length; i++)
            {
                // create the cam move
                var move = new LinearMove(Project, polyPoints[i - 1], polyPoints[i], new Vector3D(0, 0, 1), new Vector3D(0, 0, 1));
                move.Rapid = rapid;
                moves.Add(move);
            }

            // close the loop, if needed
            if (closeLoop && polyPoints[polyPoints.Length - 1].DistanceTo(polyPoints[0]) > 0.01)
            {
                var move = new LinearMove(Project, polyPoints[polyPoints.Length - 1], polyPoints[0], new Vector3D(0, 0, 1), new Vector3D(0, 0, 1));
                move.Rapid = rapid;
                moves.Add(move);
            }

            // support the tilt angle
            if (Math.Abs(tiltAngleRad) > 1e-2)
            {
                // adjust the frames to include the tilt angle
                Vector3D t2 = null;
                // The start tangent of the first move is the chord from the closing move's start
                // to the first move's end for a loop, so the frame bends across the closing
                // corner; an open path uses the first move's own direction.
                if (closeLoop)
                {
                    t2 = new Vector3D(moves.Last().LocalStart, moves.First().LocalEnd);
                }
                else
                {
                    t2 = new Vector3D(moves.First().LocalStart, moves.First().LocalEnd);
                }
                t2.Normalize();
                for (int i = 0; i < moves.Count; ++i)
                {
                    // Each frame takes the tangent as its X axis and the move normal as its Z axis
                    // before RotateAroundX applies the tilt.
                    Frame f = Frame.FromXZAxes(moves[i].LocalStart, t2, moves[i].LocalStartNormal);

                    Frame f1 = null;
                    Vector3D t1 = null;
                    if ( i == moves.Count - 1)
                    {
                        if (closeLoop)
                        {
                            t1 = new Vector3D(moves.Last().LocalStart, moves.First().LocalEnd);
                        }
                        else
                        {
                            t1 = new Vector3D(moves.Last().LocalStart, moves.Last().LocalEnd);
                        }
                    }
                    else 
                    {
                        // The end tangent spans from this move's start to the next move's end, a
                        // chord across the shared vertex, so neighbouring moves meet with one
                        // orientation.
                        t1 = new Vector3D(moves[i].LocalStart, moves[i+1].LocalEnd);
                    }
                    t1.Normalize();
                    f1 = Frame.FromXZAxes(moves[i].LocalEnd, t1, moves[i].LocalEndNormal);
                    f.RotateAroundX(tiltAngleRad);
                    f1.RotateAroundX(tiltAngleRad);

                    moves[i] = new LinearMove(Project, f, f1);

                    // The next move starts with this move's end tangent, so the tilted frames join
                    // without a jump in orientation.
                    t2 = t1;
                }
            }
            return moves;
        }

        /// <summary>
        /// Greedy ordering: starting from the first curve of the first non-empty strip, it
        /// repeatedly takes the curve whose start or end is nearest the current point and reverses
        /// it when its end is nearer.
        /// </summary>
        List<FillPolyline2d> OptimizeSort(List<List<FillPolyline2d>> strips, double columnDist)
        {
            var curves = new List<FillPolyline2d>();
            if (strips.Count == 0 || strips.All(l => l == null || l.Count == 0))
            {
                return curves;
            }
            var toDo = new List<List<FillPolyline2d>>();
            // The strip lists are copied, so removing curves leaves the caller's lists intact,
            // though chosen curves are still reversed in place.
            strips.ForEach(s => toDo.Add(new List<FillPolyline2d>(s)));
            toDo.RemoveAll(s => s == null || s.Count == 0);
            curves.Add(toDo[0][0]);
            toDo[0].RemoveAt(0);
            var remaining = toDo.Sum(s => s.Count);


            Vector2d curPoint = curves[0].End;
            int cur = 0;

            while (remaining > 0)
            {
                var closestCur = -1;
                var closestIdx = -1;
                bool closestBackwards = false;
                double closestDist = double.MaxValue;
                // Strips are searched from the current one downward; the current strip is always
                // searched because its index distance is zero.
                for (int i = cur; i >= 0; i--)
                {
                    // A direction's search stops once the strip index distance times columnDist
                    // exceeds the best squared distance found so far.
                    if ((cur - i) * columnDist > closestDist)
                    {
                        break;
                    }
                    for (int j = 0; j < toDo[i].Count; j++)
                    {
                        double d = curPoint.DistanceSquared(toDo[i][j].End);
                        double d2 = curPoint.DistanceSquared(toDo[i][j].Start);
                        // Start is checked before End and End wins only when strictly nearer, so
                        // on a tie the curve keeps its direction.
                        if (d2 < closestDist)
                        {
                            closestDist = d2;
                            closestCur = i;
                            closestIdx = j;
                            closestBackwards = false;
                        }
                        if (d < closestDist)
                        {
                            closestDist = d;
                            closestCur = i;
                            closestIdx = j;
                            closestBackwards = true;
                        }
                    }
                }
                // The upward search shares closestDist with the downward one, so a near curve
                // found below shortens the search above.
                for (int i = cur + 1; i < toDo.Count; i++)
                {
                    if ((i - cur) * columnDist > closestDist)
                    {
                        break;
                    }
                    for (int j = 0; j < toDo[i].Count; j++)
                    {
                        double d = curPoint.DistanceSquared(toDo[i][j].End);
                        double d2 = curPoint.DistanceSquared(toDo[i][j].Start);
                        if (d2 < closestDist)
                        {
                            closestDist = d2;
                            closestCur = i;
                            closestIdx = j;
                            closestBackwards = false;
                        }
                        if (d < closestDist)
                        {
                            closestDist = d;
                            closestCur = i;
                            closestIdx = j;
                            closestBackwards = true;
                        }
                    }
                }

                var chosen = toDo[closestCur][closestIdx];
                // For example from (0,0) a curve starting at (5,0) and ending at (1,0) has squared
                // distances 25 and 1, so it is reversed and the next search starts from (5,0).
                if (closestBackwards)
                {
                    chosen.Reverse();
                }
                curves.Add(chosen);

                // Later searches start from the strip of the chosen curve.
                cur = closestCur;
                curPoint = chosen.End;

                toDo[closestCur].RemoveAt(closestIdx);

                --remaining;
            }
            return curves;
        }
    }
}
