using System;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Grinding;
using MiteVex.LaserTools.Grinding.Eyeshot;
using MiteVex.LaserTools.CAM.Geometry;

namespace MiteVex.LaserTools.CAM.Operations.Grinding
{
   /// <summary>
   /// Software-side settings for the 2D solve.
   /// </summary>
   public sealed class GrindingContourSolveSettings
   {
      /// <summary>Tool angle in the work plane, relative to the contour tangent.</summary>
      public double FixedAngle;

      /// <summary>Constant lead angle in the work plane.</summary>
      public double LeadAngle;

      /// <summary>Tool orientation mode of the solve.</summary>
      public OrientationMode OrientationMode = OrientationMode.RotateInPlane;

      /// <summary>Half-width of the orientation window, in radians (default 8 deg).</summary>
      public double WindowHalfWidth = 0.13962634015954636;

      /// <summary>The window's rate limit [rad/s].</summary>
      public double MaxAngularRate = 0.3;

      /// <summary>Samples of the orientation window.</summary>
      public int WindowSamples = 5;

      /// <summary>Roll sharp OUTER corners.</summary>
      public bool RollOuterCorners = true;

      /// <summary>Bridge sharp INNER corners (concavities).</summary>
      public bool BridgeInnerCorners = true;

      /// <summary>How concave sections of the contour are handled.</summary>
      public ConcavityMode Concavity;

      /// <summary>Direction change that counts as a turn worth rolling [rad].</summary>
      public double CornerAngleThreshold = 0.08726646259971647;

      /// <summary>Roll step [rad]. &lt;= 0 = derive from the sample step and the roll radius of the tool,
      /// floored at 0.25 deg.</summary>
      public double CornerRollStep;

      /// <summary>Path sample step [mm].</summary>
      public double SampleStep = 0.5;

      /// <summary>The gate that decides which 2D solver runs: the contact path search or the
      /// <see cref="GrindingSolverMode.Planar2DEnvelope"/> contour-tool envelope path.</summary>
      public GrindingSolverMode SolverMode = GrindingSolverMode.Planar2DEnvelope;

      /// <summary>Reachability gate: on a closed contour, contacts inside the medial-axis core are dropped
      /// from the path (contact path solver only).</summary>
      public bool UseMedialAxisGate = true;

      /// <summary>Safety clearance between material and tool [mm]. 0 = exact 2D solution.</summary>
      public double ContourDistance;

      /// <summary>Material side used when it cannot be derived from the outward normals.</summary>
      public MaterialSide? MaterialSideOverride;

      /// <summary>
      /// Optional outward material normal per contour sample. Each normal, projected into the work plane,
      /// votes for the material side. Null = no votes.
      /// </summary>
      public Func<Point3D, Vector3D> OutwardNormalAt;

      /// <summary>
      /// Workplane for the solve: null = fitted to the contour samples, a value = this frame.
      /// </summary>
      public MiteVex.LaserTools.Core.Geometry.Frame WorkPlaneOverride;
   }

   /// <summary>The solved rigid-body path of the tool centre on the workplane.</summary>
   public sealed class GrindingContourSolveResult
   {
      /// <summary>The work plane the contour was solved in.</summary>
      public PlanarWorkPlaneBridge Plane;

      /// <summary>Contour vertices projected into the work plane.</summary>
      public Point3D[] PlanarVertices;

      /// <summary>The unfiltered solver output.</summary>
      public GrindingResult Raw;

      /// <summary>
      /// Silhouette of the tool the path was solved for; its crown apex and clearance drive the
      /// reachability gate.
      /// </summary>
      public ToolSilhouette Tool;

      /// <summary>Medial axis of the closed contour, when the reachability gate built one.</summary>
      public GrindingMedialAxis.MatResult MedialAxis;

      /// <summary>
      /// Largest jump between consecutive poses that still counts as one continuous path: at least
      /// three sample steps, widened so corner rolls stay connected.
      /// </summary>
      public double PathBreakGap;

      /// <summary>
      /// Largest distance of a contour sample from the work plane, a measure of how planar the
      /// input really was.
      /// </summary>
      public double MaxOutOfPlane;

      public bool ContourIsClosed;

      public string SolveCurveSource;

      public string MedialAxisWarning;

      /// <summary>
      /// Side of the travel direction the material lies on, in the counter-clockwise solve order
      /// rather than the input order.
      /// </summary>
      public MaterialSide MaterialSide;

      public MaterialSideOrigin MaterialSideOrigin;

      /// <summary>
      /// A path needs at least two probe poses; one surviving pose is not a path.
      /// </summary>
      public bool HasPath => ProbePath.Count > 1;

      /// <summary>Tool-centre path on the workplane (Pose2) with reachability filtering applied.</summary>
      public readonly List<Pose2> CenterPath = new List<Pose2>();

