/*
 * Reads an intcurve record by finding the "nubs" token among the record's remaining tokens. It
 * then reads the degree, a knot-pair count, the knot value/multiplicity pairs and a run of numbers
 * that become unweighted control points. After the control points it picks up any "cone" groups as
 * support cones. Any missing or unparsable field makes Parse return early and leaves NurbsData
 * null. ParseBs3Curve is a separate reader that takes a fixed field order straight from the
 * record.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using devDept.Geometry;

using MiteVex.LaserTools.SAT.Parsing;
namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatIntCurve : SatEntity {
        public override string EntityType => "intcurve";
        public SatNurbsCurveData NurbsData { get; private set; }
        protected override void Parse(SatRecord record)
        {
            List<string> tokens = record.RemainingTokens().ToList();
            int nubsIndex = tokens.FindIndex(t => t == "nubs");
            // The degree and pair-count tokens must both exist. The token between them, at
            // nubsIndex + 2, is never read.
            if (nubsIndex < 0 || nubsIndex + 3 >= tokens.Count) return;

            if (!int.TryParse(tokens[nubsIndex + 1], NumberStyles.Integer, CultureInfo.InvariantCulture,
                              out int degree)) return;
            if (!int.TryParse(tokens[nubsIndex + 3], NumberStyles.Integer, CultureInfo.InvariantCulture,
                              out int numKnotPairs)) return;

            // Each knot pair takes two tokens, so 3 pairs starting at cursor give knotPairEnd =
            // cursor + 6. At least one token must follow the pairs.
            int cursor = nubsIndex + 4;
            int knotPairEnd = cursor + numKnotPairs * 2;
            if (knotPairEnd >= tokens.Count) return;

            var knots = new List<double>();
            for (int i = 0; i < numKnotPairs; i++)
            {
                int idx = cursor + i * 2;
                if (idx + 1 >= tokens.Count) return;
                if (!double.TryParse(tokens[idx], NumberStyles.Float, CultureInfo.InvariantCulture,
                                     out double knotVal)) return;
                if (!int.TryParse(tokens[idx + 1], NumberStyles.Integer, CultureInfo.InvariantCulture,
                                  out int mult)) return;
                // A multiplicity larger than the token count minus the knots gathered so far
                // aborts the parse, which bounds how far the list can grow. A zero or negative
                // multiplicity adds no knots.
                if (mult > tokens.Count - knots.Count) return;
                for (int m = 0; m < mult; m++) knots.Add(knotVal);
            }

            var coordTokens = new List<double>();
            // Coordinates are the unbroken run of numeric tokens after the knot pairs. The first
            // non-numeric token ends the run.
            for (int i = knotPairEnd; i < tokens.Count; i++)
            {
                if (!double.TryParse(tokens[i], NumberStyles.Float, CultureInfo.InvariantCulture,
                                     out double val))
                    break;
                coordTokens.Add(val);
            }

            // At least two points (six values) are needed.
            if (coordTokens.Count < 6) return;

            // One spare value is dropped, so 10 values become 9 and give 3 points. A remainder of
            // 2 aborts at the next check.
            if (coordTokens.Count % 3 == 1)
                coordTokens.RemoveAt(coordTokens.Count - 1);

            if (coordTokens.Count % 3 != 0) return;
            int numCtrlPts = coordTokens.Count / 3;

            // This is the control-point count the knot vector implies: 8 knots at degree 3 give 4.
            // UsesFitPoints is set only when this is positive and differs from the number of
            // points read.
            int fitCount = knots.Count - degree - 1;

            var curve = new SatNurbsCurveData
            {
                Degree = degree,
                IsClosed = false,
                IsPeriodic = false,
                IsRational = false,
                UsesFitPoints = fitCount > 0 && numCtrlPts != fitCount
            };

            for (int i = 0; i < numCtrlPts; i++)
            {
                curve.ControlPoints.Add(new Point3D(coordTokens[i * 3],
                                                     coordTokens[i * 3 + 1],
                                                     coordTokens[i * 3 + 2]));
                curve.Weights.Add(1.0);
            }
            curve.Knots.AddRange(knots);

            // After the trimming above, coordTokens holds exactly numCtrlPts * 3 values, so the
            // cone scan starts at the first token after the control-point values.
            int coordIdx = knotPairEnd + (coordTokens.Count >= numCtrlPts * 3 + 1 ? numCtrlPts * 3 + 1 : numCtrlPts * 3);
            for (int i = coordIdx; i < tokens.Count; i++)
            {
                if (tokens[i] == "cone" && TryParseSupportCone(tokens, i + 1, out var cone, out int consumed))
                {
                    curve.SupportCones.Add(cone);
                    // consumed counts tokens from i + 1 up to and including the sense word.
                    // Together with the loop's own increment, the scan resumes just after that
                    // word.
                    i += consumed;
                }
            }

            NurbsData = curve;
        }

        /// <summary>
        /// Reads nine numbers as origin, axis and reference direction. It then gathers numeric
        /// tokens up to and including the first "forward" or "reversed", and reaches the end of the
        /// list if neither appears. It returns false, with a null cone, if fewer than nine numeric
        /// tokens follow.
        /// </summary>
        private static bool TryParseSupportCone(List<string> tokens, int cursor,
            out SatSupportCone cone, out int tokensConsumed)
        {
            cone = null;
            tokensConsumed = 0;

            if (cursor + 9 > tokens.Count) return false;

            var v = new double[9];
            for (int i = 0; i < 9; i++)
            {
                if (!double.TryParse(tokens[cursor + i], NumberStyles.Float,
                                     CultureInfo.InvariantCulture, out v[i]))
                    return false;
            }

            int idx = cursor + 9;
            var scaleOrSurfParams = new List<double>();
            while (idx < tokens.Count)
            {
                string tok = tokens[idx];
                if (tok == "forward" || tok == "reversed") { idx++; break; }
                if (double.TryParse(tok, NumberStyles.Float, CultureInfo.InvariantCulture, out double val))
                    scaleOrSurfParams.Add(val);
                idx++;
            }


            // With three or more extra numbers, the half angle is the third from last and the
            // radius is the last, so [a,b,c,d,e] gives halfAngle c and radius e. With one or two,
            // the radius is the first and the half angle is 0. With none, both are 0.
            double halfAngle = 0.0, radius = 0.0;
            if (scaleOrSurfParams.Count >= 3)
            {
                halfAngle = scaleOrSurfParams[scaleOrSurfParams.Count - 3];
                radius = scaleOrSurfParams[scaleOrSurfParams.Count - 1];
            }
            else if (scaleOrSurfParams.Count >= 1)
            {
                radius = scaleOrSurfParams[0];
            }

            cone = new SatSupportCone
            {
                Origin = new Point3D(v[0], v[1], v[2]),
                Axis = new Vector3D(v[3], v[4], v[5]),
                RefDir = new Vector3D(v[6], v[7], v[8]),
                Radius = radius,
                HalfAngle = halfAngle,
            };

            tokensConsumed = idx - cursor;
            return true;
        }

        /// <summary>
        /// Fields are read in a fixed order: degree, then rational, closed and periodic flags (any
        /// nonzero is true), then point and knot counts, points, weights and knots. Weights are
        /// read only when the curve is rational; otherwise each is 1.0. The counts are taken as
        /// given.
        /// </summary>
        internal SatNurbsCurveData ParseBs3Curve(SatRecord record)
        {
            var curve = new SatNurbsCurveData();
            curve.Degree = record.ReadInt();
            curve.IsRational = record.ReadInt() != 0;
            curve.IsClosed = record.ReadInt() != 0;
            curve.IsPeriodic = record.ReadInt() != 0;
            int numCtrlPts = record.ReadInt();
            int numKnots = record.ReadInt();

            for (int i = 0; i < numCtrlPts; i++)
                curve.ControlPoints.Add(record.ReadPoint3D());

            if (curve.IsRational)
            {
                for (int i = 0; i < numCtrlPts; i++)
                    curve.Weights.Add(record.ReadDouble());
            }
            else
            {
                for (int i = 0; i < numCtrlPts; i++)
                    curve.Weights.Add(1.0);
            }

            for (int i = 0; i < numKnots; i++)
                curve.Knots.Add(record.ReadDouble());

            return curve;
        }
    }
}
