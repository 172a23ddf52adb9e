using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Collision;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Collision;

namespace MiteVex.LaserTools.CAM.Parser;

/// <summary>
/// Shared G-code parsing state and axis extraction; derived parsers override move-type detection
/// and feed handling.
/// </summary>
public class GCodeParserBase : ParserBase
{
    #region Fields
    protected bool m_TubeOn;
    protected Point3D m_CurrentPos;
    protected JointConfiguration m_InitialConfig;
    protected JointConfiguration m_CurrentConfig;
    protected State m_CurrentState;
    protected Origin m_CurrentOrigin;
    protected CmdType m_MoveType;
    protected CmdType m_CurrentMoveType;
    protected Project m_Project;
    protected Frame m_ParentRelativeFrame;
    protected List<DirectAxisController> m_DirectControllers;
    public override SourceType SourceType => SourceType.LST;

    protected string m_CommentToken = ";";

    /// <summary>
    /// When true (default), a move whose commanded feedrate is >= m_RapidByFeedrateValue
    /// is treated as an implicit rapid even if no G0 was issued.
    /// Set to false in parsers where the explicit G-code is the only reliable rapid signal.
    /// </summary>
    protected bool m_IsRapidByFeedrate = true;

    /// <summary>Threshold above which a commanded feedrate is considered a rapid move.</summary>
    protected double m_RapidByFeedrateValue = 5000.0;

    /// <summary>
    /// Absolute positioning flag for the current parse pass.
    /// When true (the default), coordinate values are treated as absolute.
    /// When false, coordinate values are treated as incremental.
    /// Can be overridden per axis via AC( / IC( inline syntax.
    /// </summary>
    protected bool m_AbsoluteCoords = true;

    ////Bugfix, first normal should be Point(0,0,1)
    protected Vector3D m_CurrentNormal = new Vector3D(0.0, 0.0, 1.0);

    ////Set first pos to NaN to avoid first TCP to be the first axis (relevant in case of missing axis value)
    protected Point3D m_CurrentAngles = new Point3D(double.NaN, 0.0, 0.0);
    #endregion Fields

    /// <summary>
    /// Determines whether the line contains a feed keyword.
    /// </summary>
    private static bool IsBlockWithFeed(string line)
    {
        // Spaces are removed so "F = FEED" matches the keyword "F=FEED".
        string normalizedLine = line.Replace(" ", "");

        return ContainsAny(
            normalizedLine,
            "F=Velocity",
            "F=WELDFEED",
            "F=FEED",
            "F=FEEDRATE",
            "F=VORSCHUB",
            "F=WORKFEED"
        );
    }

    /// <summary>
    /// Determines whether the line contains a rapid-specific feed keyword.
    /// </summary>
    private static bool IsBlockWithRapidFeed(string line)
    {
        string normalizedLine = line.Replace(" ", "");

        return ContainsAny(
            normalizedLine,
            "F=RAPID",
            "F=RAPIDFEED",
            "F=VORSCHUB_POS",
            "F=RAPID_TRAVEL",
            "F=RAPID_MOVE",
            "F=RAPID_FEED"
        );
    }