      /// <summary>Probe path, one pose per entry of <see cref="CenterPath"/>.</summary>
      public readonly List<Pose2> ProbePath = new List<Pose2>();

      /// <summary>Contacts removed by the reachability gate.</summary>
      public readonly List<Vec2> UnreachableContacts = new List<Vec2>();
   }

   /// <summary>Solves the tool-centre path of a planar grinding contour.</summary>
   public sealed class PlanarGrindingContourSolver : IGrindingContourSolver
   {
      public GrindingContourSolveResult Solve(
         IList<Point3D> contourPoints,
         IList<ContourCurve> exactCurves,
         ToolSilhouette tool,
         Vec2 measurementOffset,
         GrindingContourSolveSettings settings)
      {
         // Fewer than two samples cannot define a tangent, so no solve is attempted.
         if (contourPoints == null || contourPoints.Count < 2 || tool == null)
         {
            return null;
         }
         if (settings == null)
         {
            settings = new GrindingContourSolveSettings();
         }

         var plane = settings.WorkPlaneOverride != null
            ? new PlanarWorkPlaneBridge(settings.WorkPlaneOverride)
            : PlanarWorkPlaneBridge.FromSamples(contourPoints);
         if (plane == null)
         {
            return null;
         }

         var result = new GrindingContourSolveResult
         {
            Plane = plane,
            Tool = tool,
            MaxOutOfPlane = plane.MaxOutOfPlane(contourPoints)
         };
         var vertices = plane.ProjectToPlane(contourPoints);
         // Closed means first and last projected vertex coincide within 0.001 mm.
         result.ContourIsClosed = PlanarContourBuilder.IsClosed(vertices, 0.001);

         // A closed contour is solved counter-clockwise.
         bool reversed = false;
         // Negative signed area means clockwise input; reversing gives the solvers a single
         // winding convention, and the flag lets normals and exact curves be matched to the
         // original order.
         if (result.ContourIsClosed && PlanarContourBuilder.SignedArea2D(vertices) < 0.0)
         {
            Array.Reverse(vertices);
            reversed = true;
         }
         result.PlanarVertices = vertices;

         MaterialSideOrigin sideOrigin;
         // Must run after the reversal, since each vote uses the tangent of the reordered vertices
         // and maps back through the flag.
         result.MaterialSide = ResolveMaterialSide(plane, vertices, contourPoints, reversed, settings,
                                                   out sideOrigin);
         result.MaterialSideOrigin = sideOrigin;

         string curveSource;
         CompositeCurve curve = PlanarContourBuilder.BuildSolveCurve(
            plane, vertices, exactCurves, reversed, out curveSource);
         result.SolveCurveSource = curveSource;

         // Resolved once and shared by the corner rolling and the path-break gap so both agree.
         double rollStep = ResolveRollStep(tool, measurementOffset, settings);

         var orientation = new OrientationConfig
         {
            Mode = settings.OrientationMode,
            FixedAngle = settings.FixedAngle,
            LeadAngle = settings.LeadAngle,
            WindowHalfWidth = settings.WindowHalfWidth,
            MaxAngularRate = settings.MaxAngularRate,
            WindowSamples = settings.WindowSamples,
            CornerRounding = settings.RollOuterCorners ? CornerRounding.OuterJudder : CornerRounding.None,
            CornerAngleThreshold = settings.CornerAngleThreshold,
            CornerRollStep = rollStep
         };
         // Geometry tolerance and subdivision count shared by whichever solver runs below.
         var geometry = new EyeshotGeometryEngine(0.0001, 64);
         var parameters = new GrindingParameters
         {
            Contour = EyeshotGeometryEngine.Wrap(curve),
            MaterialSide = result.MaterialSide,
            Tool = tool,
            Measurement = new MeasurementFrame(measurementOffset),
            Orientation = orientation,
            SampleStep = settings.SampleStep,
            SafetyClearance = settings.ContourDistance,
            Concavity = settings.Concavity,
            BridgeConcavities = settings.BridgeInnerCorners
         };

         // Logged before solving so the input summary is recorded even if the solver fails.
         LogContourSummary(plane, vertices, result, settings, measurementOffset);

         bool envelopeSolver = settings.SolverMode == GrindingSolverMode.Planar2DEnvelope;
         result.Raw = envelopeSolver
            ? new GrindingEnvelopeSolver(geometry).Solve(parameters)
            : new GrindingPathSolver(geometry).Solve(parameters);
         // Computed after the solve with the same roll step, so a corner roll never shows as a
         // break.
         result.PathBreakGap = ResolvePathBreakGap(tool, measurementOffset, settings, rollStep);

         // The medial axis is only defined for a closed contour; an open one leaves the gate to
         // per-pose undercut checks.
         if (settings.UseMedialAxisGate && result.ContourIsClosed)
         {
            try
            {
               string warning;
               result.MedialAxis = GrindingReachability.BuildMedialAxis(plane, vertices, exactCurves, out warning);
               result.MedialAxisWarning = warning;
            }
            catch (Exception ex)
            {
               // A failed medial axis leaves MedialAxis null, which turns the gate off rather than
               // aborting the solve.
               GrindingDiagnostics.Log("MAT FAILED: " + ex.Message);
            }
         }
         else if (settings.UseMedialAxisGate)
         {
            GrindingDiagnostics.Log("MAT skipped: open contour → reachability gate off (per-pose undercut decides).");
         }

         // Runs even when Raw is null or the medial axis is missing; then the gate copies nothing
         // or copies everything.
         ApplyReachabilityGate(result, tool, envelopeSolver);
         return result;
      }

