using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Util;

/// <summary>
///     Contains built-in build methods for connection moves.
/// </summary>
public class ConnectionMoveBuilder
{
    #region Static Fields and Constants

    #region Constants

    /// <summary>
    ///     The maximum distance between two sequential points for them to be considered a single vertex.
    /// </summary>
    private const double c_DegenerateGap = 1e-6;

    /// <summary>
    ///     The smallest arc angle (0.1 degree) that will be rendered as an arc - anything below this will be rendered as a linear move.
    /// </summary>
    private const double c_MinArcAngle = 0.0017453292519943296;

    #endregion

    #endregion

    #region Fields

    private static readonly Transformation s_Identity = new(1.0);

    #endregion

    /// <summary>
    ///     Constructor for registering a project with the builder.
    /// </summary>
    /// <param name="project">The project to be associated with the builder</param>
    public ConnectionMoveBuilder(Project project)
    {
        Project = project;

        ConnectionSettings = new ConnectionSettings
        {
            HingeJoint = Project.ActiveCAMSetup.ConnectionMoveJoint
        };

        ApproachRetractSettings = new ApproachRetractSettings();
        AllowArcs = false;
    }

    /// <summary>
    ///     Constructor for registering a project and settings with the builder
    /// </summary>
    /// <param name="project">The project to be associated with the builder</param>
    /// <param name="connSettings">A custom collection of connection settings to be associated with the builder</param>
    /// <param name="arSettings">A custom collection of approach/retract settings to be associated with the builder</param>
    public ConnectionMoveBuilder(Project project, ConnectionSettings connSettings, ApproachRetractSettings arSettings)
    {
        Project = project;
        ConnectionSettings = connSettings;
        ConnectionSettings.HingeJoint = Project.ActiveCAMSetup.ConnectionMoveJoint;
        ApproachRetractSettings = arSettings;
        AllowArcs = false;
    }

    /// <summary>
    ///     Constructor for registering a CAMSetup to be associated with the builder
    /// </summary>
    /// <param name="setup">The CAM Setup to be associated with the builder</param>
    public ConnectionMoveBuilder(CAMSetup setup)
    {
        Project = setup.Project;
        ConnectionSettings = new ConnectionSettings
        {
            Feed = setup.ConnectionMovesFeed,
            Rapid = setup.ConnectionMovesRapid,
            HingeJoint = setup.ConnectionMoveJoint,
            RetractToMaxRadius = setup.ConnectionMovesRetractToMaxRadius
        };

        ApproachRetractSettings = new ApproachRetractSettings();
        AllowArcs = false;
    }

    #region State

    /// <summary>
    ///     The project to be associated with the builder. It contains features referenced by moves
    /// </summary>
    public Project Project { get; }

    #endregion

    #region Properties

    /// <summary>
    ///     Setting for enabling/disabling the use of arcs in connection moves.
    ///     <para></para>
    ///     If true, the resulting path will have arcs. If false, the resulting path contains only linear moves.
    /// </summary>
    public bool AllowArcs { get; set; }

    /// <summary>
    ///     A collection of approach and retract settings for this <see cref="ConnectionMoveBuilder" />.
    ///     <para></para>
    ///     This is used in generating connection moves to approach and retract with the tool's approach and retract path
    ///     settings to prevent gouging.
    /// </summary>
    public ApproachRetractSettings ApproachRetractSettings { get; set; }

    /// <summary>
    ///     The collection of meshes this instance should consider for making collision avoidance calculations
    /// </summary>
    public List<Mesh> ColliderMeshes { get; set; }

    /// <summary>
    ///     A collection of settings for making connection moves with this builder
    /// </summary>
    public ConnectionSettings ConnectionSettings { get; set; }

    #endregion

    #region Methods

    /// <summary>
    ///     Generates a collection of <see cref="ACAMMove" />s for connecting two <see cref="Frame" />s using path connection
    ///     parameters
    /// </summary>
    /// <param name="globalStart">The starting frame, as a global frame</param>
    /// <param name="globalEnd">The ending frame, as a global frame</param>
    /// <param name="parentFrameForResult">The frame to which the resulting moves should be localized. Recommend to always be WCS.</param>
    /// <returns>
    ///     A new collection of <see cref="ACAMMove" />s which connects the start and end frames using path connection
    ///     parameters
    /// </returns>
    public List<ACAMMove> BuildPathConnectionMoves(Frame globalStart, Frame globalEnd, Frame parentFrameForResult) =>
        BuildMoves(globalStart, globalEnd, parentFrameForResult, ConnectionSettings.PathConnectionApproachRetractSettings);

