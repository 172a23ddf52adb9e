/*
 * Generates concentric contour toolpaths for a 2D region and works out which material those
 * contours leave uncut. ContourFillSettings holds the pass count, spacing, tool radius and
 * ordering options, and round-trips them through XML attributes. Compute offsets the outline once
 * per pass, or the holes when UseInnerContours is set. It turns each resulting loop into a closed
 * polyline, reorders and reorients the passes, and hands the curves to BuildPathResult.
 * GetRestMaterial rebuilds the band swept by those same passes, widened by the tool radius, and
 * splits the rest of the region into inner and outer pieces. Both methods first apply the same
 * FilterSettings size check.
 */
using g3;
using gs;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.Slicer;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Toolpath.FillPolygons
{
    public class ContourFillSettings
    {
        public double ToolRadius { get; set; } = 0.5;
        public bool UseInnerContours { get; set; }

        /// <summary>
        /// Number of concentric passes; GetRestMaterial puts the innermost one at BoundaryDistance
        /// + (Count - 1) * Stepover.
        /// </summary>
        public int Count { get; set; } = 1;

        public double Stepover { get; set; } = 0.5;

        public double BoundaryDistance { get; set; } = 0.25;

        public bool RandomStartPoint { get; set; }

        public bool InvertContourOrder { get; set; }

        public bool InvertDirection { get; set; }

        public bool AlternateDirectionPerContour { get; set; }

        public bool AlternateDirectionPerLayer { get; set; }

        public double Tolerance { get; set; } = 0.01;

        /// <summary>
        /// Fraction of each closed pass's length by which its start moves past the leftmost vertex;
        /// SetStartPoint wraps values outside 0..1, so 1.25 acts as 0.25.
        /// </summary>
        public double StartPointPercentage { get; set; }

        public double StartPointStride { get; set; } = 0.1;

        public ContourFillSettings()
        {
            
        }

        /// <summary>
        /// Copies every property, so Clone gives the new strategy its own settings object that
        /// later edits to the original do not touch.
        /// </summary>
        public ContourFillSettings(ContourFillSettings other)
        {
            ToolRadius = other.ToolRadius;
            UseInnerContours = other.UseInnerContours;
            Count = other.Count;
            Stepover = other.Stepover;
            BoundaryDistance = other.BoundaryDistance;
            RandomStartPoint = other.RandomStartPoint;
            InvertContourOrder = other.InvertContourOrder;
            InvertDirection = other.InvertDirection ;
            AlternateDirectionPerContour = other.AlternateDirectionPerContour;
            AlternateDirectionPerLayer = other.AlternateDirectionPerLayer;
            Tolerance = other.Tolerance;
            StartPointPercentage = other.StartPointPercentage;
            StartPointStride = other.StartPointStride;
        }

        /// <summary>
        /// A missing attribute falls back to the default given here. For ToolRadius,
        /// BoundaryDistance and StartPointStride that default is 0, not the value a new instance
        /// starts with.
        /// </summary>
        public ContourFillSettings(XElement elmt)
        {
            ToolRadius = elmt.DoubleAttribute(nameof(ToolRadius), 0.0);
            UseInnerContours = elmt.BoolAttribute(nameof(UseInnerContours), false);
            Count = elmt.IntAttribute(nameof(Count), 1);
            Stepover = elmt.DoubleAttribute(nameof(Stepover), 0.5); ;
            BoundaryDistance = elmt.DoubleAttribute(nameof(BoundaryDistance), 0.0);
            RandomStartPoint = elmt.BoolAttribute(nameof(RandomStartPoint), false);
            InvertContourOrder = elmt.BoolAttribute(nameof(InvertContourOrder), false);
            InvertDirection = elmt.BoolAttribute(nameof(InvertDirection), false);
            AlternateDirectionPerContour = elmt.BoolAttribute(nameof(AlternateDirectionPerContour), false);
            AlternateDirectionPerLayer = elmt.BoolAttribute(nameof(AlternateDirectionPerLayer), false);
            Tolerance = elmt.DoubleAttribute(nameof(Tolerance), 0.01);
            StartPointPercentage = elmt.DoubleAttribute(nameof(StartPointPercentage), 0.0);
            StartPointStride = elmt.DoubleAttribute(nameof(StartPointStride), 0.0);
        }

        /// <summary>
        /// The literal attribute names must stay equal to the nameof keys read by the XML
        /// constructor, or a saved value reloads as its default.
        /// </summary>
        public XElement ToXElement(string name)
        {
            var elmt = new XElement(name);
            elmt.SetAttributeValue("ToolRadius", ToolRadius);
            elmt.SetAttributeValue("UseInnerContours", UseInnerContours);
            elmt.SetAttributeValue("Count", Count);
            elmt.SetAttributeValue("Stepover", Stepover);
            elmt.SetAttributeValue("BoundaryDistance", BoundaryDistance);
            elmt.SetAttributeValue("RandomStartPoint", RandomStartPoint);
            elmt.SetAttributeValue("InvertContourOrder", InvertContourOrder);
            elmt.SetAttributeValue("InvertDirection", InvertDirection);
            elmt.SetAttributeValue("AlternateDirectionPerContour", AlternateDirectionPerContour);
            elmt.SetAttributeValue("AlternateDirectionPerLayer", AlternateDirectionPerLayer);
            elmt.SetAttributeValue("Tolerance", Tolerance);
            elmt.SetAttributeValue("StartPointPercentage", StartPointPercentage);
            elmt.SetAttributeValue("StartPointStride", StartPointStride);
            return elmt;
        }
    }
    public class ContourFillStrategy : ASlicerFillStrategy
    {
        public ContourFillSettings Settings { get; set; } = new ContourFillSettings();
        public ContourFillStrategy()
        {
            // Both connection kinds move as rapids. Links between loops of one region get no
            // approach or retract distance, while links between regions approach and retract by 1.
            ConnectionSettings = new ConnectionSettings
            {
                Rapid = true,
                PathConnectionApproachRetractSettings = new ApproachRetractSettings()
                {
                    RetractDistance = 0, 
                    ApproachDistance = 0,
                    Rapid = true
                },
                RegionConnectionApproachRetractSettings = new ApproachRetractSettings()
                {
                    RetractDistance = 1,
                    ApproachDistance = 1,
                    Rapid = true
                }
            };
        }
        public ContourFillStrategy(ContourFillStrategy other) : base(other) 
        {
            Settings = new ContourFillSettings(other.Settings);
        }

        public override double ToolRadius => Settings.ToolRadius;

        public override void GetRestMaterial(GeneralPolygon2d input, out List<GeneralPolygon2d> innerRest, out List<GeneralPolygon2d> outerRest)
        {
            // Too small to machine, so the whole input counts as outer rest; Compute emits an
            // empty group for the same test.
            if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter)
            {
                outerRest = new List<GeneralPolygon2d>() { input };
                innerRest = [];
                return;
            }
            
            // Offsets of the outermost and innermost pass, e.g. BoundaryDistance 0.25, Count 3,
            // Stepover 0.5 gives 0.25 and 1.25.
            var innerOffsetDistance = Settings.BoundaryDistance + (Settings.Count - 1) * Settings.Stepover;
            var outerOffsetDistance = Settings.BoundaryDistance;
            
            List<GeneralPolygon2d> outputPolys;
            var r = Settings.ToolRadius;

            // With r equal to BoundaryDistance, op2.Offset(-r) would land at a net offset of zero,
            // on the input outline itself; the 0.001 nudge moves it off that line.
            if (Math.Abs(r - Settings.BoundaryDistance) < 0.001)
                r += 0.001;

            if (Settings.UseInnerContours)
            {
                // Same sources as Compute uses: the reversed holes as standalone polygons, offset
                // by negative distances. The band is x1 (innermost pass widened by r) minus x2
                // (outermost pass pulled back by r), mirroring the other branch with signs
                // flipped.
                var newPoly = new GeneralPolygon2d(input);
                newPoly.Reverse();
                
                var inversePolys = newPoly.Holes.Select(h => new GeneralPolygon2d(h)).ToList();
                var ipOffset1 =  inversePolys.Offset(-innerOffsetDistance);
                var ipOffset2 = inversePolys.Offset(-outerOffsetDistance);
                var x1 = ipOffset1.Offset(-r);
                var x2 = ipOffset2.Offset(r);
                outputPolys = [];
                foreach (var p1 in x1)
                    outputPolys.AddRange(p1.Difference(x2));
                outputPolys = outputPolys.Union();
            }
            else
            {
                // Only the outline is offset here. The input's holes still shape the rest, because
                // the band is subtracted from input itself below.
                var gpolys = new List<GeneralPolygon2d>() { new GeneralPolygon2d(input.Outer) };
                var op1 = gpolys.Offset(innerOffsetDistance);
                var op2 = gpolys.Offset(outerOffsetDistance);

                // x2 is the outer edge of the swept area (first pass moved back out by r) and x1
                // its inner edge (last pass moved further in by r); x2 minus x1 is the ring the
                // tool covers.
                var x1 = op1.Offset(r);
                var x2 = op2.Offset(-r);
                outputPolys = [];
                foreach (var p2 in x2)
                    outputPolys.AddRange(p2.Difference(x1));
                outputPolys = outputPolys.Union();
            }

            // Everything the passes do not reach; pieces under 2 units of perimeter or 0.1 of area
            // are dropped and appear in neither list.
            var outerRestLocal = input.Difference(outputPolys);
            outerRestLocal.RemoveAll(r => r.Perimeter < 2);
            outerRestLocal.RemoveAll(r => r.Area < 0.1);
            innerRest = [];
            outerRest = [];
            foreach (var poly in outerRestLocal)
            {
                // A piece whose first vertex lies within 0.01 of a hole vertex of the band is
                // bounded by the band's inside edge. Without inner contours that makes it inner
                // rest. With UseInnerContours the comparison is inverted, so the same match means
                // outer rest.
                var v = poly.Outer.Vertices[0];
                if (outputPolys.Any(fa => fa.Holes.Any(fah => fah.Vertices.Any(fahv => fahv.DistanceSquared(v)<0.0001))) != Settings.UseInnerContours)
                    innerRest.Add(poly); 
                else
                    outerRest.Add(poly);
            }
        }

        public override object Clone()
        {
            // Goes through the copy constructor, which gives the clone a separate
            // ContourFillSettings.
            return new ContourFillStrategy(this);
        }

        /// <summary>
        /// Count concentric passes, pass i BoundaryDistance + i * Stepover inside the outline (into the material from
        /// the holes with UseInnerContours), as GetRestMaterial assumes. Each closed pass starts at its leftmost vertex
        /// moved on by StartPointPercentage of its length; InvertContourOrder runs the passes innermost first,
        /// InvertDirection (toggled per pass with AlternateDirectionPerContour) reverses them.
        /// </summary>
        public override CAMGroup Compute(Project project, Frame parentGlobalFrame, string regionName, GeneralPolygon2d input, double height)
        {
            // Same size filter as GetRestMaterial: an undersized region yields an empty group with
            // no curves.
            if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter)
                return new CAMGroup(regionName, project);

            GetOrCreateTechnology(project);

            List<GeneralPolygon2d> sources;
            double sign;
            if (Settings.UseInnerContours)
            {
                // As in GetRestMaterial: the reversed holes as standalone polygons, offset outward into the material.
                var newPoly = new GeneralPolygon2d(input);
                newPoly.Reverse();
                sources = newPoly.Holes.Select(h => new GeneralPolygon2d(h)).ToList();
                sign = -1;
            }
            else
            {
                sources = new List<GeneralPolygon2d>() { new GeneralPolygon2d(input.Outer) };
                sign = 1;
            }

            var passes = new List<List<PolyLine2d>>();
            for (int i = 0; i < Settings.Count; i++)
            {
                // Pass i lies at BoundaryDistance + i * Stepover, e.g. 0.25, 0.75, 1.25 for
                // Stepover 0.5; sign flips the direction for hole sources.
                var loops = sources.Offset(sign * (Settings.BoundaryDistance + i * Settings.Stepover));
                var polys = new List<PolyLine2d>();
                foreach (var gp in loops)
                {
                    // Every loop of each offset result, outer and holes alike, becomes a curve.
                    // Appending the first vertex closes it, which UnifyStartPoint and
                    // SetStartPoint require, since they skip open polylines.
                    foreach (var loop in new[] { gp.Outer }.Concat(gp.Holes))
                    {
                        var pl = new PolyLine2d(loop.Vertices);
                        pl.AppendVertex(loop.Vertices[0]);
                        polys.Add(pl);
                    }
                }
                // A pass that vanished leaves no room for the ones inside it.
                if (polys.Count == 0)
                    break;
                passes.Add(polys);
            }

            // Reversed before indexing, so AlternateDirectionPerContour below counts from the
            // first pass actually machined.
            if (Settings.InvertContourOrder)
                passes.Reverse();

            var curves = new List<FillPolyline2d>();
            for (int i = 0; i < passes.Count; i++)
            {
                var polys = passes[i];
                // The start is first moved to the leftmost vertex, so the percentage shift is
                // measured from the same kind of point on every pass.
                UnifyStartPoint(polys);
                SetStartPoint(polys, Settings.StartPointPercentage);
                // E.g. InvertDirection with AlternateDirectionPerContour reverses passes 0, 2, 4
                // and leaves 1, 3 as offset.
                bool invert = Settings.InvertDirection ^ (Settings.AlternateDirectionPerContour && i % 2 == 1);
                foreach (var pl in polys)
                {
                    if (invert)
                        pl.Reverse();
                    // The flag records whether the curve came from the holes or from the outline.
                    curves.Add(new FillPolyline2d(pl, Settings.UseInnerContours ? FillTypeFlags.InnerContour : FillTypeFlags.OuterContour));
                }
            }

            return BuildPathResult(project, parentGlobalFrame, regionName, curves, height);
        }

        /// <summary>
        /// Rotates each closed polyline so it starts and ends at its leftmost vertex. Among
        /// vertices within 0.001 in x, the one with the lower y wins.
        /// </summary>
        private void UnifyStartPoint(List<PolyLine2d> polys)
        {
            for (var i = 0; i < polys.Count; i++)
            {
                // Open polylines, whose ends are more than 0.01 apart, are left as they are.
                if (polys[i][0].DistanceSquared(polys[i].Last()) > 0.0001)
                    continue;

                var poly = polys[i];
                
                var startVertexIndex = 0;
                var vertex = poly.Vertices[startVertexIndex];
                for (var j = 0; j < poly.Vertices.Count; j++)
                {
                    if (poly.Vertices[j].x < vertex.x - 0.001)
                    {
                        startVertexIndex = j;
                    }
                    else if (poly.Vertices[j].x < vertex.x + 0.001 && poly.Vertices[j].y < vertex.y)
                    {
                        startVertexIndex = j;
                    }
                    vertex = poly.Vertices[startVertexIndex];
                }

                // Already starting at the chosen vertex.
                if (startVertexIndex <= 0)
                    continue;
                
                // Rotation of a closed list, e.g. [A,B,C,D,A] with start 2: [C,D,A] plus vertices
                // 1..2 [B,C] gives [C,D,A,B,C], still closed.
                var vertices = poly.Vertices.ToList();
                var close = vertices.GetRange(startVertexIndex, vertices.Count - startVertexIndex);
                close.AddRange(vertices.GetRange(1, startVertexIndex));
                polys[i] = new PolyLine2d(close.ToArray());
            }
        }

        /// <summary>
        /// Moves the start of each closed polyline to the point at the given fraction of its arc
        /// length, measured from its current first vertex. That point is inserted as a new vertex
        /// when it falls inside a segment.
        /// </summary>
        private void SetStartPoint(List<PolyLine2d> polys, double percentage)
        {
            // Wraps into 0..1, e.g. -0.25 becomes 0.75 and 1.5 becomes 0.5; exactly 1 stays 1.
            while (percentage < 0)
                percentage++;

            while (percentage > 1)
                percentage--;

            for (var i = 0; i < polys.Count; i++)
            {
                if (polys[i][0].DistanceSquared(polys[i].Last()) > 0.0001)
                    continue;

                var poly = polys[i];

                var arcLength = poly.ArcLength * percentage;
                
                var reminder = 0.0;
                var distanceToStartPoint = 0.0;
                var startVertexIndex = 0;
                // Walks the segments until the accumulated length reaches the target. reminder is
                // the fraction along segment j-1 to j, e.g. target 3 with 2 already walked on a
                // 4-long segment gives 0.25.
                for (var j = 1; j < poly.VertexCount; j++)
                {
                    var section = (poly.Vertices[j % poly.VertexCount] - poly.Vertices[j - 1]).Length;
                    if (distanceToStartPoint + section >= arcLength)
                    {
                        reminder = (arcLength - distanceToStartPoint) / section;
                        startVertexIndex = j;
                        break;
                    }
                    distanceToStartPoint += section;
                }
                
                // No segment reached the target, so the polyline keeps its start.
                if (startVertexIndex <= 0 || startVertexIndex >= poly.VertexCount)
                    continue;
                
                var vertices = poly.Vertices.ToList();
                var close = new List<Vector2d>();
                var insertStartPoint = false;
                // Below 0.01 the start snaps to the segment's first vertex. At 0.99 or above it
                // snaps to vertex j with no insertion. In between, the interpolated point is put
                // in front and a copy of it is added again after the rotation to close the loop.
                if (reminder < 0.01)
                {
                    // Reuse the current start vertex
                    startVertexIndex--;
                }
                else if (reminder < 0.99)
                {
                    close.Add(Vector2d.Lerp(vertices[startVertexIndex - 1], vertices[startVertexIndex % vertices.Count], reminder));
                    insertStartPoint = true;
                }

                // Vertices from the new start to the end, then those before it. For a percentage
                // of 0 this rebuilds the same list.
                if (startVertexIndex < vertices.Count)
                    close.AddRange(vertices.GetRange(startVertexIndex, vertices.Count - startVertexIndex));
                close.AddRange(vertices.GetRange(0, startVertexIndex));

                if (insertStartPoint)
                    close.Add(new Vector2d(close[0]));

                // If the rotated list does not already end within 0.1 of its start, the start is
                // appended to close it.
                if (close[0].DistanceSquared(close[close.Count - 1]) > 0.01)
                {
                    close.Add(new Vector2d(close[0]));
                }
                polys[i] = new PolyLine2d(close.ToArray());
            }
        }

        public ContourFillStrategy(XElement elmt, 
                                   CAMOperationSerializationContext ctx) : base(elmt, ctx)
        {
            // Reads the child element named "ContourFillSettings", the same name ToXElement
            // writes, so both must change together.
            Settings = new ContourFillSettings(elmt.Element("ContourFillSettings"));
        }   

        public override XElement ToXElement(string name, 
                                            CAMOperationSerializationContext ctx)
        {
            var elmt = base.ToXElement(name, ctx);
            // Settings are stored as a child element next to whatever the base class writes.
            elmt.Add(Settings.ToXElement("ContourFillSettings"));

            return elmt;
        }
    }
}