      /// <summary>Resolves the material side as seen from the solve plane: the outward normals vote first,
      /// then the explicit override, then a fallback with a warning.</summary>
      static MaterialSide ResolveMaterialSide(
         PlanarWorkPlaneBridge plane,
         Point3D[] vertices,
         IList<Point3D> contourPoints,
         bool reversed,
         GrindingContourSolveSettings settings,
         out MaterialSideOrigin origin)
      {
         int rightVotes = 0;
         int leftVotes = 0;
         if (settings.OutwardNormalAt != null && vertices.Length >= 2)
         {
            for (int i = 0; i < vertices.Length; i++)
            {
               // Wraps to vertex 0, so the last vertex votes with the closing edge even on an open
               // contour.
               int next = i + 1 < vertices.Length ? i + 1 : 0;
               var tangent = new Vec2(vertices[next].X - vertices[i].X, vertices[next].Y - vertices[i].Y);
               // Duplicate consecutive vertices give no tangent direction and cast no vote.
               if (tangent.Length < 1e-9)
               {
                  continue;
               }

               // Maps the reordered vertex back to its input sample; reversal was a plain array
               // reverse, so index i came from Length-1-i.
               int sourceIndex = reversed ? vertices.Length - 1 - i : i;
               if (sourceIndex < 0 || sourceIndex >= contourPoints.Count)
               {
                  continue;
               }

               // Unmapped or degenerate normals skip this vertex only - the other samples still vote.
               Vector3D outward;
               try { outward = settings.OutwardNormalAt(contourPoints[sourceIndex]); }
               catch { continue; }
               if (outward == null)
               {
                  continue;
               }

               Vec2 material = plane.To2DDirection(outward);
               // A normal whose in-plane part is under 0.2 mostly points out of the plane and
               // would vote on noise.
               if (material.Length < 0.2)
               {
                  continue; // not an in-plane vote
               }

               Vec2 dir = material.Normalized();
               double cross = dir.Dot(tangent.Normalized().Perp);
               // Votes within 0.05 of the tangent direction are treated as undecided.
               if (cross > 0.05)
               {
                  rightVotes++;
               }
               else if (cross < -0.05)
               {
                  leftVotes++;
               }
            }
         }

         // A tie, including zero votes, is not trusted and falls through to the override.
         if (rightVotes != leftVotes && rightVotes + leftVotes > 0)
         {
            origin = MaterialSideOrigin.DerivedFromGeometry;
            var derived = rightVotes > leftVotes ? MaterialSide.Right : MaterialSide.Left;
            GrindingDiagnostics.Log(
               $"MATERIAL SIDE derived={derived} votes(right/left)={rightVotes}/{leftVotes}");
            return derived;
         }

         if (settings.MaterialSideOverride.HasValue)
         {
            origin = MaterialSideOrigin.Explicit;
            return settings.MaterialSideOverride.Value;
         }
         origin = MaterialSideOrigin.Fallback;

         // Could not be derived: silently assuming one side may grind into the part - so this emits a warning
         // the user sees.
         var fallbackSide = MaterialSide.Right;
         GrindingDiagnostics.Log(
            $"MATERIAL SIDE could not be derived (votes right/left={rightVotes}/{leftVotes}); falling back to {fallbackSide}.");
         Serilog.Log.Warning(
            "Contour grinding: the material side could not be derived from the alignment face (in-plane votes right/left = {Right}/{Left}); assuming {Side}.",
            rightVotes, leftVotes, fallbackSide);
         return fallbackSide;
      }

