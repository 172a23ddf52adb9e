using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// The operation that morphs a pattern's NC code onto target faces, one
    /// <see cref="FaceMorphLayerDefinition"/> per layer (its source program, the line range taken
    /// from it, its target faces). The project tree shows it with the morph toolpath icon.
    /// </summary>
    /// <remarks>
    /// The moves the source program parsed from the layer's lines are carried by a
    /// <see cref="ContourMorph"/>: the pattern's outline (the hull of its feed moves) stands for the designed
    /// contour, the boundary of the target faces for the scanned one. Each side gets a skeleton through
    /// the centres of slice bands of its samples, along the samples' longest extent; a point keeps where it
    /// lies along the skeleton and across the section as a fraction of the width, and the tool direction
    /// turns with the section frame it was read in.
    /// </remarks>
    public class FaceMorphPatternNCCodeOperation : AOperation
    {
        const int c_Bands = 24;
        const int c_SlabsPerBand = 4;
        const int c_SmoothingPasses = 2;
        const int c_MinPoints = 20;
        const double c_EndTrimFraction = 0.01;
        const double c_ExtendFraction = 0.05;
        const int c_SamplesPerSide = 400;
        const double c_Tolerance = 0.01;
        const double c_MaxStep = 0.5;

        public FaceMorphPatternNCCodeOperation(string name, Project project)
            : base(name, project, new FixedFeatureEntityCollection())
        {
        }

        public FaceMorphPatternNCCodeOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            var layersElmt = elmt.Element("LayerDefinitions");
            if (layersElmt != null)
                LayerDefinitions = layersElmt.Elements("LayerDefinition").Select(e => new FaceMorphLayerDefinition(e, ctx)).ToList();
        }

        public List<FaceMorphLayerDefinition> LayerDefinitions { get; set; } = new List<FaceMorphLayerDefinition>();

        /// <summary>
        /// Each layer's target faces are moved to the replacing part; faces that cannot be mapped
        /// are dropped and reported.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            int dropped = LayerDefinitions.Sum(layer => layer.HandlePartReplacement(replacement));
            if (dropped > 0)
                Log.Warning("Face morph operation \"{Name}\": {Count} target face(s) could not be assigned to the updated part.", Name, dropped);
            Dirty.Value = true;
        }

        /// <summary>
        /// One group per usable layer, holding the source program's moves of the layer's lines carried
        /// onto its target faces.
        /// </summary>
        public override void Compute()
        {
            CAMGroup.Clear();
            foreach (FaceMorphLayerDefinition layer in LayerDefinitions)
            {
                if (!layer.IsUsable)
                {
                    Log.Warning("{Name}: layer \"{Layer}\" has no source program, no target faces or no line range; it is skipped.", Name, layer.Name);
                    continue;
                }

                if (layer.SourceProgram.Dirty.Value)
                    layer.SourceProgram.Compute();

                var layerGroup = new CAMGroup(Name + " " + layer.Name, Project);
                CAMGroup.Add(layerGroup);
                MorphLayer(layer, layerGroup);
            }

            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            Dirty.Value = false;
        }

        /// <summary>
        /// Adds the morphed moves (and the state changes between them) of one layer to its group.
        /// </summary>
        void MorphLayer(FaceMorphLayerDefinition layer, CAMGroup layerGroup)
        {
            // Moves and state changes in program order; only moves carry their line, so a state
            // change is taken when it sits between the first and the last move of the range.
            List<ACAMNode> elements = layer.SourceProgram.CAMGroup.GetElements<ACAMNode>(true)
                .Where(e => e is IStateChangeElement && !(e is ACAMParentNode)).ToList();
            int first = elements.FindIndex(e => InRange(e as ACAMMove, layer));
            int last = elements.FindLastIndex(e => InRange(e as ACAMMove, layer));
            if (first < 0)
            {
                Log.Warning("{Name}: the source program \"{Program}\" has no moves in lines {Start}..{End}.", Name, layer.SourceProgram.Name, layer.StartLineIndex, layer.EndLineIndex);
                return;
            }

            // Each move as world points and tool directions, short enough to follow the morph.
            var pieces = new List<Tuple<ACAMNode, Point3D[], Vector3D[]>>();
            var outline = new List<Point3D[]>();
            for (int i = first; i <= last; i++)
            {
                var move = elements[i] as ACAMMove;
                if (move == null)
                {
                    pieces.Add(Tuple.Create(elements[i], (Point3D[])null, (Vector3D[])null));
                    continue;
                }
                if (!InRange(move, layer))
                    continue;

                Point3D[] points;
                Vector3D[] normals;
                Subdivide(move, out points, out normals);
                if (points.Length < 2)
                    continue;
                pieces.Add(Tuple.Create((ACAMNode)move, points, normals));
                if (!move.Rapid)
                    outline.Add(points);
            }

            List<Point3D[]> targetLoops = TargetLoops(layer.TargetFaces);
            ContourMorph morph = BuildMorph(Outline(outline), targetLoops);
            if (morph == null)
            {
                Log.Warning("{Name}: layer \"{Layer}\": the pattern could not be laid onto the target faces (too few points, or no section crosses both outlines).", Name, layer.Name);
                return;
            }
            Log.Information("{Name}: layer \"{Layer}\": {Description}", Name, layer.Name, morph.Describe());

            Frame groupFrame = layerGroup.GlobalFrame;
            foreach (var piece in pieces)
            {
                var move = piece.Item1 as ACAMMove;
                if (move == null)
                {
                    layerGroup.Add(piece.Item1.Clone());
                    continue;
                }

                Point3D[] mapped = new Point3D[piece.Item2.Length];
                Vector3D[] turned = new Vector3D[piece.Item2.Length];
                for (int k = 0; k < mapped.Length; k++)
                    mapped[k] = Carry(morph, piece.Item2[k], piece.Item3[k], out turned[k]);

                for (int k = 1; k < mapped.Length; k++)
                {
                    var morphed = new LinearMove(Project,
                        groupFrame.ToLocalPoint(mapped[k - 1]), groupFrame.ToLocalPoint(mapped[k]),
                        groupFrame.ToLocalVector(turned[k - 1]), groupFrame.ToLocalVector(turned[k]))
                    {
                        Rapid = move.Rapid,
                        FeedRate = move.FeedRate,
                        LineIndex = move.LineIndex,
                        OriMode = move.OriMode,
                        Traori = move.Traori
                    };
                    if (move.Info != null)
                        morphed.Info.LeadingInfo = move.Info.LeadingInfo;
                    layerGroup.Add(morphed);
                }
            }
        }

        static bool InRange(ACAMMove move, FaceMorphLayerDefinition layer)
        {
            return move != null && move.LineIndex >= layer.StartLineIndex && move.LineIndex <= layer.EndLineIndex;
        }

        /// <summary>
        /// The move's world points, every segment cut to at most <see cref="c_MaxStep"/>, with the tool
        /// direction turned evenly along each.
        /// </summary>
        static void Subdivide(ACAMMove move, out Point3D[] points, out Vector3D[] normals)
        {
            var (pts, ns) = move.GetPointsAndNormals(c_Tolerance, true);
            var outPoints = new List<Point3D>();
            var outNormals = new List<Vector3D>();
            for (int i = 0; i < pts.Length; i++)
            {
                if (i > 0)
                {
                    int steps = (int)Math.Ceiling(pts[i - 1].DistanceTo(pts[i]) / c_MaxStep);
                    for (int s = 1; s < steps; s++)
                    {
                        double t = (double)s / steps;
                        outPoints.Add(new Point3D(pts[i - 1].X + (pts[i].X - pts[i - 1].X) * t, pts[i - 1].Y + (pts[i].Y - pts[i - 1].Y) * t, pts[i - 1].Z + (pts[i].Z - pts[i - 1].Z) * t));
                        outNormals.Add(ns[i - 1].Slerp(ns[i], t));
                    }
                }
                outPoints.Add(pts[i]);
                outNormals.Add(ns[i]);
            }
            points = outPoints.ToArray();
            normals = outNormals.ToArray();
        }

        /// <summary>
        /// The boundary loops of the target faces, in world space.
        /// </summary>
        static List<Point3D[]> TargetLoops(IEnumerable<CAMGeometryFace> faces)
        {
            var loops = new List<Point3D[]>();
            foreach (CAMGeometryFace face in faces)
            {
                if (face?.Body == null || face.Face == null)
                    continue;
                Transformation toWorld = face.SourceFeature != null ? face.SourceFeature.GlobalFrame.GetTransform() : null;
                foreach (Brep.Loop loop in face.Face.Loops)
                {
                    var points = new List<Point3D>();
                    foreach (Brep.OrientedEdge edge in loop.Segments)
                    {
                        foreach (Point3D p in edge.GetOrientedCurve(face.Body.Edges).ComputeTessellation(c_Tolerance))
                        {
                            var q = new Point3D(p.X, p.Y, p.Z);
                            if (toWorld != null)
                                q.TransformBy(toWorld);
                            if (points.Count == 0 || points[points.Count - 1].DistanceTo(q) > 1e-9)
                                points.Add(q);
                        }
                    }
                    if (points.Count > 1)
                        loops.Add(points.ToArray());
                }
            }
            return loops;
        }

        /// <summary>
        /// The pattern's outline: the closed hull of its points in their best-fit plane (the points keep
        /// their place in space), so its sections cross it cleanly and its ends close as a face's do;
        /// the paths themselves where they span no plane.
        /// </summary>
        static List<Point3D[]> Outline(List<Point3D[]> paths)
        {
            List<Point3D> points = paths.SelectMany(p => p).ToList();
            Plane plane = points.Count >= 3 ? PlaneUtil.BuildBestFitPlane(points) : null;
            if (plane == null)
                return paths;

            // Monotone chain over the points' plane coordinates.
            var order = Enumerable.Range(0, points.Count)
                .Select(i => new { Index = i, U = Vector3D.Dot(points[i] - plane.Origin, plane.AxisX), V = Vector3D.Dot(points[i] - plane.Origin, plane.AxisY) })
                .OrderBy(q => q.U).ThenBy(q => q.V).ToList();
            Func<int, int, int, double> turn = (o, a, b) =>
                (order[a].U - order[o].U) * (order[b].V - order[o].V) - (order[a].V - order[o].V) * (order[b].U - order[o].U);
            var hull = new List<int>();
            for (int pass = 0; pass < 2; pass++)
            {
                int start = hull.Count;
                for (int k = 0; k < order.Count; k++)
                {
                    int i = pass == 0 ? k : order.Count - 1 - k;
                    while (hull.Count >= start + 2 && turn(hull[hull.Count - 2], hull[hull.Count - 1], i) <= 1e-12)
                        hull.RemoveAt(hull.Count - 1);
                    hull.Add(i);
                }
                hull.RemoveAt(hull.Count - 1);
            }
            if (hull.Count < 3)
                return paths;

            hull.Add(hull[0]);
            return new List<Point3D[]> { hull.Select(i => points[order[i].Index]).ToArray() };
        }

        /// <summary>
        /// The morph from the pattern's outline onto the target outline, or null where it can't be built.
        /// </summary>
        static ContourMorph BuildMorph(List<Point3D[]> sourceLoops, List<Point3D[]> targetLoops)
        {
            List<Point3D[]> source = Resample(sourceLoops);
            List<Point3D[]> target = Resample(targetLoops);
            List<Point3D> sourceSamples = source.SelectMany(l => l).ToList();
            List<Point3D> targetSamples = target.SelectMany(l => l).ToList();
            if (sourceSamples.Count < c_MinPoints || targetSamples.Count < c_MinPoints)
                return null;

            Point3D sourceRoot, targetRoot;
            Vector3D sourceAxis = LongestExtent(sourceSamples, out sourceRoot);
            Vector3D targetAxis = LongestExtent(targetSamples, out targetRoot);
            if (sourceAxis == null || targetAxis == null)
                return null;
            // The two skeletons run the same way, so the pattern's start end goes to the same end of
            // the faces it faces.
            if (Vector3D.Dot(sourceAxis, targetAxis) < 0.0)
                targetAxis = new Vector3D(-targetAxis.X, -targetAxis.Y, -targetAxis.Z);

            MedialCurve sourceCurve = MedialCurve.FromFaceSamples(SlabExtremes(sourceSamples, sourceAxis, sourceRoot), sourceAxis, sourceRoot, c_Bands, c_SmoothingPasses, c_ExtendFraction);
            MedialCurve targetCurve = MedialCurve.FromFaceSamples(SlabExtremes(targetSamples, targetAxis, targetRoot), targetAxis, targetRoot, c_Bands, c_SmoothingPasses, c_ExtendFraction);
            return ContourMorph.Build(sourceCurve, source, targetCurve, target, c_Bands, c_SmoothingPasses, c_MinPoints, c_EndTrimFraction);
        }

        /// <summary>
        /// The two points furthest apart across each of <see cref="c_SlabsPerBand"/> times
        /// <see cref="c_Bands"/> equal slabs along the axis, so every band of the skeleton holds as many
        /// points and its centre lies midway across the outline (an outline's end, where its points all
        /// sit at one station, no longer pulls the skeleton along it).
        /// </summary>
        static List<Point3D> SlabExtremes(List<Point3D> samples, Vector3D axis, Point3D root)
        {
            double[] at = samples.Select(p => (p.X - root.X) * axis.X + (p.Y - root.Y) * axis.Y + (p.Z - root.Z) * axis.Z).ToArray();
            double min = at.Min(), max = at.Max();
            int slabs = c_Bands * c_SlabsPerBand;
            var bySlab = new List<Point3D>[slabs];
            for (int i = 0; i < samples.Count; i++)
            {
                int slab = max - min > 1e-12 ? (int)((at[i] - min) / (max - min) * slabs) : 0;
                slab = Math.Min(slabs - 1, slab);
                (bySlab[slab] ?? (bySlab[slab] = new List<Point3D>())).Add(samples[i]);
            }

            var extremes = new List<Point3D>();
            foreach (List<Point3D> slab in bySlab)
            {
                if (slab == null || slab.Count < 2)
                    continue;
                var centre = new Point3D(slab.Average(p => p.X), slab.Average(p => p.Y), slab.Average(p => p.Z));
                Point3D a = slab.OrderByDescending(p => p.DistanceTo(centre)).First();
                Point3D b = slab.OrderByDescending(p => p.DistanceTo(a)).First();
                extremes.Add(a);
                extremes.Add(b);
            }
            return extremes;
        }

        /// <summary>
        /// The polylines with their points spread so all of them together hold about
        /// <see cref="c_SamplesPerSide"/> points, so both sides weigh alike however they were tessellated.
        /// </summary>
        static List<Point3D[]> Resample(List<Point3D[]> polylines)
        {
            double total = 0.0;
            foreach (Point3D[] line in polylines)
                for (int i = 1; i < line.Length; i++)
                    total += line[i - 1].DistanceTo(line[i]);
            var result = new List<Point3D[]>();
            if (total < 1e-9)
                return result;

            double step = total / c_SamplesPerSide;
            foreach (Point3D[] line in polylines)
            {
                var points = new List<Point3D> { line[0] };
                for (int i = 1; i < line.Length; i++)
                {
                    int steps = Math.Max(1, (int)Math.Ceiling(line[i - 1].DistanceTo(line[i]) / step));
                    for (int s = 1; s <= steps; s++)
                    {
                        double t = (double)s / steps;
                        points.Add(new Point3D(line[i - 1].X + (line[i].X - line[i - 1].X) * t, line[i - 1].Y + (line[i].Y - line[i - 1].Y) * t, line[i - 1].Z + (line[i].Z - line[i - 1].Z) * t));
                    }
                }
                result.Add(points.ToArray());
            }
            return result;
        }

        /// <summary>
        /// The direction the points spread furthest along (the covariance's leading eigenvector, by power
        /// iteration), and their centroid; null for points with no extent.
        /// </summary>
        static Vector3D LongestExtent(List<Point3D> points, out Point3D centroid)
        {
            double cx = 0, cy = 0, cz = 0;
            foreach (Point3D p in points) { cx += p.X; cy += p.Y; cz += p.Z; }
            centroid = new Point3D(cx / points.Count, cy / points.Count, cz / points.Count);

            double xx = 0, xy = 0, xz = 0, yy = 0, yz = 0, zz = 0;
            foreach (Point3D p in points)
            {
                double dx = p.X - centroid.X, dy = p.Y - centroid.Y, dz = p.Z - centroid.Z;
                xx += dx * dx; xy += dx * dy; xz += dx * dz; yy += dy * dy; yz += dy * dz; zz += dz * dz;
            }

            // Started from the covariance's largest column, so the start is never orthogonal to
            // the leading eigenvector.
            double[] v = xx >= yy && xx >= zz ? new[] { xx, xy, xz } : yy >= zz ? new[] { xy, yy, yz } : new[] { xz, yz, zz };
            for (int iteration = 0; iteration < 100; iteration++)
            {
                double[] w = { xx * v[0] + xy * v[1] + xz * v[2], xy * v[0] + yy * v[1] + yz * v[2], xz * v[0] + yz * v[1] + zz * v[2] };
                double length = Math.Sqrt(w[0] * w[0] + w[1] * w[1] + w[2] * w[2]);
                if (length < 1e-18)
                    return null;
                v = new[] { w[0] / length, w[1] / length, w[2] / length };
            }
            return new Vector3D(v[0], v[1], v[2]);
        }

        /// <summary>
        /// One point carried onto the target, and its tool direction turned from the source section's
        /// frame into the target's at the nearest band.
        /// </summary>
        static Point3D Carry(ContourMorph morph, Point3D world, Vector3D direction, out Vector3D turned)
        {
            ContourMorph.Reading reading = morph.Explain(world);
            turned = direction;
            int band = (int)Math.Round(reading.Along * (morph.Bands - 1));
            band = Math.Max(0, Math.Min(morph.Bands - 1, band));
            Frame source, scanned;
            morph.SampleFrames(band, out source, out scanned);
            if (source != null && scanned != null && direction != null)
            {
                turned = scanned.ToGlobalVector(source.ToLocalVector(direction));
                turned.Normalize();
            }
            return reading.Result;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            elmt.Add(new XElement("LayerDefinitions", LayerDefinitions.Select(l => l.ConvertToXElement("LayerDefinition", ctx))));
            return elmt;
        }
    }
}
