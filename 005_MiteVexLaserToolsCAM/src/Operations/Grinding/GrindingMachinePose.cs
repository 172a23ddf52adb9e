using System;
using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Features;
using Machine = MiteVex.LaserTools.CAM.Kinematics.Machine;
using Link = MiteVex.LaserTools.CAM.Kinematics.Link;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations.Grinding
{
   /// <summary>
   /// Puts solved contour poses on the machine: solves the kinematic chain for a target tool frame
   /// relative to the measured part parent and checks the result against the target and the joint limits.
   /// </summary>
   public sealed class GrindingMachinePose
   {
      readonly Project m_Project;
      readonly Machine m_Machine;
      readonly IModelElement m_PartParent;

      /// <summary>Position tolerance for accepting a solution [mm].</summary>
      public double PositionTolerance { get; set; } = 0.05;

      /// <summary>Orientation tolerance for accepting a solution [deg].</summary>
      public double AngleToleranceDeg { get; set; } = 1.0;

      /// <summary>Axes the solver actually resolved in the LAST solve. AreSolvedAxesWithinLimits polices
      /// only these.</summary>
      readonly HashSet<Joint> m_SolvedAxes = new HashSet<Joint>();
      readonly List<Link> m_Links = new List<Link>();

      GrindingMachinePose(Project project, Machine machine, IModelElement partParent)
      {
         m_Project = project;
         m_Machine = machine;
         m_PartParent = partParent;
      }

      /// <summary>
      /// Built from the operation's own measured part parent.
      /// </summary>
      /// <returns>Null with <paramref name="reason"/> set when no valid machine chain exists.</returns>
      public static GrindingMachinePose TryBuild(Project project, CAMSetup setup, Part part, out string reason)
      {
         reason = null;
         if (project == null)
         {
            reason = "no project";
            return null;
         }
         if(project.Controller == null)
         {
            reason = "the project has no controller";
            return null;
         }
         Machine machine = project.Machine;
         if (machine == null)
         {
            reason = "no machine";
            return null;
         }
         if (machine.ModelFeature?.Model?.RootLink == null)
         {
            reason = "the machine has no kinematic model";
            return null;
         }
         if (machine.ActiveController == null)
         {
            reason = "the machine has no active controller";
            return null;
         }
         if (machine.ToolAttachment?.Parent == null)
         {
            reason = "the tool is not attached to the machine";
            return null;
         }
         if (setup == null)
         {
            reason = "the operation has no CAM setup";
            return null;
         }
         IGlobalFrameProvider partAttachment = null;
         if (part != null && setup.PartAttachments != null)
         {
            // A part without a recorded parent leaves partAttachment null and the pose solves
            // against the machine base.
            setup.PartAttachments.TryGetParent(part, out partAttachment);
         }
         GrindingMachinePose pose = new GrindingMachinePose(project, machine, partAttachment as IModelElement);
         // The active controller solves relative to the operation's measured part parent.
         if (pose.m_PartParent != null)
         {
            // Set before the seeds are captured so later solves and frame lookups all share this
            // parent.
            machine.ActiveController.PartParent = pose.m_PartParent;
         }

         Link rootLink = machine.ModelFeature.Model.RootLink;
         // Null links are skipped so Links holds only usable entries.
         foreach (Link link in rootLink.BreadthFirstLinks())
         {
            if(link == null)
               continue;
            pose.m_Links.Add(link);
         }

         // The setup's initial configuration wins over the live controller state.
         pose.InitialSeed = setup.InitialJointConfig != null
            ? new JointConfiguration(setup.InitialJointConfig)
            : machine.ActiveController.GetCurrentConfiguration();
         // The live configuration at build time.
         pose.CurrentSeed = machine.ActiveController.GetCurrentConfiguration();
         return pose;
      }

      /// <summary>The configuration the setup declared (InitialJointConfig), or the live one when the setup
      /// declares none. Used as the solve seed when no other seed is given.</summary>
      public JointConfiguration InitialSeed { get; private set; }

      /// <summary>The controller's configuration as captured by <see cref="TryBuild"/>.</summary>
      public JointConfiguration CurrentSeed { get; private set; }

      /// <summary>Joints whose captured values differ from the setup config. "none" = they match.</summary>
      public string DescribeSeedMismatch(double tolerance = 1e-6)
      {
         if (InitialSeed == null || CurrentSeed == null)
         {
            return "(not available)";
         }
         var mismatch = new List<string>();
         foreach (KeyValuePair<Joint, double> pair in InitialSeed)
         {
            if (pair.Key == null)
               continue;
            double current = CurrentSeed[pair.Key];
            // Both undefined counts as matching; NaN on one side fails the negated comparison
            // below and is reported.
            if (double.IsNaN(current) && double.IsNaN(pair.Value))
               continue;
            if (!(Math.Abs(current - pair.Value) <= tolerance))
               mismatch.Add($"{pair.Key.Name}: setup {pair.Value:0.###} vs viewport {current:0.###}");
         }
         return mismatch.Count == 0 ? "none" : string.Join(", ", mismatch);
      }

      /// <summary>Links resolved at build time.</summary>
      public IReadOnlyList<Link> Links => m_Links;

      /// <summary>
      /// Solves the chain to a target tool frame (world). Reports which check failed:
      /// callers must distinguish an unsolvable pose from one that misses the target.
      /// </summary>
      public bool TrySolve(Frame worldTarget, JointConfiguration seed,
                           out JointConfiguration solved, out PoseFailure failure,
                           out double positionError, out double angleErrorDeg)
      {
         solved = null;
         failure = PoseFailure.None;
         positionError = double.NaN;
         angleErrorDeg = double.NaN;
         if (worldTarget == null)
         {
            failure = PoseFailure.NoSolution;
            return false;
         }

         // Without an explicit seed the setup's initial configuration seeds the solve.
         JointConfiguration solveSeed = seed ?? InitialSeed;
         JointConfiguration solution =
            m_Project.Controller.GetSolution(worldTarget, m_PartParent, solveSeed, false, false);
         // Cleared on every call, so the solved-axis set and the limit checks always describe the
         // latest solve, even a failed one.
         m_SolvedAxes.Clear();
         if (solution != null)
         {
            foreach (KeyValuePair<Joint, double> pair in solution)
            {
               if (pair.Key != null && !double.IsNaN(pair.Value))
               {
                  m_SolvedAxes.Add(pair.Key);
               }
            }
         }

         // Unsolved joints keep their seed values so the configuration stays complete for TCP
         // evaluation.
         solved = MergeOverSeed(solution, solveSeed);
         if (solution == null || solved == null || HasUndefinedAxis(solved, m_SolvedAxes))
         {
            failure = PoseFailure.NoSolution;
            return false;
         }
         // A solver answer is still verified by forward kinematics, since it may be a nearest fit
         // that misses the target.
         if (!IsAtTarget(worldTarget, solved, out positionError, out angleErrorDeg))
         {
            failure = PoseFailure.Unreachable;
            return false;
         }
         return true;
      }

      /// <summary>True when the contour rides on a part parent rather than the machine base:
      /// <see cref="RelocateToPose"/> then has work to do.</summary>
      public bool HasPartParent => m_PartParent != null;

      /// <summary>
      /// Global TCP of a configuration, evaluated against the active controller. Null when it cannot be evaluated.
      /// </summary>
      public Frame TcpAt(JointConfiguration config)
      {
         if (config == null)
         {
            return null;
         }
         try
         {
            // Errors from the controller are logged and reported as null rather than thrown to the
            // caller.
            return m_Machine.ActiveController.GetGlobalTCP((Dictionary<Joint, double>)config, false);
         }
         catch (Exception ex)
         {
            Log.Warning(ex, "ContourGrinding: could not evaluate the TCP of a configuration.");
            return null;
         }
      }

      /// <summary>Axes of a configuration that are undefined or violate their own joint limits,
      /// "name=value &lt; min ..." - "none" when all are within limits.</summary>
      public static string DescribeViolations(JointConfiguration config)
      {
         if (config == null)
         {
            return "(no configuration)";
         }
         var bad = new List<string>();
         foreach (KeyValuePair<Joint, double> pair in config)
         {
            Joint j = pair.Key;
            if (j == null)
               continue;
            if (double.IsNaN(pair.Value))
               bad.Add((j.Name ?? "?") + "=NaN");
            else if (pair.Value < j.MinParam)
               bad.Add($"{j.Name}={pair.Value:0.###} < min {j.MinParam:0.###}");
            else if (pair.Value > j.MaxParam)
               bad.Add($"{j.Name}={pair.Value:0.###} > max {j.MaxParam:0.###}");
         }
         return bad.Count == 0 ? "none" : string.Join(", ", bad);
      }

      /// <summary>Compares a target with a solved configuration in the current controller.</summary>
      public bool IsAtTarget(Frame worldTarget, JointConfiguration config,
                             out double positionError, out double angleErrorDeg)
      {
         positionError = double.NaN;
         angleErrorDeg = double.NaN;
         if (worldTarget == null || config == null)
         {
            return false;
         }
         Frame actual = m_Machine.ActiveController.GetGlobalTCP((Dictionary<Joint, double>)config, false);
         if (actual == null)
         {
            return false;
         }
         // With a part parent, the target moves with the part as the joints change, so the
         // comparison uses the relocated target.
         Frame expected = RelocateToPose(worldTarget, config);
         positionError = actual.Root.DistanceTo(expected.Root);
         angleErrorDeg = AngleBetweenDeg(actual.Z, expected.Z);
         // A NaN error from a degenerate axis fails both comparisons, so the pose is rejected.
         return positionError <= PositionTolerance && angleErrorDeg <= AngleToleranceDeg;
      }

      /// <summary>
      /// Maps a target given relative to the part parent at the captured configuration onto the part parent's
      /// pose in the solved configuration. Without a part parent the target is returned unchanged.
      /// </summary>
      public Frame RelocateToPose(Frame worldTarget, JointConfiguration config)
      {
         if (m_PartParent == null || CurrentSeed == null || config == null)
         {
            return worldTarget;
         }
         try
         {
            Frame seed = m_Machine.ActiveController.GetGlobalFrame((Dictionary<Joint, double>)CurrentSeed, m_PartParent);
            Frame solved = m_Machine.ActiveController.GetGlobalFrame((Dictionary<Joint, double>)config, m_PartParent);
            if (seed == null || solved == null)
            {
               return worldTarget;
            }
            // Express the target in the part frame at the captured configuration, then back to
            // world in the solved configuration.
            return solved.ToGlobalFrame(seed.ToLocalFrame(worldTarget));
         }
         catch (Exception ex)
         {
            Log.Warning(ex, "ContourGrinding: could not relocate the target to the solved pose.");
            return worldTarget;
         }
      }

      /// <summary>Global frame of one model link for a joint configuration.</summary>
      public Frame LinkFrame(Link link, JointConfiguration config)
      {
         if (link == null || config == null)
         {
            return null;
         }
         try
         {
            return m_Project.Controller.GetGlobalFrame(link, config);
         }
         catch (Exception ex)
         {
            Log.Warning(ex, "ContourGrinding: could not resolve the global frame of link {Link}.", link.Name);
            return null;
         }
      }

      /// <summary>All model-link frames keyed by link name for one configuration.</summary>
      public Dictionary<string, Frame> LinkFrames(IEnumerable<Link> links, JointConfiguration config)
      {
         var result = new Dictionary<string, Frame>(StringComparer.Ordinal);
         if (links == null || config == null)
         {
            return result;
         }
         foreach (Link link in links)
         {
            // Unnamed links cannot be keys; with duplicate names the first link in the given order
            // wins.
            if (link == null || string.IsNullOrEmpty(link.Name) || result.ContainsKey(link.Name))
               continue;
            Frame frame = LinkFrame(link, config);
            if (frame != null)
            {
               result[link.Name] = frame;
            }
         }
         return result;
      }

      /// <summary>Unsolved or invalid axes keep the seed; solved axes own the result.</summary>
      static JointConfiguration MergeOverSeed(JointConfiguration solution, JointConfiguration seed)
      {
         if (solution == null)
         {
            // A copy, so the caller's seed is never changed by later edits.
            return seed == null ? null : new JointConfiguration(seed);
         }
         var merged = seed == null ? new JointConfiguration() : new JointConfiguration(seed);
         foreach (KeyValuePair<Joint, double> pair in solution)
         {
            // NaN entries are skipped so the seed value stands for joints the solver left
            // undefined.
            if (!double.IsNaN(pair.Value))
            {
               merged.Set(pair.Key, pair.Value);
            }
         }
         return merged;
      }

      /// <summary>A NaN means the solver did not resolve this joint. Only the solved axes are checked;
      /// when none were solved, every axis is.</summary>
      static bool HasUndefinedAxis(JointConfiguration config, HashSet<Joint> solvedAxes)
      {
         foreach (KeyValuePair<Joint, double> pair in config)
         {
            // With an empty solved set the filter is off and any NaN axis fails.
            if (solvedAxes != null && solvedAxes.Count > 0 && !solvedAxes.Contains(pair.Key))
               continue;
            if (double.IsNaN(pair.Value))
               return true;
         }
         return false;
      }

      /// <summary>Limit of the SOLVED axes only - the axes the solver did not resolve keep the seed and are
      /// not policed by their own limits here.</summary>
      public bool AreSolvedAxesWithinLimits(JointConfiguration config)
      {
         foreach (KeyValuePair<Joint, double> pair in config)
         {
            Joint joint = pair.Key;
            // Axes outside the solved set keep seed values and are not checked against limits
            // here.
            if ((object)joint != null && m_SolvedAxes.Contains(joint)
               && (joint.MinParam > pair.Value || joint.MaxParam < pair.Value))
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>Log detail of the limit violations, split into solved and untouched axes.</summary>
      public string DescribeSolvedViolations(JointConfiguration config)
      {
         if (config == null)
         {
            return "(no configuration)";
         }
         var violations = new List<string>();
         var untouched = new List<string>();
         foreach (KeyValuePair<Joint, double> pair in config)
         {
            Joint joint = pair.Key;
            if (joint == null)
               continue;
            string bad = null;
            if (double.IsNaN(pair.Value))
               bad = (joint.Name ?? "?") + "=NaN";
            else if (pair.Value < joint.MinParam)
               bad = $"{joint.Name}={pair.Value:0.###} < min {joint.MinParam:0.###}";
            else if (pair.Value > joint.MaxParam)
               bad = $"{joint.Name}={pair.Value:0.###} > max {joint.MaxParam:0.###}";
            if (bad == null)
               continue;
            if (m_SolvedAxes.Contains(joint))
               violations.Add(bad);
            else
               untouched.Add(bad);
         }
         string solved = violations.Count == 0 ? "none" : string.Join(", ", violations);
         string skipped = untouched.Count == 0 ? "none" : string.Join(", ", untouched);
         return "solved axes: " + solved + "; untouched axes: " + skipped + $" ({m_SolvedAxes.Count} axes solved)";
      }

      static double AngleBetweenDeg(Vector3D a, Vector3D b)
      {
         if(a == null || b == null)
         {
            return double.NaN;
         }

         double lengthA = a.Length;
         double lengthB = b.Length;
         if (lengthA < 1e-12 || lengthB < 1e-12)
         {
            return double.NaN;
         }
         double cos = (a.X * b.X + a.Y * b.Y + a.Z * b.Z) / (lengthA * lengthB);
         // Rounding can push the cosine just past ±1, which would make Acos return NaN.
         if (cos > 1.0) cos = 1.0;
         if (cos < -1.0) cos = -1.0;
         return Math.Acos(cos) * 180.0 / Math.PI;
      }

      /// <summary>Why a pose could not be put on the machine.</summary>
      public enum PoseFailure
      {
         /// <summary>The pose is put on.</summary>
         None,
         /// <summary>No joint configuration produces the pose.</summary>
         NoSolution,
         /// <summary>The TCP of the solved configuration misses the pose.</summary>
         Unreachable
      }
   }
}