      /// <summary>
      /// Copies the raw path into the result. For the contact path solver with a medial axis, a pose whose
      /// crown-apex contact lies closer to the medial-axis contacts than the tool's required clearance is
      /// left out and recorded in <see cref="GrindingContourSolveResult.UnreachableContacts"/>.
      /// </summary>
      static void ApplyReachabilityGate(GrindingContourSolveResult result, ToolSilhouette tool, bool envelopeSolver)
      {
         GrindingResult raw = result.Raw;
         if (raw == null)
         {
            return;
         }

         // Only the contact path solver is gated; envelope output and an empty medial axis pass
         // every pose through.
         bool gate = !envelopeSolver && result.MedialAxis != null && result.MedialAxis.Contacts.Count > 0;
         double requiredClearance = GrindingReachability.RequiredClearance(tool);
         Vec2 apex = tool.CrownApex;
         for (int i = 0; i < raw.CenterPath.Count; i++)
         {
            Pose2 centre = raw.CenterPath[i];
            if (gate)
            {
               // World-of-plane position of the crown apex: rotate by the pose angle, then
               // translate by the pose position.
               Vec2 contact = apex.Rotate(centre.Theta) + centre.Position;
               // The 1e-9 margin keeps a contact sitting exactly at the clearance in the path.
               if (GrindingReachability.NearestContactRadius(result.MedialAxis.Contacts, contact) < requiredClearance - 1e-9)
               {
                  result.UnreachableContacts.Add(contact);
                  continue;
               }
            }
            result.CenterPath.Add(centre);
            // Centre and probe poses are added together so the two lists stay index-aligned.
            result.ProbePath.Add(raw.ProbePath[i]);
         }
      }

      /// <summary>
      /// Corner roll step [rad]: the configured step, or one sample step along the roll radius, floored at 0.25 deg.
      /// </summary>
      static double ResolveRollStep(ToolSilhouette tool, Vec2 measurementOffset, GrindingContourSolveSettings settings)
      {
         // Any configured step above 1e-9 wins; zero or negative means derive it.
         if (settings.CornerRollStep > 1e-9)
         {
            return settings.CornerRollStep;
         }
         double radius = RollRadius(tool, measurementOffset);
         // Arc-length step over radius gives the angle; floored at 0.25 deg so a large radius
         // cannot make the roll endless. Example: 0.5 mm over a 50 mm radius gives 0.01 rad. The
         // radius is clamped at 1e-6 to avoid dividing by zero.
         return Math.Max(0.004363323129985824, settings.SampleStep / Math.Max(radius, 1e-6));
      }

      static double RollRadius(ToolSilhouette tool, Vec2 measurementOffset)
      {
         // Upper bound of the distance the contact can swing around the pose origin: probe offset,
         // half the tool diagonal, and a non-negative crown radius.
         return measurementOffset.Length
                + 0.5 * Math.Sqrt(tool.Length * tool.Length + tool.Height * tool.Height)
                + Math.Max(0.0, tool.CrownRadius);
      }

      /// <summary>Largest pose jump that still counts as a continuous path.</summary>
      static double ResolvePathBreakGap(ToolSilhouette tool, Vec2 measurementOffset, GrindingContourSolveSettings settings, double rollStep)
      {
         // Three sample steps, but never below 0.001 mm even with a zero step.
         double gap = Math.Max(settings.SampleStep * 3.0, 0.001);
         if (settings.RollOuterCorners)
         {
            // Consecutive corner-roll steps must not open a path break.
            double cornerStep = Math.Min(rollStep * RollRadius(tool, measurementOffset) * 1.5, tool.Length);
            gap = Math.Max(gap, cornerStep);
         }
         return gap;
      }

      static void LogContourSummary(
         PlanarWorkPlaneBridge plane,
         Point3D[] vertices,
         GrindingContourSolveResult result,
         GrindingContourSolveSettings settings,
         Vec2 measurementOffset)
      {
         if (!GrindingDiagnostics.Enabled)
         {
            return;
         }

         double area = PlanarContourBuilder.SignedArea2D(vertices);
         double minX = double.MaxValue, minY = double.MaxValue;
         double maxX = double.MinValue, maxY = double.MinValue;
         foreach (var v in vertices)
         {
            if (v.X < minX) minX = v.X;
            if (v.X > maxX) maxX = v.X;
            if (v.Y < minY) minY = v.Y;
            if (v.Y > maxY) maxY = v.Y;
         }

         var frame = plane.Frame;
         GrindingDiagnostics.Log(
            $"CONTOUR pts={vertices.Length} closed={result.ContourIsClosed} " +
            $"winding={(area >= 0 ? "CCW" : "CW")} area={area:0.##} " +
            $"bbox=[{minX:0.##}..{maxX:0.##} x {minY:0.##}..{maxY:0.##}] " +
            $"planeN=({frame.Z.X:0.##},{frame.Z.Y:0.##},{frame.Z.Z:0.##}) " +
            $"matSide={result.MaterialSide}({result.MaterialSideOrigin}) " +
            $"probeOff=({measurementOffset.X:0.##},{measurementOffset.Y:0.##}) " +
            $"solveCurve={result.SolveCurveSource}");
      }
   }
}