    /// <summary>
    ///     Generates a collection of <see cref="ACAMMove" />s for connecting two frames using region connection parameters
    /// </summary>
    /// <param name="globalStart">The starting frame, as a global frame</param>
    /// <param name="globalEnd">The ending frame, as a global frame</param>
    /// <param name="parentFrameForResult">The frame to which the resulting moves should be localized. Recommend to always be WCS.</param>
    /// <returns>
    ///     A new collection of <see cref="ACAMMove" />s which connects the start and end frames using region connection
    ///     parameters
    /// </returns>
    public List<ACAMMove> BuildRegionConnectionMoves(Frame globalStart, Frame globalEnd, Frame parentFrameForResult) =>
        BuildMoves(globalStart, globalEnd, parentFrameForResult, ConnectionSettings.RegionConnectionApproachRetractSettings);

    /// <summary>
    ///     Generates a collection of <see cref="ACAMMove" />s connecting two frames using the given approach-retract and
    ///     connection settings
    /// </summary>
    /// <param name="globalStart">The starting frame, as a global frame</param>
    /// <param name="globalEnd">The ending frame, as a global frame</param>
    /// <param name="parentFrameForResult">The frame to which the resulting moves should be localized. Recommend to always be WCS.</param>
    /// <param name="arSettings">The approach and retract settings to be used in generating this connection</param>
    /// <returns>A new collection of <see cref="ACAMMove" />s which connects the start and end frames using the given settings</returns>
    public List<ACAMMove> BuildMoves(Frame globalStart, Frame globalEnd, Frame parentFrameForResult,
        ApproachRetractSettings arSettings = null)
    {
        // A null argument falls back to the builder's own settings. The rapid flag then comes from
        // those settings, or from the connection settings only if both are null.
        arSettings ??= ApproachRetractSettings;
        var rapid = arSettings?.Rapid ?? ConnectionSettings.Rapid;

        var distance = globalStart.Root.DistanceTo(globalEnd.Root);
        // Short hops skip retract and approach entirely: the tool stays down and only the
        // connection itself is built. A gap at or below 1e-6 is always treated this way, even when
        // the threshold is zero or negative.
        if (distance < ConnectionSettings.GapRetractionThreshold || distance <= c_DegenerateGap)
        {
            return
                BuildConnectionMoves(globalStart, globalEnd, parentFrameForResult, rapid);
        }

        // Adaptive collision-checking path (via retract & approach, adaptive descent on approach origin, ascent on retract destination)
        if (arSettings.Adaptive && ColliderMeshes is not null && ColliderMeshes.Count != 0)
        {
            var solidStart = new List<Frame> { globalStart.Copy() };
            var solidEnd = new List<Frame> { globalEnd.Copy() };
            var retractFrame = solidStart[0].Copy();
            var approachFrame = solidEnd[0].Copy();
            // Both lifts start at no less than 0.1 even when the configured distance is smaller or
            // zero. This keeps the first collision test off the surface the tool is leaving or
            // entering.
            var minRetractDist = 0.1; // potential gouge prevention
            var minApproachDist = 0.1; // potential gouge prevention
            var retractDistance = System.Math.Max(minRetractDist, arSettings.RetractDistance);
            var approachDistance = System.Math.Max(minApproachDist, arSettings.ApproachDistance);
            var startNormal = GetNormal(globalStart, parentFrameForResult, arSettings);
            var endNormal = GetNormal(globalEnd, parentFrameForResult, arSettings);
            retractFrame.Translate(startNormal * retractDistance);
            approachFrame.Translate(endNormal * approachDistance);
            var collides =
                CheckForCollision(retractFrame, approachFrame, parentFrameForResult);

            var count = 0;
            // Each pass raises whichever side is currently lower, so the two lift heights stay
            // within one step of each other. Example: retract 0.1, approach 0.5, step 0.2 gives
            // retract 0.3, then 0.5, and only then does approach rise. The 1000-pass cap ends the
            // search while the path may still collide, and a zero step never changes the frames.
            while (collides && count < 1000)
            {
                count++;
                if (retractDistance < approachDistance)
                {
                    retractFrame.Translate(startNormal * arSettings.AdaptiveStepSize);
                    retractDistance += arSettings.AdaptiveStepSize;
                }
                else
                {
                    approachFrame.Translate(endNormal * arSettings.AdaptiveStepSize);
                    approachDistance += arSettings.AdaptiveStepSize;
                }

                collides = CheckForCollision(retractFrame, approachFrame, parentFrameForResult);
            }

            // A lift that stayed at the 0.1 floor is dropped, so the connection then starts on the
            // start frame itself. The 0.001 margin absorbs rounding from the Translate calls.
            if (retractFrame.Root.DistanceTo(solidStart[0].Root) > minRetractDist + 0.001)
            {
                solidStart.Add(retractFrame);
            }

            if (approachFrame.Root.DistanceTo(solidEnd[0].Root) > minApproachDist + 0.001)
            {
                // The approach frame goes in front so that solidEnd runs top-down, from the lifted
                // frame to the target frame.
                solidEnd.Insert(0, approachFrame);
            }

            var moves = new List<ACAMMove>();

            //start out at first move base frame
            for (var i = 1; i < solidStart.Count; i++)
            {
                moves.Add(new LinearMove(Project,
                    parentFrameForResult.ToLocalFrame(solidStart[i - 1]),
                    parentFrameForResult.ToLocalFrame(solidStart[i]))
                {
                    Rapid = arSettings.Rapid,
                    FeedRate = arSettings.RetractFeed
                });
            }

            // connection from last solidStart frame to connection frame
            moves.AddRange(BuildConnectionMoves(solidStart.Last(), solidEnd.First(), parentFrameForResult, arSettings.Rapid));

            //connection to approach path frame
            for (var i = 1; i < solidEnd.Count; i++)
            {
                moves.Add(new LinearMove(Project,
                    parentFrameForResult.ToLocalFrame(solidEnd[i - 1]),
                    parentFrameForResult.ToLocalFrame(solidEnd[i]))
                {
                    Rapid = arSettings.Rapid,
                    FeedRate = arSettings.ApproachFeed
                });
            }

            return moves;
        }
        // fixed retract and approach along the start and end normals
        else
        {
            var retractFrame = globalStart.Copy();
            var approachFrame = globalEnd.Copy();
            var approachMoves = new List<ACAMMove>();
            var startNormal = GetNormal(globalStart, parentFrameForResult, arSettings);
            var endNormal = GetNormal(globalEnd, parentFrameForResult, arSettings);

            // A distance of 0.0001 or less counts as no approach and adds no move, so the
            // connection ends on the target frame itself.
            if (arSettings.ApproachDistance > 0.0001)
            {
                var approachOrigin = approachFrame.Copy();
                approachOrigin.Translate(endNormal * arSettings.ApproachDistance);
                approachMoves.Add(new LinearMove(Project,
                    parentFrameForResult.ToLocalFrame(approachOrigin),
                    parentFrameForResult.ToLocalFrame(approachFrame))
                {
                    Rapid = arSettings.Rapid,
                    FeedRate = arSettings.ApproachFeed
                });
                // From here the connection has to end at the raised origin, where the approach
                // move begins, and not at the target frame.
                approachFrame = approachOrigin;
            }

            var retractMoves = new List<ACAMMove>();
            if (arSettings.RetractDistance > 0.0001)
            {
                var retractDestination = retractFrame.Copy();
                retractDestination.Translate(startNormal * arSettings.RetractDistance);
                retractMoves.Add(new LinearMove(Project,
                    parentFrameForResult.ToLocalFrame(retractFrame),
                    parentFrameForResult.ToLocalFrame(retractDestination))
                {
                    Rapid = arSettings.Rapid,
                    FeedRate = arSettings.RetractFeed
                });
                retractFrame = retractDestination;
            }

            // The result is ordered retract, connection, approach. The inserts run after the build
            // because the connection endpoints depend on both lifted frames.
            var moves = BuildConnectionMoves(retractFrame, approachFrame, parentFrameForResult, rapid);
            moves.InsertRange(0, retractMoves);
            moves.AddRange(approachMoves);
            return moves;
        }
    }


