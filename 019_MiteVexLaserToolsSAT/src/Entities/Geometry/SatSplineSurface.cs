/*
 * Parses a spline surface record by finding "nubs" among the remaining tokens. It then reads the U
 * and V degrees, the closure and periodicity words, the knot-pair counts, the expanded U and V
 * knot vectors, and x y z control points. Knot vectors get one extra end knot where the ends are
 * short of degree + 1 repeats. Per-direction control-point counts come from the knot count minus
 * the degree minus one. Final knots are kept or replaced by uniform clamped ones, every weight is
 * 1.0, and any failure returns with NurbsData left null. ParseBs3Surface reads a separate
 * fixed-order layout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using devDept.Geometry;

using MiteVex.LaserTools.SAT.Parsing;
namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    /// <summary>
    /// Holds a surface as a flat ControlPoints list of NumU * NumV entries in the order read, with
    /// a matching Weights list and separate U and V knot vectors.
    /// </summary>
    public class SatNurbsSurfaceData
    {
        public int UDegree { get; set; }
        public int VDegree { get; set; }
        public bool IsRational { get; set; }
        public bool IsUClosed { get; set; }
        public bool IsVClosed { get; set; }
        public bool IsUPeriodic { get; set; }
        public bool IsVPeriodic { get; set; }
        public int NumU { get; set; }
        public int NumV { get; set; }
        public List<Point3D> ControlPoints { get; set; } = new List<Point3D>();
        public List<double> Weights { get; set; } = new List<double>();
        public List<double> UKnots { get; set; } = new List<double>();
        public List<double> VKnots { get; set; } = new List<double>();
    }

    public class SatSplineSurface : SatEntity {
        public override string EntityType => "spline";
        public SatNurbsSurfaceData NurbsData { get; private set; }
        protected override void Parse(SatRecord record)
        {
            List<string> tokens = record.RemainingTokens().ToList();
            int nubsIndex = tokens.FindIndex(t => t == "nubs");
            // Tokens must reach the V pair count at nubsIndex + 8.
            if (nubsIndex < 0 || nubsIndex + 8 >= tokens.Count) return;

            if (!TryParseInt(tokens[nubsIndex + 1], out int rawUDegree) ||
                !TryParseInt(tokens[nubsIndex + 2], out int rawVDegree))
                return;

            string uClosedness = tokens[nubsIndex + 3];
            string vClosedness = tokens[nubsIndex + 4];
            string uPeriodicity = tokens[nubsIndex + 5];
            string vPeriodicity = tokens[nubsIndex + 6];

            if (!TryParseInt(tokens[nubsIndex + 7], out int numUKnotPairs) ||
                !TryParseInt(tokens[nubsIndex + 8], out int numVKnotPairs))
                return;

            // Each direction needs at least two knot pairs.
            if (numUKnotPairs < 2 || numVKnotPairs < 2) return;

            int cursor = nubsIndex + 9;
            var uExpandedKnots = new List<double>();
            var vExpandedKnots = new List<double>();

            if (!TryReadKnotPairs(tokens, ref cursor, numUKnotPairs, uExpandedKnots) ||
                !TryReadKnotPairs(tokens, ref cursor, numVKnotPairs, vExpandedKnots))
                return;

            // A degree of zero or below becomes 1 and is used for every later step.
            int safeUDegree = rawUDegree > 0 ? rawUDegree : 1;
            int safeVDegree = rawVDegree > 0 ? rawVDegree : 1;

            ApplyClampingCorrection(uExpandedKnots, safeUDegree);
            ApplyClampingCorrection(vExpandedKnots, safeVDegree);

            // For example, degree 3 with pairs (0,4) and (1,4) gives 8 knots, which is already
            // clamped, so 8 - 3 - 1 = 4 control points.
            int numCtrlPtsU = uExpandedKnots.Count - safeUDegree - 1;
            int numCtrlPtsV = vExpandedKnots.Count - safeVDegree - 1;

            if (numCtrlPtsU < 2 || numCtrlPtsV < 2) return;

            // Points follow directly after the V knot pairs, three tokens each. A short or
            // non-numeric token aborts the whole surface.
            int totalCtrlPts = numCtrlPtsU * numCtrlPtsV;
            var ctrlPts = new List<Point3D>(totalCtrlPts);
            for (int i = 0; i < totalCtrlPts; i++)
            {
                if (cursor + 2 >= tokens.Count) return;
                if (!TryParseDouble(tokens[cursor], out double x) ||
                    !TryParseDouble(tokens[cursor + 1], out double y) ||
                    !TryParseDouble(tokens[cursor + 2], out double z))
                    return;

                ctrlPts.Add(new Point3D(x, y, z));
                cursor += 3;
            }

            var surface = new SatNurbsSurfaceData
            {
                UDegree = safeUDegree,
                VDegree = safeVDegree,
                IsRational = false,
                IsUClosed = ParseClosedFlag(uClosedness),
                IsVClosed = ParseClosedFlag(vClosedness),
                IsUPeriodic = ParsePeriodicFlag(uPeriodicity),
                IsVPeriodic = ParsePeriodicFlag(vPeriodicity),
                NumU = numCtrlPtsU,
                NumV = numCtrlPtsV,
                ControlPoints = ctrlPts
            };

            for (int i = 0; i < totalCtrlPts; i++) surface.Weights.Add(1.0);

            // Because the point counts were derived from these same lists, the length check always
            // passes. The lists are replaced only when their values decrease somewhere.
            surface.UKnots.AddRange(GetValidOrGeneratedKnots(uExpandedKnots, safeUDegree, numCtrlPtsU));
            surface.VKnots.AddRange(GetValidOrGeneratedKnots(vExpandedKnots, safeVDegree, numCtrlPtsV));

            NurbsData = surface;
        }

        /// <summary>
        /// Clears the target list and reads pairCount value/multiplicity pairs, advancing cursor by
        /// two per pair so the V pairs start where the U pairs ended. A multiplicity below 1 counts
        /// as 1. It returns false on a missing or bad token, leaving cursor partly advanced.
        /// </summary>
        private static bool TryReadKnotPairs(IReadOnlyList<string> tokens, ref int cursor, int pairCount,
                                             List<double> expandedKnots)
        {
            expandedKnots.Clear();
            for (int i = 0; i < pairCount; i++)
            {
                if (cursor + 1 >= tokens.Count ||
                    !TryParseDouble(tokens[cursor], out double knotValue) ||
                    !TryParseInt(tokens[cursor + 1], out int multiplicity))
                    return false;

                int safeMultiplicity = Math.Max(1, multiplicity);
                // A multiplicity larger than the token count minus the knots gathered so far
                // aborts, which bounds list growth.
                if (safeMultiplicity > tokens.Count - expandedKnots.Count) return false;
                for (int m = 0; m < safeMultiplicity; m++) expandedKnots.Add(knotValue);

                cursor += 2;
            }

            return true;
        }

        /// <summary>
        /// Counts how many knots equal the first and last values. If either end has fewer than
        /// degree + 1, exactly one copy is added at that end. For example, degree 3 turns [0,0,1,1]
        /// into [0,0,0,1,1,1].
        /// </summary>
        private static void ApplyClampingCorrection(List<double> expandedKnots, int degree)
        {
            if (expandedKnots == null || expandedKnots.Count < 2 || degree < 1) return;

            int required = degree + 1;
            int leadingCount = 0;
            for (int i = 0; i < expandedKnots.Count && expandedKnots[i] == expandedKnots[0]; i++) leadingCount++;

            int trailingCount = 0;
            for (int i = expandedKnots.Count - 1; i >= 0 && expandedKnots[i] == expandedKnots[expandedKnots.Count - 1]; i--) trailingCount++;

            if (leadingCount < required) expandedKnots.Insert(0, expandedKnots[0]);
            if (trailingCount < required) expandedKnots.Add(expandedKnots[expandedKnots.Count - 1]);
        }

        private static int NormalizeDegree(int rawDegree, int numCtrlPts)
        {
            if (numCtrlPts < 2) return 1;

            int maxDegree = numCtrlPts - 1;
            int normalized = rawDegree;

            if (normalized > maxDegree && normalized - 1 <= maxDegree) normalized--;
            if (normalized < 1) normalized = 1;
            if (normalized > maxDegree) normalized = maxDegree;
            return normalized;
        }

        private static IEnumerable<double> GetValidOrGeneratedKnots(List<double> parsedKnots, int degree,
                                                                    int numCtrlPts)
        {
            // A valid vector has numCtrlPts + degree + 1 non-decreasing values. Otherwise uniform
            // clamped knots are built.
            int expectedCount = numCtrlPts + degree + 1;
            if (parsedKnots != null && parsedKnots.Count == expectedCount && IsNonDecreasing(parsedKnots))
                return parsedKnots;

            return CreateUniformClampedKnots(degree, numCtrlPts);
        }

        private static bool IsNonDecreasing(IReadOnlyList<double> values)
        {
            for (int i = 1; i < values.Count; i++)
                if (values[i] < values[i - 1])
                    return false;
            return true;
        }

        /// <summary>
        /// Builds degree + 1 zeros, evenly spaced interior values and degree + 1 ones. For example,
        /// degree 2 with 5 points gives 0,0,0,1/3,2/3,1,1,1.
        /// </summary>
        private static List<double> CreateUniformClampedKnots(int degree, int numCtrlPts)
        {
            int totalCount = numCtrlPts + degree + 1;
            var knots = new List<double>(totalCount);
            int clampedZone = degree + 1;

            for (int i = 0; i < clampedZone; i++)
                knots.Add(0.0);

            int innerCount = totalCount - (2 * clampedZone);
            for (int i = 1; i <= innerCount; i++)
                knots.Add((double)i / (innerCount + 1));

            for (int i = 0; i < clampedZone; i++)
                knots.Add(1.0);

            return knots;
        }

        /// <summary>
        /// Both "closed" and "periodic" count as closed, and any other word counts as open.
        /// </summary>
        private static bool ParseClosedFlag(string token)
        {
            return token == "closed" || token == "periodic";
        }

        private static bool ParsePeriodicFlag(string token)
        {
            return token == "periodic";
        }

        private static bool TryParseInt(string token, out int value)
        {
            return int.TryParse(token, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        private static bool TryParseDouble(string token, out double value)
        {
            return double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Fields are read in a fixed order: degrees, five flags (nonzero is true), NumU and NumV,
        /// NumU * NumV points, weights when rational or else 1.0 each, and then each knot vector
        /// preceded by its own count.
        /// </summary>
        internal SatNurbsSurfaceData ParseBs3Surface(SatRecord record)
        {
            var surface = new SatNurbsSurfaceData();
            surface.UDegree = record.ReadInt();
            surface.VDegree = record.ReadInt();
            surface.IsRational = record.ReadInt() != 0;
            surface.IsUClosed = record.ReadInt() != 0;
            surface.IsVClosed = record.ReadInt() != 0;
            surface.IsUPeriodic = record.ReadInt() != 0;
            surface.IsVPeriodic = record.ReadInt() != 0;
            surface.NumU = record.ReadInt();
            surface.NumV = record.ReadInt();

            int totalCtrlPts = surface.NumU * surface.NumV;
            for (int i = 0; i < totalCtrlPts; i++)
                surface.ControlPoints.Add(record.ReadPoint3D());

            if (surface.IsRational)
            {
                for (int i = 0; i < totalCtrlPts; i++)
                    surface.Weights.Add(record.ReadDouble());
            }
            else
            {
                for (int i = 0; i < totalCtrlPts; i++)
                    surface.Weights.Add(1.0);
            }

            int numUKnots = record.ReadInt();
            for (int i = 0; i < numUKnots; i++)
                surface.UKnots.Add(record.ReadDouble());

            int numVKnots = record.ReadInt();
            for (int i = 0; i < numVKnots; i++)
                surface.VKnots.Add(record.ReadDouble());

            return surface;
        }
    }
}
