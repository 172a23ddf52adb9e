/*
 * Turns a contour and a set of preview parameters into Eyeshot display entities for the grinding
 * preview. Build creates the wheel silhouette and works out the measurement contact point. It then
 * runs the planar contour solver with settings mapped from the parameters and passes the result to
 * Draw. Draw adds the path, silhouettes, contact line, markers, normals and the medial-axis
 * overlay, and gathers every notice into one warning string. Helpers map 2D points through the
 * solve's work plane and use Styled to give each entity its own color and weight. BuildToolProfile
 * reuses BuildTool and MeasurementLocalPoint, so the dialog shows the same tool the solver
 * receives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations.Grinding;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Grinding;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// Computes a grinding path for the 2D CAM preview and turns it into display entities: the tool path,
    /// the wheel silhouettes along it, the contact line, collision / unreachable markers, the contour normals
    /// and the medial-axis overlay. Also builds the stand-alone tool-profile preview.
    /// </summary>
    public static class GrindingPreviewBuilder
    {
        /// <summary>
        /// Enables (non-null sink) or disables (null sink) the grinding diagnostics and sets the sink that
        /// receives the diagnostic lines.
        /// </summary>
        public static void EnableDiagnostics(Action<string> sink)
        {
            // The flag and the sink live on the GrindingDiagnostics type, not on a builder
            // instance, so the setting applies to every later Log call until it is changed again.
            GrindingDiagnostics.Enabled = sink != null;
            GrindingDiagnostics.Sink = sink;
        }

        /// <summary>
        /// The out warning gathers all notices, joined by Append; it stays null when nothing needs
        /// reporting. contourCurves is optional and is passed to the solver unchanged.
        /// </summary>
        public static List<Entity> Build(IList<Point3D> contourPoints, GrindingPreviewParams p,
                                         out string warning, IList<ContourCurve> contourCurves = null)
        {
            warning = null;
            var result = new List<Entity>();
            // Fewer than two points or missing parameters give an empty list and a null warning,
            // with no solve run.
            if (contourPoints == null || contourPoints.Count < 2 || p == null) return result;

            ToolSilhouette tool;
            // Wheel dimensions that ToolSilhouette.Build rejects with an exception are caught, so
            // the preview shows the message and an empty list instead of failing.
            try { tool = BuildTool(p); }
            catch (Exception ex) { warning = ex.Message; return result; }
            // The reference point is the chosen local tool point plus the user offset. For
            // example, a crown apex at (0, -5) with offset (1, 0) gives (1, -5), which is handed
            // to the solver.
            Vec2 measurementContactPoint = MeasurementLocalPoint(tool, p.MeasurementPointIndex, p.MeasurementAtEnvelopeCorner) + new Vec2(p.MeasurementOffsetX, p.MeasurementOffsetY);
            GrindingContourSolveResult solve = new PlanarGrindingContourSolver()
                .Solve(contourPoints, contourCurves, tool, measurementContactPoint, BuildSettings(p));
            // A null solve result is reported as a degenerate contour with a fixed message, and no
            // entities are drawn.
            if (solve == null) { warning = "Kontur ist entartet (zusammenfallende Punkte)."; return result; }
            Draw(result, solve, p, ref warning);
            return result;
        }

        /// <summary>
        /// Integer indices are cast straight to enums, so their order must match the enum
        /// declarations; an out-of-range index gives an undeclared enum value, not an error.
        /// SafetyClearance feeds ContourDistance, and ShowMedialAxis turns on the medial-axis gate
        /// together with its overlay.
        /// </summary>
        public static GrindingContourSolveSettings BuildSettings(GrindingPreviewParams p) =>
            new GrindingContourSolveSettings
            {
                OrientationMode = (OrientationMode)p.OrientationModeIndex,
                FixedAngle = p.FixedAngle,
                LeadAngle = p.LeadAngle,
                WindowHalfWidth = p.WindowHalfWidth,
                MaxAngularRate = p.MaxAngularRate,
                WindowSamples = p.WindowSamples,
                RollOuterCorners = p.RollOuterCorners,
                BridgeInnerCorners = p.BridgeInnerCorners,
                CornerAngleThreshold = p.CornerAngleThreshold,
                CornerRollStep = p.CornerRollStep,
                SampleStep = p.SampleStep,
                ContourDistance = p.SafetyClearance,
                MaterialSideOverride = (MaterialSide)p.MaterialSideIndex,
                Concavity = (ConcavityMode)p.ConcavityModeIndex,
                SolverMode = p.UseEnvelopeSolver ? GrindingSolverMode.ArbitraryContourEnvelope : GrindingSolverMode.PlanarOffsetApprox,
                UseMedialAxisGate = p.ShowMedialAxis
            };

        /// <summary>
        /// Notices reach the warning in a fixed order: path fit, then coverage, then medial axis.
        /// </summary>
        private static void Draw(List<Entity> result, GrindingContourSolveResult solve, GrindingPreviewParams p, ref string warning)
        {
            PlanarWorkPlaneBridge plane = solve.Plane;
            ToolSilhouette tool = solve.Tool;

            // One outline is built once in tool coordinates and reused for every silhouette;
            // AddSilhouette rotates and shifts it for each pose.
            var outline = tool.BuildOutline(8, 32, false);
            // The probe-ball radius is 12% of the smaller tool dimension, with a floor of 0.6. For
            // example, length 10 and height 4 give 0.48, so 0.6 is used.
            double ballR = Math.Max(0.6, Math.Min(tool.Length, tool.Height) * 0.12);
            // Silhouettes are drawn at every Nth station.
            int every = Math.Max(1, p.SilhouetteEveryNStations);
            // The same break gap splits the probe path, the pose paths and the contact line, so
            // all of them show breaks at matching stations.
            double gap = solve.PathBreakGap;

            // Probe path: cyan feed runs, red jumps where consecutive stations are farther apart than the break gap.
            CurveFitStats fitStats = new CurveFitStats();
            // AddToolpath fills fitStats through the curve fitter, and AppendFitWarning reads it
            // afterwards.
            AddToolpath(result, plane, solve.ProbePath, Color.Cyan, Color.Red, 3f, gap,
                (Core.Util.CurveFitMode)p.PathFitModeIndex, p.PathFitTolerance, fitStats);

            AddPosePath(result, plane, solve.CenterPath, Color.Goldenrod, 1f, gap); // Wunschbahn

            // Silhouette and probe ball at every Nth station, plus the last station.
            for (int i = 0; i < solve.CenterPath.Count; i += every)
            {
                // ProbePath is read with CenterPath indices, so it needs at least as many entries
                // as CenterPath or this throws.
                AddSilhouette(result, plane, outline, solve.CenterPath[i], Color.LightSkyBlue);
                AddCircle(result, v => plane.To3D(v), solve.ProbePath[i].Position, ballR, Color.LightGreen);
            }
            // This adds the last station when the stride skipped it. With 10 stations and every =
            // 3, stations 0, 3, 6 and 9 are drawn and 9 is last, so nothing is added. With 11
            // stations, 10 % 3 = 1, so station 10 is added.
            if (solve.CenterPath.Count > 0 && (solve.CenterPath.Count - 1) % every != 0)
            {
                int last = solve.CenterPath.Count - 1;
                AddSilhouette(result, plane, outline, solve.CenterPath[last], Color.LightSkyBlue);
                AddCircle(result, v => plane.To3D(v), solve.ProbePath[last].Position, ballR, Color.LightGreen);
            }

            // Contact line: the crown apex carried along every pose.
            AddContactLine(result, plane, tool, solve.CenterPath, Color.LimeGreen, gap);

            // These counters split the collision markers for the coverage warning.
            int geometric = 0, smoothing = 0;
            if (solve.Raw != null)
            {
                foreach (var warningPoint in solve.Raw.Collisions)
                {
                    // A penetration of negative infinity or NaN counts as a smoothing block and
                    // gets an orange cross. Any finite value counts as a geometric collision and
                    // gets a red one.
                    bool blocking = double.IsNegativeInfinity(warningPoint.Penetration) || double.IsNaN(warningPoint.Penetration);
                    if (blocking) smoothing++; else geometric++;
                    AddCross(result, plane.To3D(warningPoint.Where), blocking ? Color.Orange : Color.Red);
                }
            }
            foreach (var unreachable in solve.UnreachableContacts)
                AddCross(result, plane.To3D(unreachable), Color.DeepPink);
            // Arrows are drawn from the solve's planar vertices, on the side set by the solved
            // material side.
            AddNormalArrows(result, plane, solve.PlanarVertices, solve.MaterialSide, Color.DarkOrange);

            if (solve.Raw != null)
            {
                foreach (var pt in solve.Raw.Contacts)
                    AddDot(result, plane.To3D(pt), Color.Magenta, 0.6);
                // Bridging silhouettes use the same stride as the center path, but the last
                // bridging pose is not added separately.
                int i;
                for (i = 0; i < solve.Raw.BridgingPath.Count; i += every)
                    AddSilhouette(result, plane, outline, solve.Raw.BridgingPath[i], Color.MediumPurple);
                AddPosePath(result, plane, solve.Raw.BridgingPath, Color.MediumPurple, 1f, gap); // Brückenweg
            }

            AppendFitWarning(p, fitStats, ref warning);
            AppendCoverageWarning(solve, ref warning, geometric, smoothing);
            DrawMedialAxis(result, solve, p, ref warning);
        }

        private static void AppendFitWarning(GrindingPreviewParams p, CurveFitStats stats, ref string warning)
        {
            // Mode index 0 means no fitting, and zero fitted stations leave nothing to report.
            // Index 1 is named lines plus arcs, and any index of 2 or more is named spline.
            if (p.PathFitModeIndex <= 0 || stats.Points == 0) return;
            string modeName = p.PathFitModeIndex >= 2 ? "Spline" : "Linien+Bögen";

            // Summary line for the diagnostics sink.
            GrindingDiagnostics.Log($"PATHFIT mode={modeName} tol={p.PathFitTolerance:0.####} stations={stats.Points} → " +
                $"{stats.Segments} Segmente ({stats.Arcs} Bögen, {stats.Lines} Linien, {stats.Splines} Splines), " +
                $"ungefittet={stats.RawRuns} maxdev={stats.MaxDeviation:0.####}");

            // The user-facing summary mentions unfitted runs only when there are any; the
            // deviation is printed with three decimals.
            warning = Append(warning, $"Bahnglättung {modeName}: {stats.Points} Stationen → {stats.Segments} Segmente" +
                (stats.RawRuns > 0 ? $" ({stats.RawRuns} Abschnitte ungefittet)" : "") +
                $", max. Abweichung {stats.MaxDeviation:0.###} mm.");
        }

        private static void AppendCoverageWarning(GrindingContourSolveResult solve, ref string warning, int geometric, int smoothing)
        {
            GrindingResult raw = solve.Raw;
            // Returns without a message when the raw result has no collisions and no bridging
            // poses, and there are no unreachable contacts.
            if (raw == null || (!raw.HasCollisions && raw.BridgingPath.Count == 0 && solve.UnreachableContacts.Count == 0))
                return;
            // The total adds every raw station category; for example, 80 center, 15 bridging and 5
            // collision entries give 100. The count of solve.CenterPath is reported against it.
            int total = raw.CenterPath.Count + raw.BridgingPath.Count + raw.Collisions.Count;
            // Unlike the other notices, this line assigns the warning directly instead of calling
            // Append, so it replaces any text gathered before it.
            warning = $"{solve.CenterPath.Count}/{total} geschliffen, {solve.UnreachableContacts.Count} unerreichbar (pink), " +
                      $"{raw.BridgingPath.Count} Brücke (lila), {raw.Collisions.Count} Kollision/Glättung " +
                      $"({geometric} rot, {smoothing} orange).";
        }

        // Medial-axis overlay: every edge is colored by its smallest clearance radius:
        //   red    — below the crown radius (or the corner radius when there is no crown),
        //   orange — below half the tool length,
        //   blue   — fits over its full length.
        private static void DrawMedialAxis(List<Entity> result, GrindingContourSolveResult solve, GrindingPreviewParams p, ref string warning)
        {
            GrindingMedialAxis.MatResult mat = solve.MedialAxis;
            if (mat != null)
            {
                ToolSilhouette tool = solve.Tool;
                // The red threshold is the crown radius when the tool has a crown, otherwise the
                // corner radius.
                double cornerR = tool.CrownRadius > 0 ? tool.CrownRadius : tool.CornerRadius;
                // The orange threshold is half the tool length. For example, length 6 gives 3, so
                // with a crown radius of 1 an edge whose RMin is 2.5 is orange.
                double halfReach = tool.Length * 0.5;
                int failRA = 0, failLS = 0;
                foreach (GrindingMedialAxis.MatEdge edge in mat.Edges)
                {
                    Color c;
                    // The 1e-9 tolerance keeps an edge whose minimum radius equals a threshold in
                    // the better class.
                    if (edge.RMin < cornerR - 1e-9) { c = Color.Red; failRA++; }
                    else if (edge.RMin < halfReach - 1e-9) { c = Color.Orange; failLS++; }
                    else c = Color.RoyalBlue;
                    result.Add(Styled(new Line(solve.Plane.To3D(new Vec2(edge.X0, edge.Y0)), solve.Plane.To3D(new Vec2(edge.X1, edge.Y1))), c, 2f));
                }
                // MIC overlay: the largest ball inside the part, drawn at its center.
                if (mat.HasMic)
                    AddCircle(result, v => solve.Plane.To3D(v), new Vec2(mat.MicX, mat.MicY), mat.MicR, Color.Yellow);
                // The diagnostics line counts red and orange edges and leftover unreachable
                // contacts, and adds the solver's medial-axis warning only when one is present.
                GrindingDiagnostics.Log($"MAT edges={mat.Edges.Count} RA={cornerR:0.##} LS/2={halfReach:0.##} " +
                    $"failRA={failRA} failLS={failLS} matLeftover={solve.UnreachableContacts.Count} " +
                    "MIC r=" + (mat.HasMic ? mat.MicR.ToString("0.##") : "-") +
                    " ver=" + GrindingMedialAxis.Version + (string.IsNullOrEmpty(solve.MedialAxisWarning) ? "" : " warn=" + solve.MedialAxisWarning));
                // The summary is added only when the axis has edges. The solver's own medial-axis
                // warning below is appended even when there is no axis result.
                if (mat.Edges.Count > 0)
                    warning = Append(warning, $"MAT: {failRA} zu eng für Krone RA={cornerR:0.##} (rot), " +
                        $"{failLS} zu schmal für Breite LS={p.WheelThicknessLS:0.##} (orange)" +
                        (mat.HasMic ? $", MIC r={mat.MicR:0.##}" : ""));
            }
            if (!string.IsNullOrEmpty(solve.MedialAxisWarning))
                warning = Append(warning, "MAT: " + solve.MedialAxisWarning);
        }

        /// <summary>
        /// Joins notices with " | "; for example, Append(null, "a") gives "a" and Append("a", "b")
        /// gives "a | b".
        /// </summary>
        private static string Append(string warning, string text) =>
            string.IsNullOrEmpty(warning) ? text : warning + " | " + text;

        /// <summary>
        /// Writes the raw outline coordinates at z = 0 with no work plane, so it only suits
        /// drawings in tool coordinates, as in BuildToolProfile.
        /// </summary>
        private static void AddClosed2D(List<Entity> dst, IReadOnlyList<Vec2> outline, Color color, float weight)
        {
            if (outline == null || outline.Count < 2) return;
            var pts = new Point3D[outline.Count + 1];
            for (int i = 0; i < outline.Count; i++) pts[i] = new Point3D(outline[i].X, outline[i].Y, 0);
            // Repeating the first point closes the loop, because LinearPath does not close itself.
            pts[outline.Count] = pts[0]; // close the loop
            dst.Add(Styled(new LinearPath(pts), color, weight));
        }
        /// <summary>
        /// Draws a plus sign in world XY with half-size s. AddCross, by contrast, has a fixed size
        /// and adds a Z arm.
        /// </summary>
        private static void AddDot(List<Entity> dst, Point3D c, Color color, double s)
        {
            dst.Add(Styled(new Line(new Point3D(c.X - s, c.Y, c.Z), new Point3D(c.X + s, c.Y, c.Z)), color, 2f));
            dst.Add(Styled(new Line(new Point3D(c.X, c.Y - s, c.Z), new Point3D(c.X, c.Y + s, c.Z)), color, 2f));
        }

        // Small closed circle (16 segments).
        private static void AddCircle(List<Entity> dst, Func<Vec2, Point3D> to3d, Vec2 center, double radius, Color color)
        {
            // The loop runs up to i = n, so the last point (t = 2π) repeats the first and closes
            // the circle without an extra step.
            const int n = 16;
            var pts = new Point3D[n + 1];
            for (int i = 0; i <= n; i++)
            {
                double t = 2 * Math.PI * i / n;
                pts[i] = to3d(center + new Vec2(Math.Cos(t), Math.Sin(t)) * radius);
            }
            dst.Add(Styled(new LinearPath(pts), color, 2f));
        }
        private static void AddNormalArrows(List<Entity> dst, PlanarWorkPlaneBridge plane, Point3D[] planarVertices, MaterialSide side, Color color)
        {
            if (planarVertices == null || planarVertices.Length < 2) return;
            // Integer division thins the arrows. Below 80 vertices the step is 1. At 100 vertices
            // the step is 2, giving 50 arrows, and 85 vertices give 43.
            int step = Math.Max(1, planarVertices.Length / 40);
            for (int i = 0; i < planarVertices.Length; i += step)
            {
                // Central difference between the neighbours, clamped at both ends, so the first
                // and last vertices use a one-sided difference.
                int i0 = Math.Max(0, i - 1);
                int i1 = Math.Min(planarVertices.Length - 1, i + 1);
                var d = new Vec2(planarVertices[i1].X - planarVertices[i0].X, planarVertices[i1].Y - planarVertices[i0].Y);
                // Coincident neighbours give no direction, so that arrow is skipped instead of
                // dividing by zero.
                if (d.Length < 1e-9) continue;
                Vec2 t = d.Normalized();
                // n is the unit tangent turned 90° counterclockwise, the left normal. It is
                // flipped for every side other than Left.
                var n = new Vec2(-t.Y, t.X);
                var normal = side == MaterialSide.Left ? n : n * -1.0;
                var p = new Vec2(planarVertices[i].X, planarVertices[i].Y);
                // Arrows have a fixed length of 3 drawing units, whatever the tool size.
                dst.Add(Styled(new Line(plane.To3D(p), plane.To3D(p + normal * 3.0)), color, 1.5f));
            }
        }

        /// <summary>
        /// Wheel-type index cast and dimension parameters are shared by Build and BuildToolProfile,
        /// so both always describe the same tool.
        /// </summary>
        private static ToolSilhouette BuildTool(GrindingPreviewParams p) =>
            ToolSilhouette.Build((WheelType)p.WheelTypeIndex, p.WheelThicknessLS, p.WheelUsableDepthD, p.WheelCornerRR, p.WheelCrownRA, p.WheelOuterRadiusR, p.WheelShoulderRadius);

        private static Vec2 MeasurementLocalPoint(ToolSilhouette tool, int index, bool atEnvelopeCorner)
        {
            double crownY = tool.CrownApex.Y;
            switch (index)
            {
                // Index 1 picks the left side and index 2 the right. At the envelope corner the
                // point sits at the tool's half width on the apex height; otherwise it is what
                // SupportContact returns for direction (-1, -1) or (1, -1). Any other index, 0
                // included, uses the crown apex.
                case 1: return atEnvelopeCorner
                    ? new Vec2(-tool.HalfX, crownY)
                    : tool.SupportContact(new Vec2(-1.0, -1.0));
                case 2: return atEnvelopeCorner
                    ? new Vec2(tool.HalfX, crownY)
                    : tool.SupportContact(new Vec2(1.0, -1.0));
                default: return tool.CrownApex;
            }
        }

        /// <summary>
        /// Builds the tool-profile entities for the silhouette dialog from the same parameters the solver uses
        /// (BuildTool), in tool coordinates. Colors: gray = square profile, blue = outer profile, green = crown
        /// apex + envelope line, red = horizontal axis line, magenta = vertical axis line, green circle =
        /// measurement point.
        /// </summary>
        public static List<Entity> BuildToolProfile(GrindingPreviewParams p, out string warning)
        {
            // A null parameter set gives an empty list, and a tool that fails to build gives the
            // exception message, as in Build.
            warning = null;
            var result = new List<Entity>();
            if (p == null) return result;
            ToolSilhouette tool;
            try { tool = BuildTool(p); }
            catch (Exception ex) { warning = ex.Message; return result; }

            // The same outline call is made with its last flag set and cleared, producing the gray
            // square profile and the blue outer profile.
            AddClosed2D(result, tool.BuildOutline(8, 32, true), Color.FromArgb(110, 110, 110), 1f);
            AddClosed2D(result, tool.BuildOutline(8, 32, false), Color.DodgerBlue, 2f);

            Vec2 c = tool.CrownApex;
            AddCross(result, new Point3D(c.X, c.Y, 0), Color.LimeGreen);
            // Envelope line y = apex, somewhat wider than the tool.
            double wHalf = Math.Max(tool.HalfX, p.WheelOuterRadiusR) * 1.2 + 1.0;
            // The half width is the larger of HalfX and the outer radius, times 1.2, plus 1. For
            // example, HalfX 5 and radius 20 give 25, so the line runs from -25 to 25.
            result.Add(Styled(new Line(new Point3D(-wHalf, c.Y, 0), new Point3D(wHalf, c.Y, 0)), Color.LimeGreen, 1f));

            // Axis lines from the crown apex.
            double axisLen = Math.Max(tool.HalfX, tool.HalfY) * 0.6 + 2.0;
            // The axis length is the larger of HalfX and HalfY, times 0.6, plus 2; HalfX 5 and
            // HalfY 3 give 5. The red arm points along +X and the magenta arm along -Y from the
            // apex.
            result.Add(Styled(new Line(new Point3D(c.X, c.Y, 0), new Point3D(c.X + axisLen, c.Y, 0)), Color.Red, 2f));
            result.Add(Styled(new Line(new Point3D(c.X, c.Y, 0), new Point3D(c.X, c.Y - axisLen, 0)), Color.Magenta, 2f));

            // Measurement point marker at its local position, ball radius.
            Vec2 mp = MeasurementLocalPoint(tool, p.MeasurementPointIndex, p.MeasurementAtEnvelopeCorner);
            // Uses the same radius formula as Draw, so the dialog marker matches the preview's
            // probe ball.
            double ballR = Math.Max(0.6, Math.Min(tool.Length, tool.Height) * 0.12);
            // Tool coordinates map straight to z = 0 here; no work plane is involved.
            AddCircle(result, v => new Point3D(v.X, v.Y, 0), mp, ballR, Color.LightGreen);
            return result;
        }
        private static void AddToolpath(List<Entity> dst, PlanarWorkPlaneBridge plane, List<Pose2> path,
                                        Color feed, Color rapid, float weight, double gap,
                                        Core.Util.CurveFitMode fitMode, double fitTolerance, CurveFitStats stats)
        {
            // Fewer than two stations draw nothing, and no fit statistics are recorded.
            if (path == null || path.Count < 2) return;
            int runStart = 0;
            for (int i = 1; i < path.Count; i++)
            {
                // Written as a negated <= so that a NaN distance also counts as a jump.
                bool jump = !((path[i].Position - path[i - 1].Position).Length <= gap);
                if (jump)
                {
                    // Flushes the run up to, but not including, station i. The jump is drawn as
                    // one straight rapid line, and the next run starts at i.
                    AddFeedRun(dst, plane, path, runStart, i, feed, weight, fitMode, fitTolerance, stats);
                    dst.Add(Styled(new Line(plane.To3D(path[i - 1].Position), plane.To3D(path[i].Position)), rapid, weight));
                    runStart = i;
                }
            }
            // Flushes the final run, which reaches the last station.
            AddFeedRun(dst, plane, path, runStart, path.Count, feed, weight, fitMode, fitTolerance, stats);
        }

        private static void AddFeedRun(List<Entity> dst, PlanarWorkPlaneBridge plane, List<Pose2> path,
                                       int start, int end, Color color, float weight,
                                       Core.Util.CurveFitMode fitMode, double fitTolerance, CurveFitStats stats)
        {
            // end is exclusive, so a run of a single station between two jumps draws no feed
            // entity.
            if (end - start < 2) return;
            var pts = new List<Point3D>(end - start);
            for (int i = start; i < end; i++) pts.Add(plane.To3D(path[i].Position));

            // Fit the run into curves according to the selected mode.
            var fitted = Core.Util.CurveFitUtil.FitRun(pts, fitMode, fitTolerance, stats);
            if (fitted != null)
            {
                foreach (var e in fitted)
                    if (e is Entity ent) dst.Add(Styled(ent, color, weight));
                return;
            }

            // Nothing fitted: the raw sample as a polyline.
            dst.Add(Styled(new LinearPath(pts.ToArray()), color, weight));
        }
        /// <summary>
        /// Unlike AddToolpath, jumps are not drawn and runs are not fitted: each run of two or more
        /// poses becomes one polyline. A NaN distance does not break a run here, because &gt; is
        /// false for NaN.
        /// </summary>
        private static void AddPosePath(List<Entity> dst, PlanarWorkPlaneBridge plane, List<Pose2> path,
                                        Color color, float weight, double gap)
        {
            if (path == null || path.Count < 2) return;
            int runStart = 0;
            for (int i = 1; i <= path.Count; i++)
            {
                // i == path.Count acts as a final break that flushes the last run without indexing
                // past the end.
                bool jump = i == path.Count || (path[i].Position - path[i - 1].Position).Length > gap;
                if (!jump) continue;
                if (i - runStart >= 2)
                {
                    var pts = new Point3D[i - runStart];
                    for (int k = runStart; k < i; k++) pts[k - runStart] = plane.To3D(path[k].Position);
                    dst.Add(Styled(new LinearPath(pts), color, weight));
                }
                runStart = i;
            }
        }
        private static void AddSilhouette(List<Entity> dst, PlanarWorkPlaneBridge plane, IReadOnlyList<Vec2> outline, Pose2 pose, Color color)
        {
            if (outline == null || outline.Count < 2) return;
            var pts = new Point3D[outline.Count + 1];
            for (int i = 0; i < outline.Count; i++)
                pts[i] = plane.To3D(outline[i].Rotate(pose.Theta) + pose.Position);
            pts[outline.Count] = pts[0]; // close the loop
            dst.Add(Styled(new LinearPath(pts), color, 1f));
        }

        // Contact line: per pose, the crown apex rotated and moved with the pose.
        private static void AddContactLine(List<Entity> dst, PlanarWorkPlaneBridge plane, ToolSilhouette tool,
                                           List<Pose2> centerPath, Color color, double gap)
        {
            if (centerPath == null || centerPath.Count < 2) return;
            Vec2 crownArc = tool.CrownApex;
            var contact = new Vec2[centerPath.Count];
            for (int i = 0; i < centerPath.Count; i++)
                contact[i] = crownArc.Rotate(centerPath[i].Theta) + centerPath[i].Position;
            // Break the polyline where consecutive contact points are farther apart than the gap:
            int start = 0;
            // Same run splitting as AddPosePath, but tested on contact points, so a large rotation
            // between nearby poses can also split the line.
            for (int i = 1; i <= contact.Length; i++)
            {
                bool broke = i == contact.Length || (contact[i] - contact[i - 1]).Length > gap;
                if (!broke) continue;
                if (i - start >= 2)
                {
                    var pts = new Point3D[i - start];
                    for (int k = start; k < i; k++) pts[k - start] = plane.To3D(contact[k]);
                    dst.Add(Styled(new LinearPath(pts), color, 2f));
                }
                start = i;
            }
        }

        private static void AddCross(List<Entity> dst, Point3D c, Color color)
        {
            // Fixed half-size of 1.5 with arms on all three world axes, independent of tool size.
            const double s = 1.5;
            dst.Add(Styled(new Line(new Point3D(c.X - s, c.Y, c.Z), new Point3D(c.X + s, c.Y, c.Z)), color, 2f));
            dst.Add(Styled(new Line(new Point3D(c.X, c.Y - s, c.Z), new Point3D(c.X, c.Y + s, c.Z)), color, 2f));
            dst.Add(Styled(new Line(new Point3D(c.X, c.Y, c.Z - s), new Point3D(c.X, c.Y, c.Z + s)), color, 2f));
        }

        /// <summary>
        /// Sets color and weight on the entity itself and switches both methods to byEntity so they
        /// are used instead of layer values; returns the same entity so calls can be nested.
        /// </summary>
        private static Entity Styled(Entity e, Color color, float weight)
        {
            e.Color = color;
            e.ColorMethod = colorMethodType.byEntity;
            e.LineWeight = weight;
            e.LineWeightMethod = colorMethodType.byEntity;
            return e;
        }
    }
}