    /// <summary>
    ///     Calculates a normal direction used in connection/approach/retract calculations for the given frame
    ///     based on the axis normal calculations used by other approach/retract paths
    /// </summary>
    /// <param name="globalFrame">The global frame calculate the normal for</param>
    /// <param name="parentFrameForResult">The parent frame into which the given global frame will be transformed</param>
    /// <param name="arSettings">The ARPath build settings defining the calculations to be used in getting the normal</param>
    /// <returns>
    ///     A <see cref="Vector3D" /> in global coordinates defining the normal direction of the global frame for the given
    ///     settings
    /// </returns>
    public static Vector3D GetNormal(Frame globalFrame, Frame parentFrameForResult, ApproachRetractSettings arSettings)
    {
        // Without a normal provider the frame's own Z axis is the lift direction. A provider
        // receives the root in parentFrameForResult coordinates, and its result goes back
        // unchanged, with no conversion to global.
        return arSettings.NormalProvider is null
            ? globalFrame.Z
            : arSettings.NormalProvider.GetNormalForPoint(
                parentFrameForResult.ToLocalPoint(globalFrame.Root).ToVector3d(false), double.MaxValue).ToEyeshotVector(false);
    }

    #region Directed Builders

    #region Whole Move

    /// <summary>
    ///     Invokes <see cref="BuildPathConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    ///     globally
    /// </summary>
    /// <param name="from">The start <see cref="ACAMMove" /> for the connection</param>
    /// <param name="to">The end <see cref="ACAMMove" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildPathConnectionFromGlobalMoves(ACAMMove from, ACAMMove to, Frame parentFrame)
    {
        // Gaps shorter than MaxToolStaydownDistance use the path settings, and longer ones use the
        // region settings.
        return from.GlobalEndFrame.Root.DistanceTo(to.GlobalStartFrame.Root) < ConnectionSettings.MaxToolStaydownDistance
            ? BuildMoves(from.GlobalEndFrame, to.GlobalStartFrame, parentFrame, ConnectionSettings.PathConnectionApproachRetractSettings)
            : BuildMoves(from.GlobalEndFrame, to.GlobalStartFrame, parentFrame, ConnectionSettings.RegionConnectionApproachRetractSettings);
    }