    /// <summary>
    /// Case-insensitive substring test; a shorter token such as "F=RAPID" also matches longer lines
    /// such as "F=RAPIDFEED".
    /// </summary>
    private static bool ContainsAny(string source, params string[] tokens)
    {
        StringComparison comparison = StringComparison.OrdinalIgnoreCase;

        string normalizedSource = source.Replace(" ", "");

        foreach (var token in tokens)
        {
            string normalizedToken = token.Replace(" ", "");
            if (normalizedSource.Contains(normalizedToken, comparison))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Applies the feed from parsed coordinates to the current state.
    /// </summary>
    protected virtual void ApplyFeed(Dictionary<string, double> parsedFromLine)
    {
        if (parsedFromLine.TryGetValue("F", out double feed))
        {
            m_CurrentState.FeedRate = feed;
            // Any feed at or above m_RapidByFeedrateValue, for example 6000 against 5000, marks
            // the state as rapid; the flag is never reset here.
            if (m_IsRapidByFeedrate && m_CurrentState.FeedRate >= m_RapidByFeedrateValue)
                m_CurrentState.Rapid = true;
        }
    }

    /// <summary>
    /// Applies the parsed coordinate values to the current state.
    /// </summary>
    protected virtual void ApplyCoordinates(Dictionary<string, double> parsedFromLine)
    {
        // Only addresses already known to the state are written; other keys such as F are ignored.
        foreach (var pair in parsedFromLine)
        {
            if (m_CurrentState.NCCoordinates.Contains(pair.Key))
                m_CurrentState.NCCoordinates[pair.Key] = pair.Value;
        }
    }

    /// <summary>
    /// Creates a linear move.
    /// </summary>
    protected virtual LinearMove CreateLinearMove(string line, int index, CAMGroup currentOp, Machine machine)
    {
        try
        {
            Dictionary<string, bool> absFlags = new();
            Dictionary<string, double> coord = new();
            GetCoordinates(line, ref coord, ref absFlags);

            // The move is built from the state before this line; the state is only advanced
            // afterwards.
            var move = MoveCurveFactory.BuildMove(
                                                m_CurrentState,
                                                m_CurrentConfig,
                                                m_CurrentPos,
                                                m_CurrentNormal,
                                                CmdType.LinearFeedrate,
                                                coord,
                                                out var newState,
                                                out var newConfig,
                                                out var postProcessedPoint,
                                                out var postProcessedNormal);

            move.LineIndex = index;

            SetCoordUsage(coord, move);

            // Copies are stored so later moves cannot change positions held by the factory's
            // output.
            m_CurrentPos = postProcessedPoint.Copy();
            m_CurrentAngles = new Point3D(newState.NCCoordinates["A"], newState.NCCoordinates["B"], newState.NCCoordinates["C"]);
            m_CurrentNormal = postProcessedNormal.Copy();
            m_CurrentConfig = new JointConfiguration(newConfig);
            m_CurrentState = new State(newState);

            // Coordinates are parsed again because BuildMove may have changed the dictionary; this
            // gives the raw line values to apply to the new state.
            GetCoordinates(line, ref coord, ref absFlags);
            ApplyCoordinates(coord);
            ApplyFeed(coord);

            return move as LinearMove;
        }
        catch (Exception e)
        {
            throw new Exception(string.Format("Could not parse linear move in line {0}", index), e);
        }
    }


    /// <summary>
    /// Extracts axis addresses and their values from a line.
    /// Clears addressValues at the start so the dictionary is always fresh
    /// when returning to the caller. Also fills absoluteFlags per token.
    /// </summary>
    protected void GetCoordinates(string line, ref Dictionary<string, double> addressValues, ref Dictionary<string, bool> absoluteFlags)
    {
        // absoluteFlags is not cleared, so flags for axes absent from this line keep their earlier
        // values.
        addressValues.Clear();

        foreach (var address in s_AxisRegexMap)
        {
            foreach (var axisRegex in address.Value)
            {
                // Candidates are tried in the listed order and the first that matches wins, so
                // longer names such as "B21" come before "B".
                if (IsMatch(line, axisRegex, out double val, out bool absFlag))
                {
                    addressValues[address.Key] = val;
                    absoluteFlags[address.Key] = absFlag;
                    break;
                }
            }
        }

        // Position-limit references run after plain axes and replace any value already found for
        // the same address.
        foreach (var address in s_MachinePosLimitsRegexMap)
        {
            foreach (var axisRegex in address.Value)
            {
                if (IsPosLimitMatch(line, axisRegex, out double val, out bool absFlag))
                {
                    addressValues[address.Key] = val;
                    absoluteFlags[address.Key] = absFlag;
                    break;
                }
            }
        }
    }

    protected virtual CmdType GetMoveTypeFromLine(string line)
    {
        try
        {
            if (line == null)
                return CmdType.None;

            // Checked before the G-word, so a CIP line never counts as G0 to G3.
            if (line.Contains(@"CIP"))
                return CmdType.CIP;

            Match match = Regex.Match(line, @"(?:\W|\A)G(\d+)(?:\W|\Z)");

            if (match.Success)
                switch (int.Parse(match.Groups[1].Value))
                {
                    case 0:
                        return CmdType.LinearRapid;
                    case 1:
                        return CmdType.LinearFeedrate;
                    case 2:
                        return CmdType.ArcCw;
                    case 3:
                        return CmdType.ArcCCW;
                }
            return CmdType.None;
        }
        catch (Exception e)
        {
            throw new Exception("Could not determine NC code type.", e);
        }
    }

    protected void SetCoordUsage(Dictionary<string, double> coords, ACAMMove move)
    {
        bool usesX = false;
        bool usesY = false;
        bool usesZ = false;

        // Keys are matched by substring in X, Y, Z order; only the X, Y and Z keys from the axis
        // maps affect the result.
        foreach (var address in coords)
        {
            if (address.Key.Contains("X"))
            {
                usesX = true;
                move.Data.Attributes.AddOrSet("AxisX", address.Value);
            }
            else if (address.Key.Contains("Y"))
            {
                usesY = true;
                move.Data.Attributes.AddOrSet("AxisY", address.Value);
            }
            else if (address.Key.Contains("Z"))
            {
                usesZ = true;
                move.Data.Attributes.AddOrSet("AxisZ", address.Value);
            }
        }

        move.Data.Attributes.AddOrSet("UsesX", usesX);
        move.Data.Attributes.AddOrSet("UsesY", usesY);
        move.Data.Attributes.AddOrSet("UsesZ", usesZ);
    }

    #region Static fields and methods, nested types
    /// <summary>
    /// Each NC address maps to the spellings accepted on a line, with longer names first so that
    /// "B2" is not mistaken for "B" followed by a digit.
    /// </summary>
    private static readonly Dictionary<string, string[]> s_AxisNamesMap = new()
    {
        { "X", ["X"] },
        { "Y", ["Y"] },
        { "Z", ["Z"] },
        { "A", ["A2","A1", "A"] },
        { "B", ["B21","B2","B1", "B"] },
        { "C", ["C21", "C1" ,"C2", "C" ]},
        { "I", ["I1","I"] },
        { "J", ["J1","J"] },
        { "K", ["K1","K"] },
        { "F", ["F"] }
    };

    private static readonly Dictionary<string, string[]> s_PosLimitsAxisNamesMap = new()
    {
        { "X", ["X"] },
        { "Y", ["Y"] },
        { "Z", ["Z"] }
    };

    /// <summary>
    /// Built lazily once; later calls return immediately.
    /// </summary>
    private static void BuildPosLimitsAxisRegexMap()
    {
        if (s_MachinePosLimitsRegexMap != null)
            return;

        s_MachinePosLimitsRegexMap = new();

        foreach (var ncName in s_PosLimitsAxisNamesMap)
        {
            Regex[] regexArr = new Regex[ncName.Value.Length];

            for (int i = 0; i < ncName.Value.Length; i++)
            {
                // Matches forms like "X=$MA_POS_LIMIT_PLUS[X]", where the bracketed name selects
                // the joint by NCAxisName.
                regexArr[i] = new Regex(@"(?: *|\A)(?<Adress>" + ncName.Value[i] + @") *=* *((?<MachineLimitPlus>\$MA_POS_LIMIT_PLUS)|(?<MachineLimitMinus>\$MA_POS_LIMIT_MINUS))\[(?<Index>" + ncName.Value[i] + @")\]");
            }

            s_MachinePosLimitsRegexMap.Add(ncName.Key, regexArr);
        }
    }

    private static void BuildAxisRegexMap()
    {
        if (s_AxisRegexMap != null)
            return;

        s_AxisRegexMap = new();

        foreach (var ncName in s_AxisNamesMap)
        {
            Regex[] regexArr = new Regex[ncName.Value.Length];

            for (int i = 0; i < ncName.Value.Length; i++)
            {
                // Group 1 holds an optional AC( / IC( prefix, group 2 the value
                // and group 3 the closing bracket.
                // Addresses ending in a digit require an explicit '='.
                if (char.IsDigit(ncName.Value[i][ncName.Value[i].Length - 1]))
                    regexArr[i] = new Regex(@"(?: *|\A)" + ncName.Value[i] + @" *= *(AC\(|IC\()?([+-]?\d+(?:\.\d{0,5})?)( *\))?(?: |\Z)");
                else
                    regexArr[i] = new Regex(@"(?: *|\A)" + ncName.Value[i] + @" *=? *(AC\(|IC\()?([+-]?\d+(?:\.\d{0,5})?)( *\))?(?: |\Z)");
            }

            s_AxisRegexMap.Add(ncName.Key, regexArr);
        }
    }

    /// <summary>
    /// Regexes per axis address, built once and shared by all parsers.
    /// </summary>
    private static Dictionary<string, Regex[]> s_AxisRegexMap = null;
    private static Dictionary<string, Regex[]> s_MachinePosLimitsRegexMap = null;

    /// <summary>
    /// Tests an axis regex against the line and, if it matches exactly once,
    /// parses the value and resolves the absolute/incremental flag.
    /// AbsoluteFlag priority: AC( -> absolute, IC( -> incremental, none -> current default.
    /// </summary>
    private bool IsMatch(string line, Regex axisRegex, out double val, out bool absoluteFlag)
    {
        absoluteFlag = m_AbsoluteCoords;
        val = double.NaN;

        MatchCollection matches = axisRegex.Matches(line);

        // A value is used only when the address appears exactly once on the line; zero or repeated
        // matches give no value.
        if (matches.Count != 1)
            return false;

        // Group 2 holds the value; group 1 (AC( / IC() and group 3 (closing bracket)
        // must occur together.
        if (!matches[0].Groups[2].Success)
            return false;

        // An AC( or IC( without its closing bracket, or a bracket without a prefix, rejects the
        // match.
        if (matches[0].Groups[1].Success != matches[0].Groups[3].Success)
            return false;

        try
        {
            if (matches[0].Groups[1].Success && matches[0].Groups[3].Success)
            {
                if (matches[0].Groups[1].Value == "AC(")
                    absoluteFlag = true;
                else if (matches[0].Groups[1].Value == "IC(")
                    absoluteFlag = false;
            }
        }
        catch
        {
            // leave absoluteFlag at default
        }

        try
        {
            // InvariantCulture keeps '.' as the decimal separator whatever the system locale is.
            val = double.Parse(matches[0].Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }
        catch
        {
            return false;
        }
    }

    private bool IsPosLimitMatch(string line, Regex axisRegex, out double val, out bool absoluteFlag)
    {
        absoluteFlag = m_AbsoluteCoords;
        val = double.NaN;

        MatchCollection matches = axisRegex.Matches(line);

        // Unlike IsMatch, extra matches are ignored and the first one is used.
        if (matches.Count == 0)
            return false;

        // Group 1 (the limit keyword) must be present.
        if (!matches[0].Groups[1].Success)
            return false;

        try
        {
            if (matches[0].Groups["Index"].Success)
            {
                // The limit comes from the joint whose NCAxisName equals the bracketed name, in
                // stored units.
                Joint joint = m_Project.Machine.KinematicModel.Joints.FirstOrDefault(jnt => jnt.NCAxisName == matches[0].Groups["Index"].Value);

                if (matches[0].Groups["MachineLimitPlus"].Success && joint != null)
                {
                    val = joint.MaxParam;
                    return true;
                }
                else if (matches[0].Groups["MachineLimitMinus"].Success)
                {
                    val = joint.MinParam;
                    return true;
                }

                return false;
            }

            return false;

        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Checks whether a line is blocked by an if-statement and should be skipped.
    /// </summary>
    protected bool IsIfStatement(string line)
    {
        return isBlockedByIfElseEndIfStatement(line);
    }

    #endregion
}
