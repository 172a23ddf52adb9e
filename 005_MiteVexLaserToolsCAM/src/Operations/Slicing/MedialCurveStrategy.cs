/*
 * Turns a polygon region into laser paths that follow its medial axis. Compute drops regions below
 * the area or perimeter filter, then GetMedialCurves converts the outline and holes into segments
 * with ConvertToSegments and passes them to the Vroni API, which computes the Voronoi diagram and
 * weighted medial axis. The resulting polylines are joined into tangentially continuous curves,
 * retessellated and simplified at Settings.Tolerance, then clipped to the input offset by
 * BoundaryDistance. The Vroni instance is initialized before input and reset in a finally block.
 * Settings are copied, cloned and serialized alongside the base-class state.
 */
using DevExpress.Utils.Drawing;
using g3;
using MiteVex.VroniWrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.Slicer;
using MiteVex.LaserTools.CAM.Serialization;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public class MedialCurveStrategy : ASlicerFillStrategy
    {
        public MedialCurveSettings Settings { get; set; } = new MedialCurveSettings();

        public MedialCurveStrategy() : base()
        {
        }

        public MedialCurveStrategy(MedialCurveStrategy other) : base(other)
        {
            // Gives the copy its own Settings instance instead of sharing the other strategy's
            // reference.
            Settings = new MedialCurveSettings(other.Settings);
        }

        public override double ToolRadius => Settings.ToolRadius;

        public override object Clone() => new MedialCurveStrategy(this);

        public override void GetRestMaterial(GeneralPolygon2d input,
            out List<GeneralPolygon2d> innerRest, out List<GeneralPolygon2d> outerRest)
        {
            // A region below the minimum area or perimeter is handed back whole as outer rest; any
            // other region reports no rest material at all.
            if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter)
            {
                outerRest = [input];
                innerRest = [];
                return;
            }
            innerRest = [];
            outerRest = [];
        }

        /// <summary>
        /// One path along each medial curve of the region (clipped BoundaryDistance inside its outline).
        /// </summary>
        public override CAMGroup Compute(Project project, Frame parentGlobalFrame, string regionName, GeneralPolygon2d input, double height)
        {
            // Uses the same filter as GetRestMaterial, so a skipped region yields an empty group
            // here and is reported there as rest material.
            if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter)
                return new CAMGroup(regionName, project);

            GetOrCreateTechnology(project);
            // Each clipped medial curve is tagged as solid infill before BuildPathResult turns it
            // into a path at the given height.
            var curves = GetMedialCurves(input).ConvertAll(pl => new gs.FillPolyline2d(pl, gs.FillTypeFlags.SolidInfill));
            return BuildPathResult(project, parentGlobalFrame, regionName, curves, height);
        }

        protected List<PolyLine2d> GetMedialCurves(GeneralPolygon2d input)
        {
            API vroniApi = new();

            try
            {
                input.ToRegion(false).DebugView(name: "MAT_Source_Poly");

                List<InputSegment> segments = ConvertToSegments(input);

                // Initialize the program
                vroniApi.InitializeProgram();

                // Pass in the polygon arrays
                vroniApi.ArrayInput(null, segments.ToArray(), null, out bool inputValid);

                // Compute Voronoi Diagram (VD)
                vroniApi.ComputeVD(false, inputValid, true, 3, 0, 0);

                // Compute the weighted medial axis transform (WMAT)
                vroniApi.ComputeWMAT(true, 0, 0.1, true, true, false);

                // Call function to output the MAT segements by bisectors
                List<List<OutputSegment>> MASegments = vroniApi.API_OutputMASegments();

                // Get the poly lines
                List<PolyLine2d> _allPolyLines = [];
                foreach (var maSegment in MASegments)
                {
                    // Each output chain becomes the end points of its segments, prefixed by the
                    // start of the first segment, so segments (0,0)-(1,0) and (1,0)-(2,1) give the
                    // vertices (0,0), (1,0), (2,1).
                    var pts = maSegment.Select(ma => new Vector2d(ma.x2, ma.y2)).ToList();
                    pts.Insert(0, new Vector2d(maSegment.First().x1, maSegment.First().y1));

                    PolyLine2d pll = new(pts);
                    _allPolyLines.Add(pll);
                }
                var debugCurves = _allPolyLines.ConvertAll(pll => GeometryUtil.ConvertToLinearPath(pll));
                debugCurves.DebugView(name: "Vroni medial curves");

                // Math.PI / 18 is 10 degrees and is the angular limit used with Settings.Tolerance
                // when grouping the linear pieces. Each resulting set is merged into one composite
                // curve.
                var _medialCurves = CurveUtil.BuildTangentiallyConnectedCurveSets(debugCurves,
                    Settings.Tolerance, Math.PI / 18)
                    .ConvertAll(lp => CurveUtil.BuildCompositeCurve(lp));

                // The raw Vroni polylines are no longer needed, so the list is reused for the
                // rebuilt curves.
                _allPolyLines.Clear();
                foreach (var mC in _medialCurves)
                {
                    // Tessellating at Tolerance and then simplifying with Tolerance for both
                    // parameters keeps the vertex count down while staying within that deviation.
                    // The points are then reduced to 2D.
                    IList<Point3D> tessellatedPull = mC.ComputeTessellation(Settings.Tolerance);
                    tessellatedPull = LaserTools.Core.Util.SimplifyPolyline.SimplificationHelpers.Simplify(tessellatedPull,Settings.Tolerance, Settings.Tolerance);
                    _allPolyLines.Add(new PolyLine2d(tessellatedPull.ToVector2d()));
                }

                // clip medial curves to the polygon (boundary distance tolerance)
                List<GeneralPolygon2d> boundaryPoly = GeometryUtil.Offset(input, Settings.BoundaryDistance);
                // Overlapping a curve with the offset polygons can split it into several pieces,
                // so the output can hold more curves than went in.
                List<PolyLine2d> cutMedialCurves = [];
                foreach (var medialCurve in _allPolyLines)
                {
                    cutMedialCurves.AddRange(boundaryPoly.PathOverlap(medialCurve));
                }

                return cutMedialCurves;
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception whose message is the inner message
                // prefixed with the wrapper name.
                throw new Exception("Error in Vroni wrapper: " + e.Message);
            }
            finally
            {
                // Runs on both success and failure, so the API instance is reset before it is
                // dropped.
                vroniApi.ResetAll();
            }
        }

        protected List<InputSegment> ConvertToSegments(GeneralPolygon2d poly)
        {
            // The outer loop is listed without repeating its first vertex. Consecutive pairs give
            // the edges, and the closing edge is added separately, so a 4-vertex square yields 4
            // segments.
            var pLLin = poly.Outer.VerticesItr(false).ToList().ConvertAll(v => new InputPoint(v.x, v.y));

            List<InputSegment> segs = [];
            for (int i = 1; i < pLLin.Count; i++)
            {
                segs.Add(new InputSegment(pLLin[i - 1].x1, pLLin[i - 1].y1, pLLin[i].x1, pLLin[i].y1));
            }
            var first = pLLin.First(); var last = pLLin.Last();
            segs.Add(new InputSegment(last.x1, last.y1, first.x1, first.y1));

            // Each hole is added with the same consecutive-pair plus closing-edge scheme as the
            // outer loop.
            foreach (var h in poly.Holes)
            {
                pLLin = h.VerticesItr(false).ToList().ConvertAll(v => new InputPoint(v.x, v.y));
                for (int i = 1; i < pLLin.Count; i++)
                {
                    segs.Add(new InputSegment(pLLin[i - 1].x1, pLLin[i - 1].y1, pLLin[i].x1, pLLin[i].y1));
                }
                first = pLLin.First(); last = pLLin.Last();
                segs.Add(new InputSegment(last.x1, last.y1, first.x1, first.y1));
            }

            return segs;
        }

        public MedialCurveStrategy(XElement elmt, CAMOperationSerializationContext ctx) : base(elmt, ctx)
        {
            // Reads the child element named "Settings", the same name ToXElement writes, so
            // settings survive a save and load.
            Settings = new MedialCurveSettings(elmt.Element("Settings"));
        }

        public override XElement ToXElement(string name, CAMOperationSerializationContext ctx)
        {
            XElement elmt = base.ToXElement(name, ctx);

            elmt.Add(Settings?.ToXElement("Settings"));

            return elmt;
        }
    }
}