    /// <summary>
    ///     Invokes <see cref="BuildRegionConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    ///     globally
    /// </summary>
    /// <param name="from">The start <see cref="ACAMMove" /> for the connection</param>
    /// <param name="to">The end <see cref="ACAMMove" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildRegionConnectionFromGlobalMoves(ACAMMove from, ACAMMove to, Frame parentFrame) =>
        BuildMoves(from.GlobalEndFrame, to.GlobalStartFrame, parentFrame, ConnectionSettings.RegionConnectionApproachRetractSettings);

    /// <summary>
    ///     Invokes <see cref="BuildPathConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    ///     globally
    /// </summary>
    /// <param name="from">The start <see cref="CAMGroup" /> for the connection</param>
    /// <param name="to">The end <see cref="CAMGroup" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildPathConnectionFromGlobalGroups(CAMGroup from, CAMGroup to, Frame parentFrame)
    {
        // Both groups are searched through their nested elements, so the gap is measured between
        // actual moves and not between group bounds.
        var startFrame = to.GetFirstElement<ACAMMove>(true).GlobalStartFrame;
        var endFrame = from.GetLastElement<ACAMMove>(true).GlobalEndFrame;
        var apSettings = startFrame.Root.DistanceTo(endFrame.Root) < ConnectionSettings.MaxToolStaydownDistance
            ? ConnectionSettings.PathConnectionApproachRetractSettings
            : ConnectionSettings.RegionConnectionApproachRetractSettings;

        return BuildMoves(endFrame, startFrame, parentFrame, apSettings);
    }

    /// <summary>
    ///     Invokes <see cref="BuildRegionConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    ///     globally
    /// </summary>
    /// <param name="from">The start <see cref="CAMGroup" /> for the connection</param>
    /// <param name="to">The end <see cref="CAMGroup" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildRegionConnectionFromGlobalGroups(CAMGroup from, CAMGroup to, Frame parentFrame) =>
        BuildMoves(from.GetLastElement<ACAMMove>(true).GlobalEndFrame, to.GetFirstElement<ACAMMove>(true).GlobalStartFrame, parentFrame,
            ConnectionSettings.RegionConnectionApproachRetractSettings);

    /// <summary>
    ///     Invokes <see cref="BuildPathConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    ///     <para>This method derives global frames by transforming the parentFrame to global if not currently global</para>
    /// </summary>
    /// <param name="from">The start <see cref="ACAMMove" /> for the connection</param>
    /// <param name="to">The end <see cref="ACAMMove" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildPathConnectionFromLocalMoves(ACAMMove from, ACAMMove to, Frame parentFrame)
    {
        var startFrame = parentFrame.ToGlobalFrame(from.LocalEndFrame);

        // The end frame is converted to global again inside each branch, so startFrame serves only
        // the distance test.
        return parentFrame.ToGlobalFrame(to.LocalStartFrame).Root.DistanceTo(startFrame.Root) < ConnectionSettings.MaxToolStaydownDistance
            ? BuildMoves(parentFrame.ToGlobalFrame(from.LocalEndFrame), parentFrame.ToGlobalFrame(to.LocalStartFrame), parentFrame,
                ConnectionSettings.PathConnectionApproachRetractSettings)
            : BuildMoves(parentFrame.ToGlobalFrame(from.LocalEndFrame), parentFrame.ToGlobalFrame(to.LocalStartFrame), parentFrame,
                ConnectionSettings.RegionConnectionApproachRetractSettings);
    }

