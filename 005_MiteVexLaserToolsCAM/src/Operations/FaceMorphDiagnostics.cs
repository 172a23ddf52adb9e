using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Path = System.IO.Path;
using System.Text;
using System.Threading.Tasks;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Operations
{
    //================================================================================
    // Written to understand the face path morph: where the tool tip went in space, how
    // far it needed to morph and why. Everything is kept to CSV files with one row per
    // sampled point, with a header row at the top; values that were not measured at that
    // point are left empty. A plain text summary is written beside them.
    // Nothing is written outside the folder this creates for itself.
    //================================================================================
    public class FaceMorphDiagnostics : IDisposable
    {
        //================================================================================
        // Writes every sampled value with as much precision as a double round trips in,
        // instead of six decimals.
        //================================================================================
        public static bool HighPrecisionDump = true;

        // The thicknesses of the reachability band.
        private const double c_ReachBandMin = 0.05;
        private const double c_ReachBandMax = 5.0;

        /// <summary>
        /// "R" round trips a double; F6 and F4 are fixed decimals. Both use the invariant culture,
        /// so the decimal mark is always '.' and cannot clash with the ';' separator.
        /// </summary>
        private static string N(double value) { return value.ToString(HighPrecisionDump ? "R" : "F6", CultureInfo.InvariantCulture); }
        private static string NAt(double value) { return value.ToString(HighPrecisionDump ? "R" : "F4", CultureInfo.InvariantCulture); }

        /// <summary>
        /// Time spent inside the diagnostics, summed across all instances, so it can be taken off
        /// the cut's own timing. It is static and not thread safe; ResetCounters clears it between
        /// runs.
        /// </summary>
        public static long SelfTicks;
        /// <summary>
        /// Converts Stopwatch ticks to ms: for example, 10,000,000 ticks at a frequency of 10 MHz
        /// gives 1000 ms.
        /// </summary>
        public static double SelfMilliseconds { get { return SelfTicks * 1000.0 / Stopwatch.Frequency; } }
        public static void ResetCounters() { SelfTicks = 0; }

        private readonly string m_Folder;
        private readonly StreamWriter m_Summary;
        private StreamWriter m_Points;
        private StreamWriter m_Orientation;
        private int m_OrientationAxes;
        private int m_PointIndex;
        private double m_StandOffError;
        private double m_StandOffWorst;
        private int m_StandOffCount;

        private FaceMorphDiagnostics(string folder)
        {
            m_Folder = folder;
            m_Summary = new StreamWriter(Path.Combine(folder, "summary.txt"), false, Encoding.UTF8);
        }

        public string Folder { get { return m_Folder; } }

        // A folder for one cut, under the temp folder and named after the operation.
        // Returns the diagnostics, or null if the folder cannot be created.
        public static FaceMorphDiagnostics TryOpen(string operationName)
        {
            try
            {
                string name = operationName;
                // Each character not allowed in a file name becomes '_', so different operation
                // names can end up in the same folder and overwrite each other.
                foreach (char bad in Path.GetInvalidFileNameChars()) name = name.Replace(bad, '_');
                string folder = Path.Combine(Path.GetTempPath(), "MiteVex.LaserTools", "FaceMorph", name);
                // Deleted first, so that a cut that is run again replaces its own dump rather
                // than growing it.
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
                Directory.CreateDirectory(folder);
                var diagnostics = new FaceMorphDiagnostics(folder);
                Serilog.Log.Information("Face morph diagnostics are being written to {Folder}", folder);
                return diagnostics;
            }
            catch (Exception ex)
            {
                Serilog.Log.Warning(ex, "Could not open the face morph diagnostics folder.");
                // Callers must expect null; a failure here never stops the cut.
                return null;
            }
        }

        public void Line(string format, params object[] args)
        {
            long started = Stopwatch.GetTimestamp();
            try
            {
                // Each line is flushed at once, so the summary survives a crash later in the cut.
                m_Summary.WriteLine(string.Format(CultureInfo.InvariantCulture, format, args));
                m_Summary.Flush();
            }
            catch { /* diagnostics must never fail a cut */ }
            // The time is added even when the write fails, since the catch swallows the failure.
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        // The sample points, in world space, as a point cloud.
        // The along-arc length on the medial curve is written too once a curve is known.
        public void WriteFaceSamples(string name, IList<Point3D> worldSamples, MedialCurve curve)
        {
            long started = Stopwatch.GetTimestamp();
            try
            {
                using (var csv = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8))
                {
                    csv.WriteLine("x;y;z;at");
                    foreach (Point3D p in worldSamples)
                    {
                        // Null samples are skipped without an index, so these rows may not match
                        // the input list one to one.
                        if (p == null) continue;
                        csv.WriteLine(N(p.X) + ";" + N(p.Y) + ";" + N(p.Z) + ";" + (curve == null ? "" : NAt(curve.ClosestArcLength(p))));
                    }
                }
            }
            catch (Exception ex) { Serilog.Log.Warning(ex, "Writing face samples failed."); }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        // The same sample points with their spine coordinates: 's' (along the spine),
        // 'd' and the spine foot point. Points without coordinates leave those empty.
        public void WriteFaceSamples(string name, IList<Point3D> worldSamples, SpineSurfaceField field)
        {
            long started = Stopwatch.GetTimestamp();
            try
            {
                using (var csv = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8))
                {
                    csv.WriteLine("x;y;z;s;d;footX;footY;footZ");
                    foreach (Point3D p in worldSamples)
                    {
                        // Unlike the overload above, this one does not skip null samples; a null
                        // point throws, and that ends the file with a logged warning.
                        SpineCoords coords = field.GetCoords(p);
                        if (coords == null)
                        {
                            // Six empty fields follow z, so the row keeps its eight columns.
                            csv.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:F6};{1:F6};{2:F6};;;;;", p.X, p.Y, p.Z));
                            continue;
                        }
                        csv.WriteLine(string.Format(CultureInfo.InvariantCulture,
                            "{0:F6};{1:F6};{2:F6};{3:F9};{4:F6};{5:F6};{6:F6};{7:F6}",
                            p.X, p.Y, p.Z, coords.S, coords.D, coords.Foot.X, coords.Foot.Y, coords.Foot.Z));
                    }
                }
            }
            catch (Exception ex) { Serilog.Log.Warning(ex, "Writing face samples failed."); }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        // The centring, band by band.
        public void WriteCentreProfile(string name, SpineCentreFit centre)
        {
            long started = Stopwatch.GetTimestamp();
            try
            {
                using (var csv = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8))
                {
                    csv.WriteLine("band;alongSpine;acrossSpine;alongNormal");
                    for (int band = 0; band < centre.Bands; band++)
                    {
                        double along, across, normal;
                        centre.Sample(band, out along, out across, out normal);
                        csv.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0};{1:F3};{2:F4};{3:F4}",
                            band, along, across, normal));
                    }
                }
            }
            catch (Exception ex) { Serilog.Log.Warning(ex, "Writing the centring profile failed."); }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        //================================================================================
        // The contour morph, band by band: the source and scanned extents either side,
        // how far off centre each is, and the ratio between the two thicknesses.
        //================================================================================
        public void WriteContourProfile(string name, ContourMorph morph)
        {
            long started = Stopwatch.GetTimestamp();
            try
            {
                using (var csv = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8))
                {
                    csv.WriteLine("band;along;sourceBelow;sourceAbove;sourceMid;sourceOffCentre;scanBelow;scanAbove;scanMid;scanOffCentre;ratio");
                    for (int band = 0; band < morph.Bands; band++)
                    {
                        double along, sourceBelow, sourceAbove, sourceMid, scannedBelow, scannedAbove, scannedMid;
                        morph.Sample(band, out along, out sourceBelow, out sourceAbove, out sourceMid,
                            out scannedBelow, out scannedAbove, out scannedMid);
                        double source = sourceBelow + sourceAbove;
                        double scanned = scannedBelow + scannedAbove;
                        // The 1e-9 guard keeps a band with no source thickness from dividing by
                        // zero; such bands are written with a ratio of 0.
                        double ratio = source > 1e-9 ? scanned / source : 0.0;
                        // Mid divided by half the thickness: for example, a mid of 0.5 with
                        // extents of 2 and 2 gives 0.25, and ±1 means the mid sits on one edge.
                        double sourceOffCentre = source > 1e-9 ? sourceMid / (source * 0.5) : 0.0;
                        double scannedOffCentre = scanned > 1e-9 ? scannedMid / (scanned * 0.5) : 0.0;
                        csv.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0};{1:F4};{2:F4};{3:F4};{4:F4};{5:F4};{6:F4};{7:F4};{8:F4};{9:F4};{10:F4}",
                            band, along, sourceBelow, sourceAbove, sourceMid, sourceOffCentre, scannedBelow, scannedAbove, scannedMid, scannedOffCentre, ratio));
                    }
                }
            }
            catch (Exception ex) { Serilog.Log.Warning(ex, "Writing the contour profile failed."); }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        //================================================================================
        // Every band separately, with its crossing points and the frames the two curves
        // are carried across on, so a band can be named by number. The roll angles are
        // left empty where they were not measured.
        //================================================================================
        public void WriteContourBands(string name, ContourMorph morph)
        {
            long started = Stopwatch.GetTimestamp();
            try
            {
                using (var csv = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8))
                {
                    csv.WriteLine("band;along;"
                        + "srcRootX;srcRootY;srcRootZ;srcBelowX;srcBelowY;srcBelowZ;srcAboveX;srcAboveY;srcAboveZ;"
                        + "scanRootX;scanRootY;scanRootZ;scanBelowX;scanBelowY;scanBelowZ;scanAboveX;scanAboveY;scanAboveZ;"
                        + "srcZX;srcZY;srcZZ;srcRollDeg;scanZX;scanZY;scanZZ;scanRollDeg");
                    for (int band = 0; band < morph.Bands; band++)
                    {
                        double along, a, b, c, d, e, f;
                        morph.Sample(band, out along, out a, out b, out c, out d, out e, out f);
                        Point3D sb, sa, ss, xb, xa, xs;
                        morph.SampleCrossings(band, out sb, out sa, out ss, out xb, out xa, out xs);
                        Frame srcF, scanF;
                        morph.SampleFrames(band, out srcF, out scanF);
                        double srcRoll, scanRoll;
                        morph.SampleRoll(band, out srcRoll, out scanRoll);
                        csv.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0};{1:F4};{2}",
                            band, along, string.Join(";", new[] {
                                Triple(sb), Triple(sa), Triple(ss), Triple(xb), Triple(xa), Triple(xs),
                                Axis(srcF), Angle(srcRoll), Axis(scanF), Angle(scanRoll) })));
                    }
                }
            }
            catch (Exception ex) { Serilog.Log.Warning(ex, "Writing the contour band dump failed."); }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        private static string Triple(Point3D p)
        {
            // A missing point still writes its three columns (two separators), so the columns
            // after it stay in place.
            return p == null ? ";;" : string.Format(CultureInfo.InvariantCulture, "{0:R};{1:R};{2:R}", p.X, p.Y, p.Z);
        }
        private static string Axis(Frame frame)
        {
            // The cast to object makes this a plain reference check, so an overloaded == on Frame
            // is not used.
            return (object)frame == null || frame.Z == null ? ";;" : string.Format(CultureInfo.InvariantCulture, "{0:R};{1:R};{2:R}", frame.Z.X, frame.Z.Y, frame.Z.Z);
        }
        private static string Angle(double degrees)
        {
            // A negative angle marks a roll that was not measured and is written empty, so a real
            // negative roll cannot be shown here.
            return degrees < 0 ? "" : degrees.ToString("F3", CultureInfo.InvariantCulture);
        }

        //================================================================================
        // Every point of the path that the morph was given, explained after the fact:
        // what the morph read there, where it put the point and where the point was
        // finally seated. 'Placed' is set only when the morph changed where the point is.
        //================================================================================
        public void WriteContourPoints(string name, IList<Point3D> fitted, IList<Point3D> seated, ContourMorph morph)
        {
            long started = Stopwatch.GetTimestamp();
            try
            {
                using (var csv = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8))
                {
                    csv.WriteLine("idx;placed;exact;u;t;side;srcAcross;srcBelow;srcAbove;srcMid;scanAcross;scanBelow;scanAbove;scanMid;onNormal;morphX;morphY;morphZ;outX;outY;outZ;reseat;cap;capAt");
                    for (int i = 0; i < fitted.Count; i++)
                    {
                        ContourMorph.Reading read = morph.Explain(fitted[i]);
                        // A seated list that is null or shorter than the fitted list leaves 'out'
                        // at 0,0,0 for the rows it does not cover, through Num.
                        Point3D result = seated != null && i < seated.Count ? seated[i] : null;
                        // Stays 0 when either point is missing, so a zero here does not always
                        // mean the seated point matched the morph result.
                        double reseat = result != null && read.Result != null ? read.Result.DistanceTo(result) : 0.0;
                        // Placeholder {21} ('exact') comes right after 'placed' in the text, while
                        // its value is passed late in the argument list; the header order is what
                        // counts. 'cap' and 'capAt' take {22} and {23}.
                        csv.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0};{1};{21};{2:F5};{3:F5};{4};{5:F5};{6:F5};{7:F5};{8:F5};{9:F5};{10:F5};{11:F5};{12:F5};{13:F5};{14:R};{15:R};{16:R};{17:R};{18:R};{19:R};{20:F5};{22:F3};{23:F5}",
                            i, read.Placed ? 1 : 0,
                            read.Along, read.Ratio, read.Above ? "above" : "below",
                            read.SourceAcross, read.SourceBelow, read.SourceAbove, read.SourceMid,
                            read.ScannedAcross, read.ScannedBelow, read.ScannedAbove, read.ScannedMid, read.OnNormal,
                            Num(read.Result, 0), Num(read.Result, 1), Num(read.Result, 2),
                            Num(result, 0), Num(result, 1), Num(result, 2), reseat, read.Exact ? 1 : 0,
                            read.CapWeight, read.CapAt));
                    }
                }
            }
            catch (Exception ex) { Serilog.Log.Warning(ex, "Writing the contour point dump failed."); }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        private static double Num(Point3D p, int axis)
        {
            // A missing point is written as 0 rather than left empty, so a real origin and a
            // missing point look the same in the CSV.
            if (p == null) return 0.0;
            return axis == 0 ? p.X : (axis == 1 ? p.Y : p.Z);
        }

        // The range and mean of the displacement the offset field gives at the target
        // samples, over the samples where it could be measured.
        public static string DescribeOffset(FaceOffsetField offset, IList<Point3D> targetSamples)
        {
            long started = Stopwatch.GetTimestamp();
            double best = double.MaxValue, worst = double.MinValue, sum = 0.0;
            int n = 0;
            foreach (Point3D p in targetSamples)
            {
                Vector3D displacement;
                if (!offset.TryGetDisplacement(p, out displacement)) continue;
                // Only the length of the displacement is kept; its direction is not recorded.
                double length = Math.Sqrt(displacement.X * displacement.X + displacement.Y * displacement.Y + displacement.Z * displacement.Z);
                if (length < best) best = length;
                if (length > worst) worst = length;
                sum += length;
                n++;
            }
            SelfTicks += Stopwatch.GetTimestamp() - started;
            // Samples the field cannot measure are skipped; if none can be measured, the result is
            // text rather than zeros.
            if (n == 0) return "not measurable";
            return string.Format(CultureInfo.InvariantCulture, "{0:F3}..{1:F3} mm, mean {2:F3} mm, over {3} samples", best, worst, sum / n, n);
        }

        public static double CentroidDistance(IList<Point3D> a, IList<Point3D> b)
        {
            // Empty or missing lists give 0, which reads the same as two centroids that match
            // exactly.
            if (a == null || b == null || a.Count == 0 || b.Count == 0) return 0.0;
            double ax = 0, ay = 0, az = 0, bx = 0, by = 0, bz = 0;
            foreach (Point3D p in a) { ax += p.X; ay += p.Y; az += p.Z; }
            foreach (Point3D p in b) { bx += p.X; by += p.Y; bz += p.Z; }
            ax /= a.Count; ay /= a.Count; az /= a.Count;
            bx /= b.Count; by /= b.Count; bz /= b.Count;
            double dx = bx - ax, dy = by - ay, dz = bz - az;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        // Compares the distance to the carrier surfaces with the distance to the trimmed
        // tessellation at the given probes, over the probes that lie within the
        // reachability band off the trimmed face.
        public static string DescribeCarrierReach(FaceOffsetField offset, IList<Point3D> probes)
        {
            if (!offset.UsesCarriers)
            {
                return "trimmed tessellation (no carrier surfaces available)";
            }

            long started = Stopwatch.GetTimestamp();
            int probeCount = probes.Count;
            double[] carrier = new double[probeCount];
            double[] trimmed = new double[probeCount];

            // Each probe is independent for both metrics, so the pass spreads over the
            // available cores.
            using (offset.BeginParallelAccess())
            {
                var options = new ParallelOptions { MaxDegreeOfParallelism = FaceOffsetField.MaxDegreeOfParallelism };
                // Each iteration writes only its own slot of the two arrays, so the arrays need no
                // locking. The summing pass below runs after Parallel.For has returned.
                Parallel.For(0, probeCount, options, i =>
                {
                    carrier[i] = offset.DistanceToTarget(probes[i]);
                    trimmed[i] = offset.TrimmedDistanceToTarget(probes[i]);
                });
            }

            double carrierSum = 0.0, trimmedSum = 0.0;
            int count = 0;
            for (int i = 0; i < probeCount; i++)
            {
                double carrierFrom = carrier[i];
                double trimFrom = trimmed[i];
                // Only probes off the face that lie within the reachability band.
                if (carrierFrom < 0.0 || trimFrom < 0.0) continue;
                // The band is checked on the trimmed distance only, so a probe can be counted
                // while its carrier distance lies outside 0.05..5 mm.
                if (trimFrom < c_ReachBandMin || trimFrom > c_ReachBandMax) continue;
                carrierSum += carrierFrom;
                trimmedSum += trimFrom;
                count++;
            }
            SelfTicks += Stopwatch.GetTimestamp() - started;

            if (count == 0)
            {
                return string.Format(CultureInfo.InvariantCulture,
                    "carrier surfaces (no probe points landed {0:F2}..{1:F1} mm off the face, so the reach is untested)",
                    c_ReachBandMin, c_ReachBandMax);
            }
            return string.Format(CultureInfo.InvariantCulture,
                "carrier surfaces; over {0} points off the face the carrier is {1:F3} mm away against {2:F3} mm to the trimmed face{3}",
                count,
                carrierSum / count,
                trimmedSum / count,
                Math.Abs(carrierSum - trimmedSum) / count < 0.02
                    ? " - the carrier does NOT reach past the trim"
                    : " - the carrier reaches past the trim");
        }

        //================================================================================
        // One row per point of a fitted path, in order: the original point, the fitted
        // point and the result, with the stand off before and after, how far the surface
        // foot moved and how far the result lies from the fitted point moved by that.
        // A row without a source foot is one that could not be followed across the
        // transfer and was left where it was. Stand offs that are negative were not
        // measured and are left out of the summary.
        //================================================================================
        public void BeginPoints(string name)
        {
            // Closes any earlier points file first, so only one points file is open at a time and
            // the stand off totals start over for each file.
            EndPoints();
            try
            {
                m_Points = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8);
                m_Points.WriteLine("idx;origX;origY;origZ;fitX;fitY;fitZ;standOffBefore;standOffAfter;surfaceShift;reseat;outX;outY;outZ");
                m_PointIndex = 0;
                // The totals belong to the current points file; StandOffSummary reports only the
                // points since the last BeginPoints.
                m_StandOffError = 0.0;
                m_StandOffWorst = 0.0;
                m_StandOffCount = 0;
            }
            catch (Exception ex)
            {
                Serilog.Log.Warning(ex, "Writing the path points failed.");
                m_Points = null;
            }
        }

        public void Point(Point3D original, Point3D fitted, Point3D sourceFoot, Point3D targetFoot,
            Point3D result, double standOffBefore, double standOffAfter)
        {
            // Stays silent until BeginPoints has opened a file, and after EndPoints or a failed
            // open.
            if (m_Points == null) return;
            long started = Stopwatch.GetTimestamp();
            try
            {
                // With no source foot the point is written as kept: the output equals the fitted
                // point and the five measured columns are empty.
                if (sourceFoot == null)
                {
                    string x = N(fitted.X), y = N(fitted.Y), z = N(fitted.Z);
                    m_Points.WriteLine(m_PointIndex++ + ";" + N(original.X) + ";" + N(original.Y) + ";" + N(original.Z) + ";"
                        + x + ";" + y + ";" + z + ";;;;;" + x + ";" + y + ";" + z);
                    return;
                }
                double before = standOffBefore, after = standOffAfter;
                double surfaceShift = sourceFoot.DistanceTo(targetFoot);
                // The fitted point moved by the same vector as the surface foot; reseat is how far
                // the result lies from that. For example, a foot move of (0,0,0.2) with the result
                // exactly 0.2 higher gives 0.
                double reseat = result.DistanceTo(new Point3D(fitted.X + (targetFoot.X - sourceFoot.X), fitted.Y + (targetFoot.Y - sourceFoot.Y), fitted.Z + (targetFoot.Z - sourceFoot.Z)));
                // Only pairs where both stand offs were measured (not negative) count toward the
                // summary, but every row is still written.
                if (before >= 0.0 && after >= 0.0)
                {
                    double error = Math.Abs(after - before);
                    m_StandOffError += error;
                    if (error > m_StandOffWorst) m_StandOffWorst = error;
                    m_StandOffCount++;
                }
                m_Points.WriteLine(m_PointIndex++ + ";" + N(original.X) + ";" + N(original.Y) + ";" + N(original.Z) + ";"
                    + N(fitted.X) + ";" + N(fitted.Y) + ";" + N(fitted.Z) + ";"
                    + N(before) + ";" + N(after) + ";" + N(surfaceShift) + ";" + N(reseat) + ";"
                    + N(result.X) + ";" + N(result.Y) + ";" + N(result.Z));
            }
            catch { }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        public string StandOffSummary()
        {
            if (m_StandOffCount == 0) return "no points measured";
            return string.Format(CultureInfo.InvariantCulture, "mean error {0:F4} mm, worst {1:F4} mm, over {2} points",
                m_StandOffError / m_StandOffCount, m_StandOffWorst, m_StandOffCount);
        }

        private static readonly string[] c_NCAxes = new[] { "A", "B", "C" };

        public void EndPoints()
        {
            if (m_Points == null) return;
            try { m_Points.Flush(); m_Points.Dispose(); } catch { }
            m_Points = null;
        }

        //================================================================================
        public void Dispose()
        {
            EndPoints();
            EndOrientation();
            // Points and orientation files are closed first; the summary is disposed last, so Line
            // must not be called after Dispose.
            try { m_Summary.Flush(); m_Summary.Dispose(); } catch { }
        }

        public void BeginOrientation(string name, IList<string> axes)
        {
            EndOrientation();
            try
            {
                m_Orientation = new StreamWriter(Path.Combine(m_Folder, name + ".csv"), false, Encoding.UTF8);
                // The axis count fixed here sets how many columns Angles writes for each group, so
                // every row lines up with this header whatever array lengths are later passed.
                m_OrientationAxes = axes != null ? axes.Count : 0;

                var header = new StringBuilder("idx;moveIdx;moveKind;rapid;free;clamped");
                if (axes != null)
                {
                    foreach (string axis in axes) header.Append(";cap_").Append(axis);
                    foreach (string axis in axes) header.Append(";from_").Append(axis);
                    foreach (string axis in axes) header.Append(";solved_").Append(axis);
                    foreach (string axis in axes) header.Append(";taken_").Append(axis);
                }
                // What was programmed for the move: the leading information and the A, B
                // and C values at the start and at the end. Axes the program did not
                // write are left empty.
                header.Append(";leading;progStartA;progStartB;progStartC;progEndA;progEndB;progEndC");
                header.Append(";wantedX;wantedY;wantedZ;solvedX;solvedY;solvedZ;solvedDevDeg;outX;outY;outZ;devDeg");
                m_Orientation.WriteLine(header.ToString());
            }
            catch (Exception ex)
            {
                Serilog.Log.Warning(ex, "Opening the orientation dump failed.");
                m_Orientation = null;
            }
        }

        public void Orientation(int index, int moveIndex, string moveKind, bool rapid,
            double[] caps, double[] fromAxes, double[] solved, double[] taken,
            MoveInfo info, Vector3D wanted, Vector3D solvedDirection, Vector3D got,
            bool clamped)
        {
            if (m_Orientation == null) return;
            long started = Stopwatch.GetTimestamp();
            try
            {
                // A row is "free" only when every cap is infinite. A null or empty cap array
                // counts as bounded, and one finite cap among infinite ones makes the whole row
                // bounded.
                bool unbounded = caps != null && caps.Length > 0;
                // The loop clears the flag at the first finite cap. NaN is not infinite, so a NaN
                // cap also makes the row bounded.
                if (caps != null) foreach (double v in caps) if (!double.IsInfinity(v)) { unbounded = false; break; }

                var row = new StringBuilder();
                row.Append(index).Append(';').Append(moveIndex).Append(';').Append(moveKind).Append(';')
                    .Append(rapid ? 1 : 0).Append(';').Append(unbounded ? 1 : 0).Append(';').Append(clamped ? 1 : 0);
                Angles(row, caps, true);
                Angles(row, fromAxes, false);
                Angles(row, solved, false);
                Angles(row, taken, false);

                // What the program was told, beside what was solved and what the machine
                // is left holding afterwards
                row.Append(';').Append(info != null ? info.LeadingInfo.ToString() : "");
                Programmed(row, info != null ? info.StartConfig : null);
                Programmed(row, info != null ? info.EndConfig : null);

                row.Append(';').Append(Triple(wanted)).Append(';').Append(Triple(solvedDirection))
                    .Append(';').Append(solvedDirection != null ? N(Degrees(wanted, solvedDirection)) : "")
                    .Append(';').Append(Triple(got)).Append(';').Append(N(Degrees(wanted, got)));
                m_Orientation.WriteLine(row.ToString());
            }
            catch { }
            SelfTicks += Stopwatch.GetTimestamp() - started;
        }

        public void EndOrientation()
        {
            if (m_Orientation == null) return;
            try { m_Orientation.Flush(); m_Orientation.Dispose(); } catch { }
            m_Orientation = null;
        }

        //================================================================================
        // Joint angles, written in degrees; an infinite cap is written as "free".
        //================================================================================
        private void Angles(StringBuilder row, double[] values, bool capped)
        {
            // Always writes exactly one column per axis; a missing array, a short array or a NaN
            // leaves empty cells, which keeps the columns lined up.
            for (int i = 0; i < m_OrientationAxes; i++)
            {
                row.Append(';');
                if (values == null || i >= values.Length) continue;
                double value = values[i];
                if (double.IsNaN(value)) continue;
                if (capped && double.IsInfinity(value)) { row.Append("free"); continue; }
                // Values are taken as radians and written in degrees: for example, a value of
                // 1.5708 is written as 90.0002.
                row.Append((value * 180.0 / Math.PI).ToString("F4", CultureInfo.InvariantCulture));
            }
        }

        // What was programmed for a block rather than recovered from it. 
        private static void Programmed(StringBuilder row, IDictionary<string, double> config)
        {
            // Always writes the three columns A, B and C, in that fixed order, to match the six
            // 'prog' header columns.
            foreach (string axis in c_NCAxes)
            {
                row.Append(';');
                double value;
                if (config != null && config.TryGetValue(axis, out value))
                    row.Append(double.IsNaN(value) ? "NaN" : value.ToString("F4", CultureInfo.InvariantCulture));
            }
        }

        private static string Triple(Vector3D v)
        {
            return v == null ? ";;" : string.Format(CultureInfo.InvariantCulture, "{0:R};{1:R};{2:R}", v.X, v.Y, v.Z);
        }

        private static double Degrees(Vector3D a, Vector3D b)
        {
            if (a == null || b == null) return 0.0;
            double cos = a.X * b.X + a.Y * b.Y + a.Z * b.Z;
            if (cos > 1.0) cos = 1.0;
            if (cos < -1.0) cos = -1.0;
            return Math.Acos(cos) * 180.0 / Math.PI;
        }
    }
}
