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
    /// Parses the G-code lines one by one into <paramref name="parent"/>: G0/G1 give linear moves, G2/G3 and CIP arc
    /// moves (through KinematicMovesFactory, which carries the machine state and joint configuration from move to move);
    /// an axis word without a G word repeats the last motion command. Lines that move nothing go to
    /// <see cref="HandleNonMoveLine"/>; what it leaves unparsed is kept, in order, in text elements. A line that fails
    /// gives an error element with its index, and parsing goes on.
    /// </summary>
    public override void ParseStream(ICodeReader reader, CAMGroup parent, Point3D initialPosition, JointConfiguration initialCfg, Machine machine, Action<double> progressUpdateAction)
    {
        BuildAxisRegexMap();
        BuildPosLimitsAxisRegexMap();

        m_Project = parent.Project;
        machine = machine ?? m_Project?.Machine;
        if (machine == null)
            throw new ArgumentNullException(nameof(machine), "G-code is parsed against a machine.");

        MoveCurveFactory = new KinematicMovesFactory(m_Project) { InitialConfiguration = initialCfg, ParserParent = parent };

        m_InitialConfig = initialCfg != null ? new JointConfiguration(initialCfg) : new JointConfiguration(machine);
        m_CurrentConfig = new JointConfiguration(m_InitialConfig);
        m_CurrentPos = initialPosition != null ? initialPosition.Copy() : new Point3D();
        m_CurrentNormal = new Vector3D(0.0, 0.0, 1.0);
        m_AbsoluteCoords = true;
        m_TubeOn = false;
        m_CurrentMoveType = CmdType.None;
        m_IfBlocks.Clear();
        m_DirectControllers = machine.ActiveController.AxisControllers.OfType<DirectAxisController>().ToList();
        m_ParentRelativeFrame = machine.PartAttachPoint != null
            ? machine.PartAttachPoint.GlobalFrame.ToLocalFrame(parent.GlobalFrame)
            : parent.GlobalFrame.Copy();

        // The state starts with every NC address known, so later lines may write any of them: X, Y, Z at the start
        // point, the machine axes at the initial configuration, the rest at zero. The machine's origins
        // (G54 and the others) reach it as a job's state gets them.
        m_CurrentState = new State();
        m_CurrentState.OriginDefinitions.EnsureVarsExist(machine.ActiveController.Origins);
        m_CurrentState.OriginTranslations.EnsureVarsExist(machine.ActiveController.Origins);
        var initialNC = machine.ActiveController.ExtractNCCoordinates(m_InitialConfig, false);
        foreach (var address in s_AxisNamesMap.Keys.Where(k => k != "F"))
        {
            double value = address == "X" ? m_CurrentPos.X : address == "Y" ? m_CurrentPos.Y : address == "Z" ? m_CurrentPos.Z
                : initialNC.TryGetValue(address, out double v) ? v : 0.0;
            m_CurrentState = m_CurrentState.NCCoordinates.Set(address, value);
        }
        m_CurrentAngles = new Point3D(m_CurrentState.NCCoordinates["A"], m_CurrentState.NCCoordinates["B"], m_CurrentState.NCCoordinates["C"]);
        m_CurrentOrigin = machine.ActiveController.GetOrigin(m_CurrentState.ActiveOrigin);

        var unparsed = new List<string>();
        var coords = new Dictionary<string, double>();
        var absFlags = new Dictionary<string, bool>();
        CAMGroup opGroup = parent;
        string line;
        int index = -1;

        while ((line = reader.ReadLine()) != null)
        {
            index++;
            progressUpdateAction?.Invoke(reader.Progress);

            // The comment part is kept as text; the code part before it is parsed.
            int commentAt = line.IndexOf(m_CommentToken, StringComparison.Ordinal);
            string lineVal = (commentAt >= 0 ? line.Substring(0, commentAt) : line).Trim();

            if (lineVal.Length == 0 || IsIfStatement(lineVal))
            {
                if (line.Trim().Length > 0)
                    unparsed.Add(line);
                continue;
            }

            try
            {
                m_MoveType = GetMoveTypeFromLine(lineVal);
                GetCoordinates(lineVal, ref coords, ref absFlags);
                bool hasTarget = coords.Keys.Any(k => k == "X" || k == "Y" || k == "Z" || k == "A" || k == "B" || k == "C");

                if (m_MoveType != CmdType.None && m_MoveType != CmdType.CIP)
                    m_CurrentMoveType = m_MoveType;
                if (m_MoveType == CmdType.CIP)
                    m_CurrentMoveType = CmdType.ArcCw;

                var motion = m_MoveType == CmdType.CIP ? CmdType.CIP : m_CurrentMoveType;
                if (hasTarget && motion != CmdType.None)
                {
                    // Rapid by G0, a rapid feed keyword or a feed at the rapid threshold.
                    m_CurrentState.Rapid = motion == CmdType.LinearRapid || IsBlockWithRapidFeed(lineVal);
                    if (parsedFeed(coords, out double feed))
                        m_CurrentState.FeedRate = feed;
                    if (m_IsRapidByFeedrate && !IsBlockWithFeed(lineVal) && m_CurrentState.FeedRate >= m_RapidByFeedrateValue)
                        m_CurrentState.Rapid = true;

                    ACAMMove move = motion == CmdType.LinearRapid || motion == CmdType.LinearFeedrate
                        ? CreateLinearMove(lineVal, index, opGroup, machine)
                        : CreateArcMove(lineVal, motion, index, opGroup, machine);

                    FlushText(unparsed, opGroup);
                    opGroup.Add(move);
                }
                else
                {
                    HandleNonMoveLine(lineVal, new Dictionary<string, double>(coords), machine, opGroup, parent, unparsed);
                    // A comment on a state line is kept beside it.
                    if (commentAt >= 0 && !unparsed.Contains(line))
                        unparsed.Add(line.Substring(commentAt));
                }
            }
            catch (Exception e)
            {
                FlushText(unparsed, opGroup);
                opGroup.Add(new ErrorElement(e.InnerException?.Message ?? e.Message, m_Project) { LineIndex = index });
            }
        }

        FlushText(unparsed, opGroup);
        progressUpdateAction?.Invoke(100.0);
    }

    /// <summary>
    /// Handles a line that moves nothing: G90/G91, TRAORI/TRAFOOF, the ORI modes, origins G54..G599 and G500, a feed
    /// alone, and the tool commands of the controller's syntax config. State changes go into <paramref name="opGroup"/>
    /// as state elements; a line none of these take goes to <paramref name="unparsed"/>.
    /// </summary>
    protected virtual void HandleNonMoveLine(string lineVal, Dictionary<string, double> coordsFromCurrentLine, Machine machine, CAMGroup opGroup, CAMGroup parent, List<string> unparsed)
    {
        bool handled = false;
        string upper = lineVal.ToUpperInvariant();

        if (Regex.IsMatch(upper, @"(?:\W|\A)G90(?:\W|\Z)"))
        {
            m_AbsoluteCoords = true;
            m_CurrentState.RelativeMotion = false;
            handled = true;
        }
        if (Regex.IsMatch(upper, @"(?:\W|\A)G91(?:\W|\Z)"))
        {
            m_AbsoluteCoords = false;
            m_CurrentState.RelativeMotion = true;
            handled = true;
        }

        if (Regex.IsMatch(upper, @"(?:\W|\A)(TRAORI|TRAFOOF)(?:\W|\Z)"))
        {
            m_CurrentState.Traori = upper.Contains("TRAORI");
            unparsed.Add(lineVal);
            return;
        }

        var ori = Regex.Match(upper, @"(?:\W|\A)(ORIAXES|ORIVECT|ORIPLANE)(?:\W|\Z)");
        if (ori.Success)
        {
            var mode = ori.Groups[1].Value == "ORIAXES" ? OriMode.OriAxes : ori.Groups[1].Value == "ORIVECT" ? OriMode.OriVect : OriMode.OriPlane;
            m_CurrentState.OriMode = mode;
            AddStateChange(opGroup, unparsed, "OriMode", (int)mode);
            handled = true;
        }

        var origin = Regex.Match(upper, @"(?:\W|\A)(G5[4-9]|G50[5-9]|G5[1-9]\d|G500)(?:\W|\Z)");
        if (origin.Success)
        {
            m_CurrentState.ActiveOrigin = origin.Groups[1].Value;
            m_CurrentOrigin = machine.ActiveController.GetOrigin(m_CurrentState.ActiveOrigin);
            FlushText(unparsed, opGroup);
            opGroup.Add(new ChangeOriginElement(m_Project) { NewOrigin = origin.Groups[1].Value });
            handled = true;
        }

        if (parsedFeed(coordsFromCurrentLine, out double feed))
        {
            ApplyFeed(coordsFromCurrentLine);
            handled = true;
        }

        var syntax = machine.ActiveController.SyntaxConfig;
        if (syntax != null && syntax.Elements.All(e => e.Regex != null))
        {
            var cmd = syntax.GetCmdType(lineVal, out _);
            if (cmd == CmdType.ToolOn || cmd == CmdType.ToolOff)
            {
                m_CurrentState.ToolOn = cmd == CmdType.ToolOn;
                AddStateChange(opGroup, unparsed, "ToolOn", cmd == CmdType.ToolOn);
                return;
            }
        }

        if (!handled)
            unparsed.Add(lineVal);
    }

    /// <summary>
    /// Creates an arc move: G2/G3 with the centre in I, J, K (from the start point; absolute with AC) or CIP with the
    /// intermediate point in I1, J1, K1. The factory builds the arc from start through a point of the arc to the end,
    /// so for G2/G3 the arc's middle point is passed in I, J, K.
    /// </summary>
    protected virtual ArcMove CreateArcMove(string line, CmdType cmdType, int index, CAMGroup currentOp, Machine machine)
    {
        try
        {
            Dictionary<string, bool> absFlags = new();
            Dictionary<string, double> coord = new();
            State before = m_CurrentState;
            GetCoordinates(line, ref coord, ref absFlags);
            ResolveIncremental(coord, absFlags, before);

            bool relative = m_CurrentState.RelativeMotion;
            var start = new Point3D(m_CurrentState.NCCoordinates["X"], m_CurrentState.NCCoordinates["Y"], m_CurrentState.NCCoordinates["Z"]);
            Func<string, double, double> endOf = (a, cur) => coord.TryGetValue(a, out double v) ? (relative ? cur + v : v) : cur;
            var end = new Point3D(endOf("X", start.X), endOf("Y", start.Y), endOf("Z", start.Z));

            Point3D through;
            if (cmdType == CmdType.CIP)
            {
                through = new Point3D(endOf("I", start.X), endOf("J", start.Y), endOf("K", start.Z));
            }
            else
            {
                // The centre is given from the start point unless AC( makes it absolute.
                Func<string, double, double> centreOf = (a, cur) => coord.TryGetValue(a, out double v)
                    ? (absFlags.TryGetValue(a, out bool abs) && abs && line.Contains("=AC(") ? v : cur + v) : cur;
                var centre = new Point3D(centreOf("I", start.X), centreOf("J", start.Y), centreOf("K", start.Z));
                through = ArcMiddle(start, centre, end, cmdType == CmdType.ArcCw);
            }

            coord["I"] = relative ? through.X - start.X : through.X;
            coord["J"] = relative ? through.Y - start.Y : through.Y;
            coord["K"] = relative ? through.Z - start.Z : through.Z;

            var move = MoveCurveFactory.BuildMove(
                                                m_CurrentState,
                                                m_CurrentConfig,
                                                m_CurrentPos,
                                                m_CurrentNormal,
                                                CmdType.ArcCw,
                                                coord,
                                                out var newState,
                                                out var newConfig,
                                                out var postProcessedPoint,
                                                out var postProcessedNormal);

            move.LineIndex = index;
            SetCoordUsage(coord, move);

            m_CurrentPos = postProcessedPoint.Copy();
            m_CurrentAngles = new Point3D(newState.NCCoordinates["A"], newState.NCCoordinates["B"], newState.NCCoordinates["C"]);
            m_CurrentNormal = postProcessedNormal.Copy();
            m_CurrentConfig = new JointConfiguration(newConfig);
            m_CurrentState = new State(newState);

            // The arc's I, J, K are no positions: the state keeps the values of the line.
            GetCoordinates(line, ref coord, ref absFlags);
            ResolveIncremental(coord, absFlags, before);
            coord.Remove("I"); coord.Remove("J"); coord.Remove("K");
            ApplyCoordinates(coord);
            ApplyFeed(coord);

            return move as ArcMove;
        }
        catch (Exception e)
        {
            throw new Exception(string.Format("Could not parse arc move in line {0}", index), e);
        }
    }

    /// <summary>
    /// The middle point of the arc about <paramref name="centre"/> from <paramref name="start"/> to
    /// <paramref name="end"/> in the XY plane (clockwise or counter-clockwise seen from +Z); Z goes halfway. A full
    /// circle (end on start) is taken as half way round.
    /// </summary>
    private static Point3D ArcMiddle(Point3D start, Point3D centre, Point3D end, bool clockwise)
    {
        double a0 = Math.Atan2(start.Y - centre.Y, start.X - centre.X);
        double a1 = Math.Atan2(end.Y - centre.Y, end.X - centre.X);
        double sweep = a1 - a0;
        if (clockwise)
        {
            while (sweep >= 0) sweep -= 2 * Math.PI;
        }
        else
        {
            while (sweep <= 0) sweep += 2 * Math.PI;
        }
        double r = Math.Sqrt((start.X - centre.X) * (start.X - centre.X) + (start.Y - centre.Y) * (start.Y - centre.Y));
        double am = a0 + sweep / 2;
        return new Point3D(centre.X + r * Math.Cos(am), centre.Y + r * Math.Sin(am), 0.5 * (start.Z + end.Z));
    }

    private static bool parsedFeed(Dictionary<string, double> coords, out double feed) => coords.TryGetValue("F", out feed);

    /// <summary>Adds the lines kept so far as one text element, with the current TRAORI flag.</summary>
    private void FlushText(List<string> unparsed, CAMGroup group)
    {
        if (unparsed.Count == 0)
            return;
        group.Add(new TextElement(new List<string>(unparsed), m_Project) { Traori = m_CurrentState.Traori });
        unparsed.Clear();
    }

    private void AddStateChange(CAMGroup group, List<string> unparsed, string variable, object value)
    {
        FlushText(unparsed, group);
        var element = new StateChangeElement(m_Project);
        element.VariableChanges[variable] = new Variant(value);
        group.Add(element);
    }

    /// <summary>Open IF blocks, innermost last: true while the lines of the block are taken.</summary>
    private readonly Stack<bool> m_IfBlocks = new Stack<bool>();

    /// <summary>
    /// The lines of an IF branch are taken and those of its ELSE branch skipped (a condition is not evaluated); the
    /// IF, ELSE and ENDIF lines themselves are not parsed either.
    /// </summary>
    private bool isBlockedByIfElseEndIfStatement(string line)
    {
        string upper = line.Trim().ToUpperInvariant();
        if (Regex.IsMatch(upper, @"^(N\d+\s+)?IF\b"))
        {
            m_IfBlocks.Push(true);
            return true;
        }
        if (Regex.IsMatch(upper, @"^(N\d+\s+)?ELSE\b") && m_IfBlocks.Count > 0)
        {
            m_IfBlocks.Pop();
            m_IfBlocks.Push(false);
            return true;
        }
        if (Regex.IsMatch(upper, @"^(N\d+\s+)?ENDIF\b") && m_IfBlocks.Count > 0)
        {
            m_IfBlocks.Pop();
            return true;
        }
        return m_IfBlocks.Contains(false);
    }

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
            State before = m_CurrentState;
            GetCoordinates(line, ref coord, ref absFlags);
            ResolveIncremental(coord, absFlags, before);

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
            ResolveIncremental(coord, absFlags, before);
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
    /// In absolute mode an IC( value counts from the address's value before the line; the arc words I, J, K keep
    /// their own rule.
    /// </summary>
    private static void ResolveIncremental(Dictionary<string, double> coord, Dictionary<string, bool> absFlags, State before)
    {
        if (before.RelativeMotion)
            return;
        foreach (var key in coord.Keys.Where(k => k != "I" && k != "J" && k != "K" && absFlags.TryGetValue(k, out bool abs) && !abs && before.NCCoordinates.Contains(k)).ToList())
            coord[key] += before.NCCoordinates[key];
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

            foreach (Match match in Regex.Matches(line, @"(?<!\w)G(\d+)(?!\w)"))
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
                    regexArr[i] = new Regex(@"(?: *|\A)" + ncName.Value[i] + @" *= *(AC\(|IC\()?([+-]?(?:\d+(?:\.\d*)?|\.\d+))( *\))?(?: |\Z)");
                else
                    regexArr[i] = new Regex(@"(?: *|\A)" + ncName.Value[i] + @" *=? *(AC\(|IC\()?([+-]?(?:\d+(?:\.\d*)?|\.\d+))( *\))?(?: |\Z)");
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