    /// <summary>
    ///     Invokes <see cref="BuildRegionConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    ///     <para>This method derives global frames by transforming the parentFrame to global if not currently global</para>
    /// </summary>
    /// <param name="from">The start <see cref="ACAMMove" /> for the connection</param>
    /// <param name="to">The end <see cref="ACAMMove" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildRegionConnectionFromLocalMoves(ACAMMove from, ACAMMove to, Frame parentFrame)
    {
        return BuildMoves(parentFrame.ToGlobalFrame(from.LocalEndFrame), parentFrame.ToGlobalFrame(to.LocalStartFrame), parentFrame,
            ConnectionSettings.RegionConnectionApproachRetractSettings);
    }

    /// <summary>
    ///     Invokes <see cref="BuildPathConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    /// </summary>
    /// <param name="from">The start <see cref="CAMGroup" /> for the connection</param>
    /// <param name="to">The end <see cref="CAMGroup" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildPathConnectionFromLocalGroups(CAMGroup from, CAMGroup to, Frame parentFrame)
    {
        var toLocal = parentFrame.ToGlobalFrame(to.GetFirstElement<ACAMMove>(true).LocalStartFrame);
        var fromLocal = parentFrame.ToGlobalFrame(from.GetLastElement<ACAMMove>(true).LocalEndFrame);
        var apSettings = toLocal.Root.DistanceTo(fromLocal.Root) < ConnectionSettings.MaxToolStaydownDistance
            ? ConnectionSettings.PathConnectionApproachRetractSettings
            : ConnectionSettings.RegionConnectionApproachRetractSettings;

        return BuildMoves(fromLocal, toLocal, parentFrame, apSettings);
    }

    /// <summary>
    ///     Invokes <see cref="BuildRegionConnectionMoves" />, deciding whether to use a path or region connection based on
    ///     distance
    ///     which can be calculated only using global frames, so this should be used only when connections are calculated
    /// </summary>
    /// <param name="from">The start <see cref="CAMGroup" /> for the connection</param>
    /// <param name="to">The end <see cref="CAMGroup" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildRegionConnectionFromLocalGroups(CAMGroup from, CAMGroup to, Frame parentFrame)
    {
        var fromLocal = parentFrame.ToGlobalFrame(from.GetLastElement<ACAMMove>(true).LocalEndFrame);
        var toLocal = parentFrame.ToGlobalFrame(to.GetFirstElement<ACAMMove>(true).LocalStartFrame);

        return BuildMoves(fromLocal, toLocal, parentFrame, ConnectionSettings.RegionConnectionApproachRetractSettings);
    }

    /// <summary>
    ///     Generates a collection of <see cref="ACAMMove" />s which connect the given moves
    /// </summary>
    /// <param name="from">The start <see cref="ACAMMove" /> for the connection</param>
    /// <param name="to">The end <see cref="ACAMMove" /> for the connection</param>
    /// <param name="parentFrame">The parent <see cref="Frame" /> to be used in building new moves</param>
    /// <returns>
    ///     A new <see cref="List" /> of <see cref="ACAMMove" />s connecting the last element of the given from collection to the
    ///     first element of the given to collection
    /// </returns>
    public List<ACAMMove> BuildFromLocalMoves(ACAMMove from, ACAMMove to, Frame parentFrame) =>
        BuildMoves(parentFrame.ToGlobalFrame(from.LocalEndFrame), parentFrame.ToGlobalFrame(to.LocalStartFrame), parentFrame);

    #endregion

    #region Internal Methods

