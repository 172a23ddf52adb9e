using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Turns one NC line at a time into a LinearMove, carrying position, tool angles, feed and
    /// joint configuration forward from line to line, so lines must be fed in program order.
    /// </summary>
    public class GenericNCJobParser : ParserBase
    {
        private Point3D m_CurrentPos;
        private Dictionary<string, double> m_CoordVals;
        private JointConfiguration m_InitialConfig;
        private JointConfiguration m_CurrentConfig;
        private Frame m_ParentRelativeFrame;
        private CmdType m_MoveType;
        private CmdType m_CurrentMoveType;

        /// <summary>Determines whether line has feed or not.</summary>
        /// <param name="line">Line.</param>
        /// <returns><c>true</c> if line has feed; otherwise, <c>false</c>.</returns>
        private static bool IsBlockWithFeed(string line)
            => ContainsAny(line.Replace(" ", ""), new[] { "F=Velocity", "F=WELDFEED", "F=FEED", "F=FEEDRATE", "F=VORSCHUB", "F=WORKFEED" });

        /// <summary>Determines whether [is block with rapid feed] [the specified line].</summary>
        /// <param name="line">Line.</param>
        /// <returns><c>true</c> if [is block with rapid feed] [the specified line]; otherwise, <c>false</c>.</returns>
        private static bool IsBlockWithRapidFeed(string line)
            => ContainsAny(line.Replace(" ", ""), new[]
            {"F=RAPID", "F=RAPIDFEED", "F=VORSCHUB_POS", "F=RAPID_TRAVEL", "F=RAPID_MOVE", "F=RAPID_FEED"});

        /// <summary>Enthält irgendein Token.</summary>
        /// <param name="source">Quelle.</param>
        /// <param name="tokens">Tokens.</param>
        /// <returns>Bool.</returns>
        private static bool ContainsAny(string source, params string[] tokens)
        {
            var comp = StringComparison.OrdinalIgnoreCase;
            var s = source.Replace(" ", "");
            foreach (var t in tokens)
            {
                var tokn = t.Replace(" ", "");
                if (s.Contains(tokn, comp))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Applies the coordinates.
        /// </summary>
        /// <param name="parsedFromLine">The parsed from line.</param>
        /// <param name="currentState">State of the current.</param>
        private void ApplyCoordinates(Dictionary<string, double> parsedFromLine, Dictionary<string, double> currentState)
        {
            foreach (var itm in parsedFromLine)
            {
                if (currentState.ContainsKey(itm.Key))
                    currentState[itm.Key] = itm.Value;
                else
                    currentState.Add(itm.Key, itm.Value);
            }
        }

        /// <summary>
        /// Creates the linear move.
        /// </summary>
        /// <param name="isRapid">if set to <c>true</c> [is rapid].</param>
        /// <param name="traori">if set to <c>true</c> [traori].</param>
        /// <param name="line">The line.</param>
        /// <param name="index">The index.</param>
        /// <param name="currentOp">The current op.</param>
        /// <param name="machine">The machine.</param>
        /// <returns>LinearMove.</returns>
        /// <exception cref="System.Exception"></exception>
        private LinearMove CreateLinearMove(bool isRapid, bool traori, string line, int index, CAMGroup currentOp, Machine machine)
        {
            try
            {
                var absMap = new Dictionary<string, bool>();

                var parsedCoords = new Dictionary<string, double>();
                // GetCoordinates clears parsedCoords first, so it holds only the addresses written
                // on this line, while m_CoordVals keeps every address seen so far.
                GetCoordinates(line, ref parsedCoords, ref absMap);
                foreach (var key in absMap.Keys)
                {
                    double prev;
                    if (!absMap[key] && m_CoordVals.TryGetValue(key, out prev))
                        parsedCoords[key] += prev;
                }
                // Modal merge: an axis missing from this line keeps its last value, so "G1 X10"
                // after "G1 X0 Y5 Z2" still ends at Y5 Z2.
                ApplyCoordinates(parsedCoords, m_CoordVals);

                // Once any line has set F, every later move reuses that feed until a new F
                // appears.
                if (m_CoordVals.ContainsKey("F"))
                    m_CurrentFeed = m_CoordVals["F"];
                // With the default threshold of 4000, a feed move at F5000 is still marked rapid;
                // a rapid passed in is never turned back into a feed move.
                if (m_IsRapidByFeedrate)
                {
                    if (m_CurrentFeed >= m_RapidByFeedrateValue)
                        isRapid = true;
                }

                var x = m_CurrentPos.X;
                var y = m_CurrentPos.Y;
                var z = m_CurrentPos.Z;
                var CurrentA = m_CurrentAngles.X;
                var CurrentB = m_CurrentAngles.Y;
                var CurrentC = m_CurrentAngles.Z;

                // The fallback argument keeps the current value when the address has never been
                // seen, so A stays NaN until an A word appears.
                m_CoordVals.TryGetValue("X", out x, m_CurrentPos.X);
                m_CoordVals.TryGetValue("Y", out y, m_CurrentPos.Y);
                m_CoordVals.TryGetValue("Z", out z, m_CurrentPos.Z);
                m_CoordVals.TryGetValue("A", out CurrentA, m_CurrentAngles.X);
                m_CoordVals.TryGetValue("B", out CurrentB, m_CurrentAngles.Y);
                m_CoordVals.TryGetValue("C", out CurrentC, m_CurrentAngles.Z);

                Vector3D endNormal = null;
                Vector3D startNormal = null;
                // reconstruct normal vector

                startNormal = (m_CurrentNormal.Clone() as Vector3D);
                
                if (machine != null)
                {
                    // With a machine the normal comes from its controller using all modal values;
                    // without one it is built from the A/B/C angles.
                    endNormal = machine.ActiveController.GetNormal(m_CoordVals, m_InitialConfig);
                }
                else
                {
                    endNormal = GetNormal(CurrentA, CurrentB, CurrentC);
                }

                var endPos = new Point3D(x, y, z);

                // Without TRAORI the written values are joint values, so the end point is taken
                // from the machine's forward kinematics and then overlaid with any X/Y/Z on this
                // line.
                if (machine != null && !traori) // NOT THE STANDARD WAY => GET CFG FROM ANGLES
                {
                    // Get parent relative endPos
                    Frame toLocalFrame = m_ParentRelativeFrame;
                    if(machine.ActiveController.PartParent != null)
                    {
                        toLocalFrame = machine.ActiveController.GetGlobalFrame(m_InitialConfig, machine.ActiveController.PartParent);
                    }

                    var newCfg = new JointConfiguration(m_CurrentConfig);

                    // Only this line's values are applied to a copy, so m_CurrentConfig is left
                    // unchanged if an exception is thrown before the assignment below.
                    machine.ActiveController.ApplyNCCoordinates(newCfg, parsedCoords, hingesOnly: false, relative: false);

                    Frame curRelFrame = machine.ActiveController.PartParent != null ? 
                        machine.ActiveController.GetGlobalFrame(newCfg, machine.ActiveController.PartParent).ToGlobalFrame(m_ParentRelativeFrame) : m_ParentRelativeFrame;
                    Frame curGlobTCP = machine.ActiveController.GetGlobalTCP(newCfg, false);
                    Point3D relTCPPoint = toLocalFrame.ToLocalPoint(curGlobTCP.Root);
                    double xRel, yRel, zRel;
                    // Axes missing from this line take the TCP coordinate computed from the new
                    // joint configuration.
                    parsedCoords.TryGetValue("X", out xRel, relTCPPoint.X);
                    parsedCoords.TryGetValue("Y", out yRel, relTCPPoint.Y);
                    parsedCoords.TryGetValue("Z", out zRel, relTCPPoint.Z);
                    var relEndPoint = new Point3D(xRel, yRel, zRel);
                    // Converts the point from the frame at the start configuration into the part
                    // frame at the new configuration, so moving part axes are taken into account.
                    endPos = curRelFrame.ToLocalPoint(toLocalFrame.ToGlobalPoint(relEndPoint));
                    m_CurrentConfig = newCfg;
                }
                else if (machine != null)
                {
                    // Traori means the our quat is global:
                    endPos = new Point3D(x, y, z);
                    // With TRAORI the X/Y/Z and normal are treated as a tool pose; it is moved to
                    // global space and inverse kinematics picks the joint solution nearest the
                    // current configuration.
                    var globalFrame = new Frame(endPos, endNormal);
                    if (machine.ActiveController.PartParent != null)
                    {
                        Frame partGlobal = machine.ActiveController.PartParent.GlobalFrame;
                        globalFrame = partGlobal.ToGlobalFrame(m_ParentRelativeFrame).ToGlobalFrame(globalFrame);
                    }
                    else
                    {
                        globalFrame = m_ParentRelativeFrame.ToGlobalFrame(globalFrame);
                    }
                    m_CurrentConfig = machine.ActiveController.GetSolution(globalFrame, m_CurrentConfig);

                }

                // The move starts at m_CurrentPos, so the state is updated only after the move is
                // built.
                LinearMove moveObj = new LinearMove(currentOp.Project, m_CurrentPos, endPos, startNormal, endNormal){ FeedRate = m_CurrentFeed, Rapid = isRapid,
                    Traori = traori, LineIndex = index
                };

                moveObj.Info = new MoveInfo()
                {
                    StartConfig = new Dictionary<string, double>() { { "A", m_CurrentAngles.X }, { "B", m_CurrentAngles.Y }, { "C", m_CurrentAngles.Z } },
                    EndConfig = new Dictionary<string, double>() { { "A", CurrentA }, { "B", CurrentB }, { "C", CurrentC } },
                    StartNormal = startNormal,
                    EndNormal = endNormal,
                    LeadingInfo = LeadingInfo.Angles
                };
                m_CurrentPos = endPos.Clone() as Point3D;
                m_CurrentAngles = new Point3D(CurrentA, CurrentB, CurrentC);
                m_CurrentNormal = endNormal;

                return moveObj;
            }
            catch (Exception ex)
            {
                // Every failure is wrapped with the line index so the user can find the faulty
                // line.
                throw new Exception($"Could not parse linear move in line {index}", ex);
            }
        }

        /// <summary>Gets the coordinates.</summary>
        /// <param name="line">Line.</param>
        /// <param name="addressValues">Address values.</param>
        /// <param name="absoluteFlags">Absolute flags.</param>
        private void GetCoordinates(string line, ref Dictionary<string, double> addressValues, ref Dictionary<string, bool> absoluteFlags)
        {
            // Clears the values but not absoluteFlags, so a reused flags dictionary would throw on
            // a duplicate key.
            addressValues.Clear();
            foreach (var kvp in s_AxisRegexMap)
            {
                // Names are tried in array order and the first single match wins, so "A2" is
                // checked before "A1" and "A".
                foreach (var axisRgx in kvp.Value)
                {
                    double val;
                    bool absFlag;
                    if (IsMatch(line, axisRgx, out val, out absFlag))
                    {
                        addressValues.Add(kvp.Key, val);
                        absoluteFlags.Add(kvp.Key, absFlag);
                        break;
                    }
                }
            }
        }

        /// <summary>Gets the type of the move from line.</summary>
        /// <param name="line">Line.</param>
        /// <returns>CamCmdType.</returns>
        /// <exception cref="Exception"></exception>
        private CmdType GetMoveTypeFromLine(string line)
        {
            int iCode;
            try
            {
                iCode = int.MinValue;
                // The move type is also kept in a field, so it is overwritten on every call,
                // including calls that return early.
                m_MoveType = CmdType.None;

                //CIP
                if (line.Contains("CIP"))
                {
                    m_MoveType = CmdType.CIP;
                    return m_MoveType;
                }

                try
                {
                    // Accepts G0 to G100 with leading zeros; the first motion code (G0 to G3) on
                    // the line counts, so "G17 G1" yields 1.
                    var match = Regex.Matches(line, @"G(?:0*(?:100|[1-9]?[0-9]))").Cast<Match>()
                        .FirstOrDefault(m => int.Parse(m.Value.Substring(1), CultureInfo.InvariantCulture) <= 3) ?? Match.Empty;
                    if (match.Value.Equals(string.Empty) || match.Value.Length == 0)
                    {
                        return CmdType.None;
                    }

                    string value = match.Value.Remove(0, 1);
                    // Removes one leading zero, so "G01" becomes 1; int.Parse also accepts the
                    // remaining zeros of "G001".
                    if (value.StartsWith("0") && value.Length > 1)
                    {
                        value = value.Remove(0, 1);
                    }

                    iCode = int.Parse(value);
                }
                catch (ArgumentException ex)
                {
                    Log.Warning(ex, "Syntax error in the regular expression.");
                    return m_MoveType;
                }

                // Codes other than 0 to 3 leave the type at None.
                if (iCode == 0)
                    m_MoveType = CmdType.LinearRapid;
                else if (iCode == 1)
                    m_MoveType = CmdType.LinearFeedrate;
                else if (iCode == 2)
                    m_MoveType = CmdType.ArcCw;
                else if (iCode == 3)
                    m_MoveType = CmdType.ArcCCW;

                return m_MoveType;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not determine NC code type.", ex);
            }
        }

        /// <summary>Gets the normal.</summary>
        /// <param name="angleADeg">Angle a degree.</param>
        /// <param name="angleBDeg">Angle b degree.</param>
        /// <param name="angleCDeg">Angle c degree.</param>
        /// <returns>Vector3D.</returns>
        /// <exception cref="Exception"></exception>
        private Vector3D GetNormal(double angleADeg, double angleBDeg, double angleCDeg)
        {
            try
            {
                //@ACHTUNG ALL MACHINE NORMALS ~(0,0,1) WHEN A & B = 0

                double angleA = angleADeg / 180.0 * Math.PI;
                // A NaN angle turns into a NaN radian value, which is why each rotation below is
                // skipped and left as identity when its angle is NaN.
                double angleB = angleBDeg / 180.0 * Math.PI;
                double angleC = angleCDeg / 180.0 * Math.PI;

                //initial normal vector
                var normal = new Vector3D(0, 0, 1);

                var rotA = new Transformation();
                if (!double.IsNaN(angleADeg))
                    rotA.Rotation(angleA, new Vector3D(1, 0, 0)); // Red: A

                var rotC = new Transformation();
                if (!double.IsNaN(angleCDeg))
                    rotC.Rotation(angleC, new Vector3D(0, 0, 1)); // Green: C

                var rotB = new Transformation();
                if (!double.IsNaN(angleBDeg))
                    rotB.Rotation(angleB, new Vector3D(0, 1, 0)); // Blue: B

                // Applied in the order A, B, C, each about a fixed world axis; changing the order
                // changes the result for combined angles.
                normal.TransformBy(rotA);
                normal.TransformBy(rotB);
                normal.TransformBy(rotC);

                return normal;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not calculate normal", ex);
            }
        }

        /// <summary>Builds the regex map.</summary>
        private static void BuildAxisRegexMap()
        {
            // Rebuilds the whole map and assigns the static field, so calling it more than once
            // replaces the previous map.
            s_AxisRegexMap = new Dictionary<string, Regex[]>();
            foreach (KeyValuePair<string, string[]> dictItm in s_AxisNamesMap)
            {
                var regexMap = new Regex[dictItm.Value.Length];
                for (var i = 0; i < dictItm.Value.Length; i++)
                {
                    //Regex letters ending with digit are followed by "=",
                    //since it's mandatory to have digits in coordinates like Area_X1
                    if (char.IsDigit(dictItm.Value[i][dictItm.Value[i].Length - 1]))
                    {
                        // Group 1 is the AC( or IC( prefix, group 2 the number, group 3 the
                        // closing parenthesis; the value must be followed by
                        // a space or the end of the line.
                        regexMap[i] = new Regex(@"(?: *|\A)" + dictItm.Value[i] + @" *= *(AC\(|IC\()?([+-]?(?:\d+(?:\.\d*)?|\.\d+))( *\))?(?: |\Z)");
                    }
                    else
                    {
                        //">>>NOTE<<<: Regex Matching is case Sensitive
                        regexMap[i] = new Regex(@"(?: *|\A)" + dictItm.Value[i] + @" *=? *(AC\(|IC\()?([+-]?(?:\d+(?:\.\d*)?|\.\d+))( *\))?(?: |\Z)");
                    }
                }
                s_AxisRegexMap.Add(dictItm.Key, regexMap);
            }
        }

        /// <summary>Determines whether the specified axis line is match.</summary>
        /// <param name="line">Line.</param>
        /// <param name="axisRegex">Axis regex.</param>
        /// <param name="val">Value.</param>
        /// <param name="absoluteFlag">if set to <c>true</c> [absolute flag].</param>
        /// <returns><c>true</c> if the specified axis line is match; otherwise, <c>false</c>.</returns>
        private static bool IsMatch(string line, Regex axisRegex, out double val, out bool absoluteFlag)
        {
            absoluteFlag = true;
            val = double.NaN;
            MatchCollection matchCol = axisRegex.Matches(line);

            //Either no occurance or more than one occurance means no match.
            if (matchCol.Count != 1)
                return false;

            //either missing parameter value or syntax error.
            if (!matchCol[0].Groups[2].Success)
                return false;

            //missing left or right parenthesis.
            if (matchCol[0].Groups[1].Success != matchCol[0].Groups[3].Success)
                return false;

            try
            {
                //If AC(value or IC(value flag is set properly
                if (matchCol[0].Groups[1].Success && matchCol[0].Groups[3].Success)
                    absoluteFlag = (matchCol[0].Groups[1].Value == "AC(");
            }
            catch
            {
                //No action since default values assigned in beginning.
                //Should never enter in catch if Rxgs are proper.
            }

            try
            {
                // The invariant culture makes the decimal point "." no matter what the system
                // locale is.
                val = double.Parse(matchCol[0].Groups[2].Value, CultureInfo.InvariantCulture);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool m_IsRapidByFeedrate = true;
        /// <summary>
        /// Feeds at or above this value are classed as rapid moves.
        /// </summary>
        private double m_RapidByFeedrateValue = 4000.0; // mm/min
        private double m_CurrentFeed = 10000.0;
        private Vector3D m_CurrentNormal = new Vector3D(0, 0, 1);
        /// <summary>
        /// A starts as NaN so GetNormal skips the A rotation until the program sets A.
        /// </summary>
        private Point3D m_CurrentAngles = new Point3D(double.NaN, 0, 0);
        private string m_CommentToken = ";";

        /// <summary>
        /// Order within each array sets match priority; keys are the internal names the values are
        /// stored under.
        /// </summary>
        private static readonly Dictionary<string, string[]> s_AxisNamesMap = new Dictionary<string, string[]>
        {
            {"X", new [] {"X"}},
            {"Y", new [] {"Y"}},
            {"Z", new [] {"Z"}},
            {"A", new [] {"A2", "A1", "A"}},
            {"B", new [] {"B1", "B"}},
            {"C", new [] {"C1", "C2", "C"}},
            {"I", new [] {"I1", "I"}},
            {"J", new [] {"J1", "J"}},
            {"K", new [] {"K1", "K"}},
            {"F", new [] {"F"}}
        };

        private static Dictionary<string, Regex[]> s_AxisRegexMap = null;



        /// <summary>
        /// Parses the NC lines one by one into <paramref name="parent"/>: every line with a G0 to G3 word (or an axis word
        /// after one) gives a linear move to its end point, a rapid for G0 or a rapid feed keyword. TRAORI / TRAFOOF switch
        /// between tool poses and joint values; lines that move nothing are kept, in order, in text elements. A line that
        /// fails gives an error element with its index, and parsing goes on.
        /// </summary>
        public override void ParseStream(ICodeReader reader, CAMGroup parent, Point3D initialPosition, JointConfiguration initialCfg, Machine machine, Action<double> progressUpdateAction)
        {
            BuildAxisRegexMap();

            machine = machine ?? parent.Project?.Machine;
            m_CoordVals = new Dictionary<string, double>();
            m_CurrentPos = initialPosition != null ? initialPosition.Copy() : new Point3D();
            m_InitialConfig = initialCfg != null ? new JointConfiguration(initialCfg) : (machine != null ? new JointConfiguration(machine) : new JointConfiguration());
            m_CurrentConfig = new JointConfiguration(m_InitialConfig);
            m_CurrentNormal = new Vector3D(0, 0, 1);
            m_CurrentAngles = new Point3D(double.NaN, 0, 0);
            m_CurrentFeed = 10000.0;
            m_MoveType = CmdType.None;
            m_CurrentMoveType = CmdType.None;
            m_ParentRelativeFrame = machine?.PartAttachPoint != null
                ? machine.PartAttachPoint.GlobalFrame.ToLocalFrame(parent.GlobalFrame)
                : parent.GlobalFrame.Copy();

            bool traori = false;
            var textLines = new List<string>();
            var coords = new Dictionary<string, double>();
            string line;
            int index = -1;

            while ((line = reader.ReadLine()) != null)
            {
                index++;
                progressUpdateAction?.Invoke(reader.Progress);

                int commentAt = line.IndexOf(m_CommentToken, StringComparison.Ordinal);
                string lineVal = (commentAt >= 0 ? line.Substring(0, commentAt) : line).Trim();

                try
                {
                    if (lineVal.Length > 0 && Regex.IsMatch(lineVal, @"(?:\W|\A)(TRAORI|TRAFOOF)(?:\W|\Z)"))
                        traori = lineVal.Contains("TRAORI");

                    var type = lineVal.Length > 0 ? GetMoveTypeFromLine(lineVal) : CmdType.None;
                    if (type != CmdType.None)
                        m_CurrentMoveType = type;

                    coords.Clear();
                    var absFlags = new Dictionary<string, bool>();
                    if (lineVal.Length > 0)
                        GetCoordinates(lineVal, ref coords, ref absFlags);
                    bool hasTarget = coords.Keys.Any(k => k == "X" || k == "Y" || k == "Z" || k == "A" || k == "B" || k == "C");

                    if (hasTarget && m_CurrentMoveType != CmdType.None)
                    {
                        bool isRapid = m_CurrentMoveType == CmdType.LinearRapid || IsBlockWithRapidFeed(lineVal);
                        var move = CreateLinearMove(isRapid, traori, lineVal, index, parent, machine);
                        FlushText(textLines, parent, traori);
                        parent.Add(move);
                    }
                    else if (line.Trim().Length > 0)
                    {
                        // A feed alone holds for the moves after it.
                        if (coords.TryGetValue("F", out double feed))
                            m_CoordVals["F"] = feed;
                        textLines.Add(line);
                    }
                }
                catch (Exception ex)
                {
                    FlushText(textLines, parent, traori);
                    parent.Add(new ErrorElement(ex.InnerException?.Message ?? ex.Message, parent.Project) { LineIndex = index });
                }
            }

            FlushText(textLines, parent, traori);
            progressUpdateAction?.Invoke(100.0);
        }

        /// <summary>Adds the kept lines as one text element with the TRAORI flag, and clears them.</summary>
        private static void FlushText(List<string> lines, CAMGroup group, bool traori)
        {
            if (lines.Count == 0)
                return;
            group.Add(new TextElement(new List<string>(lines), group.Project) { Traori = traori });
            lines.Clear();
        }

        /// <summary>Initializes a new instance of the <see cref="GenericNCJobParser" /> class.</summary>
        public GenericNCJobParser() { }
        public override SourceType SourceType => SourceType.GenericNC;
    }
}