    /// <summary>
    /// Both frames are relative to the hinge joint, whose local Z is the swing axis. Only XY
    /// decides angles and radii. Z is used either as the arc's plane height or as a linear blend.
    /// </summary>
    private List<ACAMMove> BuildArcMoves(Project prj, Frame parentFrame, Frame startRelToJoint, Frame endRelToJoint, bool rapid)
    {
        var result = new List<ACAMMove>();
        // With no joint there is nothing to swing around, so the result is empty.
        if (ConnectionSettings.HingeJoint is null)
        {
            return result;
        }

        var startVector = new Vector3D(startRelToJoint.Root.X, startRelToJoint.Root.Y, 0);
        var endVector = new Vector3D(endRelToJoint.Root.X, endRelToJoint.Root.Y, 0);
        var startAngle = System.Math.Atan2(startVector.Y, startVector.X);
        var endAngle = System.Math.Atan2(endVector.Y, endVector.X);
        //fix for small angles approaching -pi or pi
        while (endAngle - startAngle > System.Math.PI)
        {
            startAngle += System.Math.PI * 2.0;
        }

        while (startAngle - endAngle > System.Math.PI)
        {
            endAngle += System.Math.PI * 2.0;
        }

        var step = System.Math.PI * 5.0 / 180.0; //5 degrees at default
        // The sweep is split into 5° steps with at least two segments. A 12° sweep gives ceil(2.4)
        // = 3 segments, so tStep is 1/3.
        var numSeg = System.Math.Max(2, (int)System.Math.Ceiling(System.Math.Abs(endAngle - startAngle) / step));
        var tStep = 1.0 / numSeg;
        var t = tStep;

        Frame prevEnd = null;
        Frame arcStartFrame = null, arcEndFrame = null;
        double startVecLen = startVector.Length, endVecLen = endVector.Length;
        var firstFrameZ = startRelToJoint.Root.Z;
        double endFrameZ = endRelToJoint.Root.Z;

        if (AllowArcs)
        {
            arcStartFrame =
                parentFrame.ToLocalFrame(ConnectionSettings.HingeJoint.GlobalFrame.ToGlobalFrame(startRelToJoint));
            arcEndFrame = parentFrame.ToLocalFrame(ConnectionSettings.HingeJoint.GlobalFrame.ToGlobalFrame(endRelToJoint));
            // Below 0.1° the three arc points are nearly collinear, so a single straight move is
            // built instead.
            if (System.Math.Abs(endAngle - startAngle) < c_MinArcAngle)
            {
                result.Add(ArcSectionLinearMove(prj, arcStartFrame, arcEndFrame, rapid));
                return result;
            }

            // The arc is kept flat at the start height. Any height change is made afterward as a
            // straight move at the end angle.
            var arcStartEnd = endRelToJoint.Copy();
            arcStartEnd.Translate(new Vector3D(0, 0, firstFrameZ - endFrameZ));

            var arcStartEndLocal =
                parentFrame.ToLocalFrame(ConnectionSettings.HingeJoint.GlobalFrame.ToGlobalFrame(arcStartEnd));

            // The middle point uses the halfway angle and the average radius, so an arc between
            // unequal radii passes through that average.
            t = 0.5;
            var t2 = 1 - t;
            var vectorLen = startVecLen * t2 + endVecLen * t;
            var angle = (startAngle * t2) + (endAngle * t);
            var arcPoint = new Point3D(System.Math.Cos(angle) * vectorLen,
                System.Math.Sin(angle) * vectorLen,
                firstFrameZ);

            var relToStart = parentFrame.ToLocalPoint(ConnectionSettings.HingeJoint.GlobalFrame.ToGlobalPoint(arcPoint));

            var arcMove = new ArcMove(prj, new Arc(arcStartFrame.Root, relToStart, arcStartEndLocal.Root, false), arcStartFrame.Z,
                arcStartEndLocal.Z, false)
            {
                Rapid = rapid,
                FeedRate = ConnectionSettings.Feed
            };
            arcMove.Info.LeadingInfo = LeadingInfo.Normal;
            arcMove.Info.StartNormal = arcStartFrame.Z;
            arcMove.Info.EndNormal = arcStartEndLocal.Z;
            result.Add(arcMove);
            // The height move is skipped when the start and end heights already match within the
            // gap tolerance.
            if (System.Math.Abs(endFrameZ - firstFrameZ) > c_DegenerateGap)
            {
                result.Add(ArcSectionLinearMove(prj, arcStartEndLocal, arcEndFrame, rapid));
            }
        }
        else
        {
            double t2, vecLen2 = 0, zVal2 = 0, angle2 = 0, angleMod, angleMod2;
            Vector3D xStart, xEnd, zStart, zEnd;
            Transformation rotation;
            Frame rotFrameRel;
            prevEnd = parentFrame.ToLocalFrame(ConnectionSettings.HingeJoint.GlobalFrame.ToGlobalFrame(startRelToJoint));
            // Each of the numSeg-1 intermediate frames blends radius, height and angle linearly in
            // t. Its X and Z axes come from rotating the start and end axes about joint Z to the
            // current angle and then blending them, so orientation turns with the swing.
            for (var i = 1; i < numSeg; i++)
            {
                t2 = 1 - t;
                vecLen2 = startVecLen * t2 + endVecLen * t;
                zVal2 = firstFrameZ * t2 + endFrameZ * t;
                angle2 = startAngle * t2 + endAngle * t;
                angleMod = angle2 - startAngle;
                angleMod2 = angle2 - endAngle;
                Point3D rotPoint = new(System.Math.Cos(angle2) * vecLen2, System.Math.Sin(angle2) * vecLen2, zVal2);

                xStart = startRelToJoint.X.Copy();
                xEnd = endRelToJoint.X.Copy();
                zStart = startRelToJoint.Z.Copy();
                zEnd = endRelToJoint.Z.Copy();

                rotation = new Transformation(1.0);
                rotation.Rotation(angleMod, Vector3D.AxisZ);
                xStart.TransformBy(rotation);
                zStart.TransformBy(rotation);

                rotation = new Transformation(1.0);
                rotation.Rotation(angleMod2, Vector3D.AxisZ);
                xEnd.TransformBy(rotation);
                zEnd.TransformBy(rotation);

                var rotX = Vector3DExtensions.Lerp(xStart, xEnd, t);
                var rotZ = Vector3DExtensions.Lerp(zStart, zEnd, t);

                rotFrameRel = parentFrame.ToLocalFrame(ConnectionSettings.HingeJoint.GlobalFrame.ToGlobalFrame(
                    Frame.FromXZAxes(rotPoint, rotX, rotZ)));

                result.Add(ArcSectionLinearMove(prj, prevEnd, rotFrameRel, rapid));
                // t moves ahead only after the frame for the current t has been built, so the last
                // loop pass stops at t = (numSeg-1)/numSeg.
                t += tStep;
                prevEnd = rotFrameRel;
            }

            // The last segment ends exactly on the given end frame, so accumulated rounding in t
            // never shifts the endpoint. Unlike the other segments it gets no Info normals.
            result.Add(new LinearMove(prj, prevEnd,
                parentFrame.ToLocalFrame(ConnectionSettings.HingeJoint.GlobalFrame.ToGlobalFrame(endRelToJoint)))
            {
                FeedRate = ConnectionSettings.Feed,
                Rapid = rapid
            });
        }

        return result;
    }

    /// <summary>
    /// The Info normals are copies, so later changes to the move's normals are not shared.
    /// </summary>
    private LinearMove ArcSectionLinearMove(Project prj, Frame from, Frame to, bool rapid)
    {
        var move = new LinearMove(prj, from, to)
        {
            FeedRate = ConnectionSettings.Feed,
            Rapid = rapid
        };

        move.Info.LeadingInfo = LeadingInfo.Normal;
        move.Info.StartNormal = Vector3DExtensions.Copy(move.LocalStartNormal);
        move.Info.EndNormal = Vector3DExtensions.Copy(move.LocalEndNormal);

        return move;
    }

    /// <summary>
    ///     Builds the moves connecting two global frames, swinging around the hinge joint when one is set
    /// </summary>
    /// <param name="globalStartFrame">The starting frame, as a global frame</param>
    /// <param name="globalEndFrame">The ending frame, as a global frame</param>
    /// <param name="parentFrame">The frame to which the resulting moves are localized</param>
    /// <param name="rapid">Whether the resulting moves are rapid moves</param>
    /// <returns>A new collection of moves connecting the two frames</returns>
    private List<ACAMMove> BuildConnectionMoves(Frame globalStartFrame, Frame globalEndFrame, Frame parentFrame, bool rapid)
    {
        var returnValue = new List<ACAMMove>();
        var localStartFrame = parentFrame.ToLocalFrame(globalStartFrame);
        var localEndFrame = parentFrame.ToLocalFrame(globalEndFrame);
        if (ConnectionSettings.HingeJoint is not null)
        {
            var hingeGlobal = ConnectionSettings.HingeJoint.GlobalFrame;

            Frame start = null, end = null;
            LinearMove firstConnMove = null, lastConnMove = null;
            start = hingeGlobal.ToLocalFrame(globalStartFrame);
            end = hingeGlobal.ToLocalFrame(globalEndFrame);
            // Arcs always retract to the larger radius first; the shared settings object is left
            // as the caller gave it.
            bool retractToMaxRadius = ConnectionSettings.RetractToMaxRadius;
            if (AllowArcs)
            {
                retractToMaxRadius = true; //override for arcs to true
            }

            if (retractToMaxRadius)
            {
                var startVec = new Vector3D(start.Root.X, start.Root.Y, 0);
                var endVec = new Vector3D(end.Root.X, end.Root.Y, 0);
                // The sign tells which end lies closer to the joint axis. That end is pushed
                // radially outward to the larger radius, so the swing runs at constant radius.
                // Example: radii 40 and 55 move the start out by 15 before swinging.
                var retractDist = endVec.Length - startVec.Length;
                if (retractDist > 0.001)
                {
                    startVec.Normalize();
                    var newStart = localStartFrame.Copy();
                    newStart.Translate(parentFrame.ToLocalVector(hingeGlobal.ToGlobalVector(startVec)) * retractDist);
                    firstConnMove = new LinearMove(Project, localStartFrame, newStart) {Rapid = rapid, FeedRate = ConnectionSettings.Feed};
                    // start is rebuilt from the moved frame, so the swing begins at the larger
                    // radius and not at the original start.
                    start = hingeGlobal.ToLocalFrame(parentFrame.ToGlobalFrame(newStart));
                }
                else if (retractDist < -0.001)
                {
                    endVec.Normalize();
                    var adjFrame = localEndFrame.Copy();
                    // The radial direction is the end's own, and the sign is flipped so that the
                    // offset is positive.
                    adjFrame.Translate(parentFrame.ToLocalVector(hingeGlobal.ToGlobalVector(endVec)) * -retractDist);

                    lastConnMove = new LinearMove(Project, adjFrame, localEndFrame) {Rapid = rapid, FeedRate = ConnectionSettings.Feed};
                    end = hingeGlobal.ToLocalFrame(parentFrame.ToGlobalFrame(adjFrame));
                }
            }

            if (firstConnMove is not null)
            {
                returnValue.Add(firstConnMove);
            }

            // Order is outward push, swing, then inward pull at the end.
            returnValue.AddRange(BuildArcMoves(Project, parentFrame, start, end, rapid));
            if (lastConnMove is not null)
            {
                returnValue.Add(lastConnMove);
            }
        }
        else
        {
            var connMove = new LinearMove(Project, localStartFrame, localEndFrame)
            {
                Rapid = rapid,
                FeedRate = ConnectionSettings.Feed
            };

            returnValue.Add(connMove);
        }

        return returnValue;
    }

    #endregion

    #region Collision Avoidance

    /// <summary>
    ///     Builds connection moves and checks them in collision avoidance, returning true when a collision is detected
    ///     <para />
    ///     Collider Meshes must be in global space already
    /// </summary>
    /// <param name="globalStart">The starting frame, as a global frame</param>
    /// <param name="globalEnd">The ending frame, as a global frame</param>
    /// <returns>
    ///     False when no collisions detected, true when collision detected
    /// </returns>
    private bool CheckForCollision(Frame globalStart, Frame globalEnd)
    {
        var refFrame = new Frame(); //World Coordinate System  Frame
        // The moves are built in world coordinates, so their LocalStart and LocalEnd match the
        // global mesh coordinates. Arc moves are tested as the chord between their endpoints.
        var currMoves = BuildConnectionMoves(globalStart, globalEnd, refFrame, ConnectionSettings.Rapid);
        foreach (var move in currMoves)
        {
            var segment = new Segment3D(move.LocalStart, move.LocalEnd);
            foreach (var sceneCollider in ColliderMeshes)
            {
                var hitTriangles = sceneCollider.FindClosestTriangle(s_Identity, segment);
                // Any triangle found for a segment counts as a hit, and the check stops at the
                // first one.
                if (hitTriangles is not null && hitTriangles.Count > 0)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    ///     Builds connection moves and checks them in collision avoidance, returning true when a collision is detected
    /// </summary>
    /// <param name="globalStart">The starting frame, as a global frame</param>
    /// <param name="globalEnd">The ending frame, as a global frame</param>
    /// <param name="parentFrame">The parent frame into which the return moves will be localized</param>
    /// <returns>
    ///     False when no collisions detected, true when collision detected
    /// </returns>
    private bool CheckForCollision(Frame globalStart, Frame globalEnd, Frame parentFrame)
    {
        var refFrame = new Frame(); //World Coordinate System  Frame
        var currMoves = BuildConnectionMoves(globalStart, globalEnd, refFrame, ConnectionSettings.Rapid);
        var sceneCol = ColliderMeshes;
        // This transform is overwritten further down before it is read.
        var trans = parentFrame.GetTransform();
        foreach (var move in currMoves)
        {
            var segment = new Segment3D(move.LocalStart, move.LocalEnd);
            foreach (var sceneCollider in sceneCol)
            {
                var hitTriangles = sceneCollider.FindClosestTriangle(s_Identity, segment);
                if (hitTriangles is not null && hitTriangles.Count > 0)
                {
                    return true;
                }
            }
        }

        // The meshes are tested a second time after being moved by the first part's global
        // transform, so a path is accepted only if it clears them in both placements. Clones keep
        // the shared ColliderMeshes untouched. First() throws if the project has no parts.
        sceneCol = ColliderMeshes.ConvertAll(cm => cm.Clone() as Mesh);

        trans = Project.Parts.First().GlobalFrame.GetTransform();
        sceneCol.ForEach(m => m.TransformBy(trans));
        currMoves = BuildConnectionMoves(globalStart, globalEnd, new Frame(), ConnectionSettings.Rapid);
        foreach (var move in currMoves)
        {
            var segment = new Segment3D(move.LocalStart, move.LocalEnd);
            foreach (var sceneCollider in sceneCol)
            {
                var hitTriangles = sceneCollider.FindClosestTriangle(s_Identity, segment);
                if (hitTriangles is not null && hitTriangles.Count > 0)
                {
                    return true;
                }
            }
        }

        return false;
    }

    #endregion

    #endregion

    #endregion
}
