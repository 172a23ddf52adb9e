/*
 * Turns one parsed NC motion line (rapid, feed or arc) into a CAM move object and computes the
 * machine state, joint configuration, tool point and tool normal that follow it. BuildMove applies
 * the line to the state and resolves the active origin. It runs the controller's kinematic
 * transformation, then has GetTCPAndNormal compute the target tool point in part coordinates, on a
 * cartesian path or a Traori path depending on the state. It then builds a LinearMove or ArcMove,
 * records which axes the line named, and samples linear moves into a curve by interpolating joint
 * configurations. All of these share the lazily cached part attach frame, so Project with its
 * Machine and ParserParent must be set before the first BuildMove or GetTrafoOffCoords call.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Erstellt initial die kinematischen Verfahrsbewegungen und -Wege.
    /// </summary>
    public class KinematicMovesFactory
    {
        /// <summary>
        /// Schrittweite des Gelenkwinkels bei der (linearen) Interpolation der Verfahrbewegung in Grad
        /// </summary>
        public double HingleAngleMaxStepDeg { get; set; } = 5.0;

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse <see cref="KinematicMovesFactory"/>.
        /// </summary>
        public KinematicMovesFactory(Project project)
        {
            // BuildMove and BuildMoveCurve read Project.Machine without a null check, so the
            // project passed here needs a machine.
            Project = project;
        }

        /// <summary>
        /// Projekt, in welchem die CAM verwendet wird. Die Werkzeugmaschine und das Werkzeugmaschinen-Setup
        /// wird von hier verwendet. Die Features daraus werden nicht modifiziert!
        /// </summary>
        public Project Project { get; }

        /// <summary>
        /// Initiale Gelenkkonfiguration
        /// </summary>
        public JointConfiguration InitialConfiguration { get; set; }

        /// <summary>
        /// Parser-Parent, welches das Teil (und damit auch <see cref="Machine.PartAttachPoint"/>) enthält.
        /// </summary>
        public ACAMParentNode ParserParent { get; set; }

        /// <summary>
        /// Wird bei <see cref="BuildMove"/> einmal aufgelöst.
        /// </summary>
        private Frame PartAttachJointToParent { get; set; }

        /// <summary>
        /// Expresses the global frame of the machine's part attach point through ParserParent's
        /// global frame. The result is cached for every later point conversion between part
        /// coordinates and machine coordinates.
        /// </summary>
        private void ComputePartAttachJointToParent()
        {
            // The frame is resolved only once per factory instance. Changing ParserParent or the
            // machine afterwards does not refresh it.
            if (PartAttachJointToParent != null)
                return;

            // A missing project, machine or attach point all lead to the fallback. Both branches
            // dereference ParserParent, so it must be set in either case.
            if (Project?.Machine?.PartAttachPoint != null)
            {
                PartAttachJointToParent =
                    Project.Machine.PartAttachPoint
                        .GlobalFrame
                        .ToLocalFrame(ParserParent.GlobalFrame);
            }
            else
            {
                // Without an attach point, the parent's own frame is used as the attach frame.
                PartAttachJointToParent = ParserParent.GlobalFrame.Copy();
            }
        }

        /// <summary>
        /// Erstellt eine einzelne Verfahrbewegung anhand des Ausgangs- und Zielpunktes und den Koordinatenwerten.
        /// </summary>
        /// <param name="ncCoordinatesFromLine">absolut definiert. werden nach Bedarf vorher relativiert.</param>
        public ACAMMove BuildMove(
                State currentState,
                JointConfiguration currentCfg, Point3D currentTCP, Vector3D currentNormal,
                CmdType cmdType,
                Dictionary<string, double> ncCoordinatesFromLine,
                out State resultState,
                out JointConfiguration resultCfg, out Point3D resultTCP, out Vector3D resultNormal)
        {
            // Everything below uses the machine's active controller, so the machine must have one.
            Machine machine = Project.Machine;

            // Only the two linear and the two arc command types are accepted. Any other command
            // throws before the state or the outputs are touched.
            if (cmdType != CmdType.LinearRapid
                && cmdType != CmdType.LinearFeedrate
                && cmdType != CmdType.ArcCw
                && cmdType != CmdType.ArcCCW)
            {
                throw new NotImplementedException("not a move command.");
            }

            // Must run before GetTCPAndNormal and BuildMoveCurve, which both read the cached part
            // attach frame.
            ComputePartAttachJointToParent();

            // Merges the line's coordinates into a new state under the current relative or
            // absolute mode. Feed rate, Rapid, Traori, OriMode and the A/B/C values of the move
            // are taken from this result.
            resultState = currentState.ApplyNCCoordinates(ncCoordinatesFromLine, currentState.RelativeMotion);

            // The outputs start as copies of the inputs, so anything the move does not change
            // keeps its previous value.
            resultCfg = new JointConfiguration(currentCfg);
            resultTCP = currentTCP.Copy();
            resultNormal = currentNormal.Copy();

            // The cast throws if the TubeOn variable holds something other than a bool. A missing
            // variable simply leaves the tube mode off.
            bool tubeIsOn = false;
            if (resultState.TryGetVariable("TubeOn", out Variant tuba) && (bool)tuba.Value)
            {
                tubeIsOn = true;
            }

            // With tube mode on, an active origin named "Part" is looked up as "Part_Tube".
            // Otherwise the active origin name is used as it is.
            string originName = tubeIsOn
                ? resultState.ActiveOrigin + "_Tube"
                : resultState.ActiveOrigin;

            // Frame des aktuellen Features, addiert mit den Transformationen der dynamischen Achsen.
            Origin currentOrigin = machine.ActiveController.GetOrigin(originName);
            // A missing origin aborts the move with an exception naming the origin.
            if (currentOrigin == null)
                throw new Exception("Origin \""+originName + "\" does not exist.");
            currentOrigin = new Origin(currentOrigin); // create a working copy
            // The additional translation is set on the working copy only. That copy is disposed
            // once the move is built.
            currentOrigin.AdditionalTransform = resultState.ActiveOriginTranslation;

            // save the current state for linearization, because other state maybe be needed.
            State oriCurrentState = new State(resultState);

            //kinematic transformation
            machine.ActiveController.ApplyNCCoordinates(
                resultCfg,
                ncCoordinatesFromLine,
                true, // consider RelativeMotion as true
                currentState.RelativeMotion,
                false);

            // lerp the start config to be valid for start position of linearized iterations
            JointConfiguration interpStartConf = new JointConfiguration( currentCfg);
            // The midpoint between the start configuration and the transformed end configuration
            // seeds the arc's I/J/K evaluation. GetTCPAndNormal may replace it through its ref
            // parameter.
            interpStartConf = JointConfiguration.Lerp(currentCfg, resultCfg, 0.5);

            // Reads the target from X/Y/Z and may replace resultCfg with an inverse kinematics
            // solution. resultTCP and resultNormal come back in part coordinates.
            GetTCPAndNormal(
                machine,
                resultState,
                currentOrigin, currentCfg, currentTCP, currentNormal, cmdType, 
                ncCoordinatesFromLine, "X", "Y", "Z",
                out resultTCP, out resultNormal,
                ref resultCfg);

            // The indexer throws if A, B or C is missing, so both the state before and the state
            // after the move must carry all three rotary values.
            Vector3D currentConfig = new Vector3D(
                currentState.NCCoordinates["A"],
                currentState.NCCoordinates["B"],
                currentState.NCCoordinates["C"]);

            Vector3D destConfig = new Vector3D(
                resultState.NCCoordinates["A"],
                resultState.NCCoordinates["B"],
                resultState.NCCoordinates["C"]);

            ACAMMove move = null;

            // For arcs, the I/J/K words go through the same point calculation, using the state
            // copy saved before the transformation. Only the point is kept, and the normal is
            // discarded.
            if (cmdType == CmdType.ArcCw || cmdType == CmdType.ArcCCW)
            {
                Point3D startCenter;
                GetTCPAndNormal(
                machine,
                oriCurrentState,
                currentOrigin, currentCfg, currentTCP, currentNormal, cmdType,
                ncCoordinatesFromLine, "I", "J", "K",
                out startCenter, out _,
                ref interpStartConf);

                // The arc runs from the old TCP through the point read from I, J, K (the parser passes a
                // point on the arc there) to the new TCP.
                Arc arc = new Arc(currentTCP, startCenter, resultTCP, false);


                // The arc move is built with the tool normals at its start and end. Feed, rapid
                // and orientation settings are taken from the state after the line.
                move = new ArcMove(Project, arc, currentNormal, resultNormal, false)
                {
                    FeedRate = resultState.FeedRate,
                    Rapid = resultState.Rapid,
                    Traori = resultState.Traori,
                    OriMode = resultState.OriMode,
                    Info = new MoveInfo()
                    {
                        StartConfig = new Dictionary<string, double>()
                        {
                            { "A", currentConfig.X },
                            { "B", currentConfig.Y },
                            { "C", currentConfig.Z },
                        },
                        EndConfig = new Dictionary<string, double>()
                        {
                            { "A", destConfig.X },
                            { "B", destConfig.Y },
                            { "C", destConfig.Z },
                        },
                        LeadingInfo = LeadingInfo.Angles,
                    }
                };
            }
            else
            {
                // A linear move runs straight between the old and new tool points, both in part
                // coordinates. The true path is sampled later by BuildMoveCurve.
                move = new LinearMove(Project, currentTCP, resultTCP, currentNormal, resultNormal)
                {
                    FeedRate = resultState.FeedRate,
                    Rapid = resultState.Rapid,
                    Traori = resultState.Traori,
                    OriMode = resultState.OriMode,
                    Info = new MoveInfo()
                    {
                        StartConfig = new Dictionary<string, double>()
                    {
                            { "A", currentConfig.X },
                            { "B", currentConfig.Y },
                            { "C", currentConfig.Z },
                    },
                        EndConfig = new Dictionary<string, double>()
                    {
                            { "A", destConfig.X },
                            { "B", destConfig.Y },
                            { "C", destConfig.Z },
                    },
                        LeadingInfo = LeadingInfo.Angles,
                    }
                };
            }

            // Records on the move which of X, Y and Z the line named and their values.
            SetCoordUsage(ncCoordinatesFromLine, move);

            // Receives the state before the move, so Traori is judged as it was active at the
            // start of the move.
            BuildMoveCurve(move, currentState, currentCfg, resultCfg);

            currentOrigin.Dispose();

            return move;
        }

        /// <summary>
        /// Computes the target tool point and normal from three named coordinate words, in part
        /// coordinates. In cartesian mode the words act along the part attach axes; under Traori
        /// they act in the active origin frame. It may replace resultCfg with an inverse kinematics
        /// solution.
        /// </summary>
        private void GetTCPAndNormal(
                Machine machine,
                State currentState, Origin currentOrigin, JointConfiguration currentCfg,
                Point3D currentTCP, Vector3D currentNormal, CmdType cmdType,
                Dictionary<string, double> ncCoordinatesFromLine,
                string xCoordName, string yCoordName, string zCoordName,
                out Point3D resultTCP, out Vector3D resultNormal, ref JointConfiguration resultCfg)
        {
            // Cartesian branch, used when Traori is off.
            if (!currentState.Traori)
            {
                // cartesian move

                JointConfiguration onlineCfg = new JointConfiguration(currentCfg);
                // Resetting the hinges removes the rotary axes' influence, so frames evaluated
                // with this configuration have the unrotated axis directions.
                onlineCfg.SetHingesToInitial();

                // Starts from the cached attach frame. When the controller has a part parent, that
                // parent's global frame at the hinge-reset configuration is used instead.
                Frame partAttachJointActualFrame = PartAttachJointToParent;
                if (machine.ActiveController.PartParent != null)
                {
                    partAttachJointActualFrame =
                        machine.ActiveController.GetGlobalFrame(onlineCfg, machine.ActiveController.PartParent);
                }

                // A default frame stays in use when the controller has no part parent.
                Frame currentPartFrame = new Frame();
                machine.ActiveController.GetGlobalOriginFrame(onlineCfg, currentOrigin);

                // move from to X=0,Y=0 to ml=0,nl=0, rotate otherwise
                if (machine.ActiveController.PartParent != null)
                {
                    machine.ActiveController.GetGlobalFrame(currentCfg, machine.ActiveController.PartParent);
                    // The part frame at the transformed configuration, used to express the result
                    // in part coordinates and as the reference for the solver.
                    currentPartFrame = machine.ActiveController.GetGlobalFrame(resultCfg, machine.ActiveController.PartParent);
                }

                // the TCP position before the move was computed depends on the frame 
                //*before* moving the machine with the resultCfg configuration which CHANGES the TCP position!
                // this only moves the TCP by the movement vector:
                Frame tcpTargetFrame = machine.ActiveController.GetGlobalTCP(resultCfg, false);

                // now *move* the TCP to the right destination so the final inverse kinematics are done with this TCP:
                Vector3D moveBy = new Vector3D();

                Frame resultTCPFrame;

                // In relative mode each given word adds its distance along the matching axis, and
                // missing words add nothing. For example, X=10 and Z=-2 give moveBy = 10·X axis −
                // 2·Z axis.
                if (currentState.RelativeMotion)
                {
                    // X Axis:
                    if (ncCoordinatesFromLine.TryGetValue(xCoordName, out double x))
                    {
                        moveBy +=
                            partAttachJointActualFrame.X * x;
                    }
                    // Y Axis:
                    if (ncCoordinatesFromLine.TryGetValue(yCoordName, out double y))
                    {
                        moveBy +=
                            partAttachJointActualFrame.Y * y;
                    }
                    // Z Axis:
                    if (ncCoordinatesFromLine.TryGetValue(zCoordName, out double z))
                    {
                        moveBy +=
                            partAttachJointActualFrame.Z * z;
                    }
                }
                else
                {
                    // In absolute mode the current target root is expressed in the attach frame
                    // and the given words replace its components. For example, a local root of
                    // (5,3,1) with X=8 becomes (8,3,1), so moveBy is 3 along the frame's X axis.
                    Point3D localRoot = partAttachJointActualFrame.ToLocalPoint(tcpTargetFrame.Root);

                    // X Axis:
                    if (ncCoordinatesFromLine.TryGetValue(xCoordName, out double x))
                    {
                        localRoot.X = x;
                    }
                    // Y Axis:
                    if (ncCoordinatesFromLine.TryGetValue(yCoordName, out double y))
                    {
                        localRoot.Y = y;
                    }
                    // Z Axis:
                    if (ncCoordinatesFromLine.TryGetValue(zCoordName, out double z))
                    {
                        localRoot.Z = z;
                    }

                    Point3D destRoot = partAttachJointActualFrame.ToGlobalPoint(localRoot);

                    moveBy = new Vector3D(tcpTargetFrame.Root, destRoot);
                }

                // Shifts of 0.001 or less count as no movement and skip the new solve, though the
                // tool frame is still translated.
                bool moved = moveBy.Length > 0.001;
                tcpTargetFrame.Translate(moveBy);

                // The result point and the tool Z axis are expressed in the part frame combined
                // with the cached attach frame.
                resultTCPFrame = currentPartFrame.ToGlobalFrame(PartAttachJointToParent);
                resultTCP = resultTCPFrame.ToLocalPoint(tcpTargetFrame.Root);
                resultNormal = resultTCPFrame.ToLocalVector(tcpTargetFrame.Z);

                // A new configuration is solved only for machines with at least one prismatic
                // joint, and only those joints are solved for. Otherwise resultCfg stays as the
                // kinematic transformation left it.
                if (moved)
                {
                    var prismatic = machine.KinematicModel.Joints.Where(j => j.Type == JointType.Prismatic);
                    if (prismatic.FirstOrDefault() != null)
                    {
                        // compute new config
                        resultCfg = machine.ActiveController.GetSolution(tcpTargetFrame, currentPartFrame, resultCfg,
                            prismatic.Select(j => j.Name).ToList(), true, true);
                        return;
                    }
                }

            }
            else
            {
                // Traori

                Frame originalTCP = machine.ActiveController.GetGlobalTCP(resultCfg, false);

                // Under Traori the part frame follows the part parent at the transformed
                // configuration when one exists.
                Frame partFrameToParent = PartAttachJointToParent;
                if (machine.ActiveController.PartParent != null)
                {
                    partFrameToParent =
                        machine.ActiveController.GetGlobalFrame(resultCfg, machine.ActiveController.PartParent).ToGlobalFrame(partFrameToParent);
                }

                var localOriginFrame = machine.ActiveController.GetGlobalOriginFrame(resultCfg, currentOrigin);

                double newX, newY, newZ;
                // The current tool point, stored in part coordinates, is taken to global
                // coordinates and then into the active origin frame, where the words are applied.
                Point3D originLocalCurrentTCP = localOriginFrame.ToLocalPoint(partFrameToParent.ToGlobalPoint(currentTCP));

                if (currentState.RelativeMotion)
                {
                    // In relative mode a missing word means no offset. For example, a current
                    // origin-local point (10,0,5) with X=2 becomes (12,0,5).
                    if (ncCoordinatesFromLine.TryGetValue(xCoordName, out newX) == false) newX = 0;
                    if (ncCoordinatesFromLine.TryGetValue(yCoordName, out newY) == false) newY = 0;
                    if (ncCoordinatesFromLine.TryGetValue(zCoordName, out newZ) == false) newZ = 0;
                    resultTCP = localOriginFrame.ToGlobalPoint(originLocalCurrentTCP + new Vector3D(newX, newY, newZ));
                }
                else
                {
                    // In absolute mode a missing word keeps the current component. For example,
                    // (10,0,5) with only Z=7 becomes (10,0,7).
                    if (ncCoordinatesFromLine.TryGetValue(xCoordName, out newX) == false) newX = originLocalCurrentTCP.X;
                    if (ncCoordinatesFromLine.TryGetValue(yCoordName, out newY) == false) newY = originLocalCurrentTCP.Y;
                    if (ncCoordinatesFromLine.TryGetValue(zCoordName, out newZ) == false) newZ = originLocalCurrentTCP.Z;
                    resultTCP = localOriginFrame.ToGlobalPoint(new Point3D(newX, newY, newZ));
                }

                // The tool frame keeps the orientation of the transformed configuration. Only its
                // position moves to the new point, and its Z axis becomes the result normal.
                originalTCP.MoveTo(resultTCP);

                // Converts the point and the normal back into part coordinates for the move.
                resultTCP = partFrameToParent.ToLocalPoint(resultTCP);
                resultNormal = partFrameToParent.ToLocalVector(originalTCP.Z);

                // The target frame is rebuilt from the part-local point and normal and taken back
                // to global coordinates. The solver then replaces resultCfg, using all joints
                // rather than only the prismatic ones.
                Frame tcpTargetFrame = new Frame(resultTCP, resultNormal);
                tcpTargetFrame = partFrameToParent.ToGlobalFrame(tcpTargetFrame);

                resultCfg = machine.ActiveController.GetSolution(tcpTargetFrame, partFrameToParent, resultCfg, true);
            }
        }

        /// <summary>
        /// Computes the target tool point and normal for a move without transformation, using the
        /// configuration in resultCfg. That configuration must already hold the kinematic
        /// transformation. In both modes the returned normal is the incoming currentNormal.
        /// </summary>
        public void GetTrafoOffCoords(
                Machine machine, ACAMMove move,
                State currentState, Origin currentOrigin, JointConfiguration currentCfg,
                Point3D currentTCP, Vector3D currentNormal, 
                Dictionary<string, double> ncCoordinatesFromLine,
                string xCoordName, string yCoordName, string zCoordName,
                out Point3D resultTCP, out Vector3D resultNormal, 
                ref JointConfiguration resultCfg)
        {
            // Resolves the cached attach frame itself, so this method also works when called
            // before any BuildMove.
            ComputePartAttachJointToParent();

            // Unlike GetTCPAndNormal, the hinge-reset configuration is derived from resultCfg
            // rather than from currentCfg.
            JointConfiguration onlineCfg = new JointConfiguration(resultCfg);
            onlineCfg.SetHingesToInitial();

            Frame partAttachJointActualFrame = PartAttachJointToParent;
            if (machine.ActiveController.PartParent != null)
            {
                partAttachJointActualFrame =
                    machine.ActiveController.GetGlobalFrame(onlineCfg, machine.ActiveController.PartParent);
            }

            //transformation B: rotation of workpiece (TCP rotation?), afterwards move to NewX, NewY, NewZ. Change both transforms?
            Frame currentPartFrame = new Frame();
            machine.ActiveController.GetUnrotatedPartAttachFrame(resultCfg);
            // The origin frame at the hinge-reset configuration. Absolute results are expressed in
            // this frame.
            Frame rotatedPartFrame = machine.ActiveController.GetGlobalOriginFrame(onlineCfg, currentOrigin);

            Frame rotatedOriginHowFrame = machine.ActiveController.GetGlobalOriginFrame(resultCfg, currentOrigin);
            rotatedOriginHowFrame.ToLocalFrame(rotatedPartFrame);

            // move from to X=0,Y=0 to ml=0,nl=0, rotate otherwise
            if (machine.ActiveController.PartParent != null)
            {
                machine.ActiveController.GetGlobalFrame(currentCfg, machine.ActiveController.PartParent);
                currentPartFrame = machine.ActiveController.GetGlobalFrame(resultCfg, machine.ActiveController.PartParent);
            }

            Frame originalTCP = new Frame(machine.ActiveController.GetGlobalTCP(onlineCfg, false).Root, rotatedPartFrame.X, rotatedPartFrame.Y);

            Frame currentTCPFrame = machine.ActiveController.GetGlobalTCP(currentCfg, false);
            rotatedPartFrame.ToLocalFrame(currentTCPFrame);

            Frame destTCP = machine.ActiveController.GetGlobalTCP(resultCfg, false); // needs kinematic transformation already done
            rotatedPartFrame.ToLocalFrame(destTCP);

            Vector3D moveBy = new Vector3D();
            
            Frame resultTCPFrame;

            // In relative mode missing words count as zero. For example, X=4 and Y=1 give moveBy =
            // 4·X axis + 1·Y axis of the attach frame.
            if (currentState.RelativeMotion)
            {
                // X Axis:
                if (ncCoordinatesFromLine.TryGetValue(xCoordName, out double x1) == false) x1 = 0;
                // Y Axis:
                if (ncCoordinatesFromLine.TryGetValue(yCoordName, out double y1) == false) y1 = 0;
                // Z Axis:
                if (ncCoordinatesFromLine.TryGetValue(zCoordName, out double z1) == false) z1 = 0;

                moveBy = partAttachJointActualFrame.X * x1 +
                        partAttachJointActualFrame.Y * y1 + 
                        partAttachJointActualFrame.Z * z1;
            }
            else
            {
                // In absolute mode the result is the destination tool point expressed in the
                // unrotated origin frame. The method returns before any solve, leaving resultCfg
                // unchanged.
                moveBy = new Vector3D(rotatedPartFrame.ToLocalPoint(currentTCPFrame.Root), rotatedPartFrame.ToLocalPoint(destTCP.Root));
                resultTCP = rotatedPartFrame.ToLocalPoint(destTCP.Root);
                resultNormal = currentNormal;
                return;
            }
            
            // As in the cartesian branch, shifts of 0.001 or less skip the solve.
            bool moved = moveBy.Length > 0.001;
            
            // The relative result point is expressed in the part frame combined with the cached
            // attach frame.
            resultTCPFrame = currentPartFrame.ToGlobalFrame(PartAttachJointToParent);
            resultTCP = resultTCPFrame.ToLocalPoint(destTCP.Root);
            resultNormal = resultTCPFrame.ToLocalVector(destTCP.Z);
            resultNormal = currentNormal;

            // Only prismatic joints are re-solved, targeting the destination tool frame. With no
            // prismatic joints resultCfg stays unchanged.
            if (moved)
            {
                var prismatic = machine.KinematicModel.Joints.Where(j => j.Type == JointType.Prismatic);
                if (prismatic.FirstOrDefault() != null) // only for prismatic axes
                {
                    // compute new config
                    resultCfg = machine.ActiveController.GetSolution(destTCP, currentPartFrame, resultCfg, prismatic.Select(j => j.Name).ToList(), true, true);
                }
            }
        }

        /// <summary>
        /// Marks which cartesian axes a line named. Any key containing X, Y or Z counts, with X
        /// checked before Y and Y before Z. For example, {X:10, C:90} adds AxisX=10, UsesX=true,
        /// UsesY=false and UsesZ=false. The three Uses flags are added even for an empty
        /// dictionary.
        /// </summary>
        protected void SetCoordUsage(Dictionary<string, double> coords, ACAMMove move)
        {
            bool usedX = false, usedY = false, usedZ = false;
            foreach (var coordPair in coords)
            {
                if (coordPair.Key.Contains("X"))
                {
                    usedX = true;
                    move.Data.Attributes.Add("AxisX", coordPair.Value);
                }
                else if (coordPair.Key.Contains("Y"))
                {
                    usedY = true;
                    move.Data.Attributes.Add("AxisY", coordPair.Value);

                }
                else if (coordPair.Key.Contains("Z"))
                {
                    usedZ = true;
                    move.Data.Attributes.Add("AxisZ", coordPair.Value);
                }
            }
            move.Data.Attributes.Add("UsesX", usedX);
            move.Data.Attributes.Add("UsesY", usedY);
            move.Data.Attributes.Add("UsesZ", usedZ);
        }

        /// <summary>
        /// Erstellt die Bahnkurve einer linearen Verfahrbewegung durch Interpolation der Gelenkkonfigurationen.
        /// </summary>
        /// <param name="move">The move.</param>
        /// <param name="currentState">The state before the move.</param>
        /// <param name="currentCfg">The current configuration of the machine. </param>
        /// <param name="resultCfg">The configuration of the machine after the move.</param>
        public void BuildMoveCurve(ACAMMove move, State currentState, JointConfiguration currentCfg, JointConfiguration resultCfg)
        {
            // Linear moves under Traori keep the straight path they were built with.
            if (currentState.Traori && move is LinearMove)
                return;

            // Resolves the cached attach frame in case this method is called on its own.
            ComputePartAttachJointToParent();

            Machine machine = Project.Machine;

            // Only linear moves get a sampled curve, so arc moves pass through without changes.
            if (move is LinearMove linearMove)
            {
                MachineController machineController = machine.ActiveController;
                Frame partAttachJointActualFrame = PartAttachJointToParent;
                JointConfiguration initialConfChanged = JointConfiguration.ConvertedCopy(currentCfg, machine.ActiveController);
                Frame parentPartGlobalFrameCfg = new Frame();
                Frame parentPartGlobalFrameResultCfg = new Frame();
                //undo the movement of the train the workpiece is on to make the part fixed in space
                var partAttach = machine.PartAttachPoint;
                if (partAttach != null)
                {
                    parentPartGlobalFrameCfg = machine.ActiveController.GetGlobalFrame(currentCfg, partAttach);
                    parentPartGlobalFrameResultCfg = machine.ActiveController.GetGlobalFrame(resultCfg, partAttach);
                }
                Frame currentPartFrame = parentPartGlobalFrameCfg.ToGlobalFrame(PartAttachJointToParent);
                Frame resultPartFrame = parentPartGlobalFrameResultCfg.ToGlobalFrame(PartAttachJointToParent);
                Frame firstGlobal = currentPartFrame.ToGlobalFrame(move.LocalStartFrame);
                Frame secondGlobal = resultPartFrame.ToGlobalFrame(move.LocalEndFrame);

                // The path is sampled by interpolating joint values between these two
                // configurations rather than the tool points, so rotary motion bends the resulting
                // curve.
                JointConfiguration startConfig = currentCfg;
                JointConfiguration endConfig = resultCfg;
                // Finds the largest absolute change of any non-prismatic joint. endConfig must
                // contain every joint of startConfig. Clamping to zero covers a machine with no
                // rotary joints, where the maximum would remain at its starting minimum.
                double maxHingle = double.MinValue;

                foreach (var jointValPair in startConfig)
                {
                    if (jointValPair.Key.Type != JointType.Prismatic)
                    {
                        double diff = Math.Abs(jointValPair.Value - endConfig[jointValPair.Key]);
                        if (diff > maxHingle)
                            maxHingle = diff;
                    }
                }

                maxHingle = Math.Max(0, maxHingle);

                // The step size is converted to radians and must be greater than zero. With 5°, a
                // step is about 0.0873 rad, so a largest change of 0.3 rad gives 3 + 1 = 4 steps,
                // and no rotation gives 1 step.
                int stepCount = (int)(maxHingle / (HingleAngleMaxStepDeg / 180.0 * Math.PI)) + 1; // always >= 1

                // One more point than steps, so both end configurations are sampled.
                Point3D[] curvePoints = new Point3D[stepCount + 1];
                Vector3D[] curveNormals = new Vector3D[stepCount + 1];

                double fac = 1d / stepCount;
                for (int i = 0; i <= stepCount; i++)
                {
                    // Each sample interpolates at i/stepCount, from the start configuration at i =
                    // 0 to the end configuration at i = stepCount.
                    var cfg = JointConfiguration.Lerp(startConfig, endConfig, fac * i);

                    Frame curveFrame = machineController.GetGlobalTCP(cfg, false);
                    // Each tool frame is expressed relative to the attach frame. That frame moves
                    // with the part parent at the same configuration, so the points stay in part
                    // coordinates even when the part carrier moves.
                    Frame curveOrigin = partAttachJointActualFrame;
                    //undo the movement of the train the workpiece is on to make the part fixed in space
                    if (machineController.PartParent != null)
                    {
                        curveOrigin = machineController.GetGlobalFrame(cfg, machineController.PartParent).ToGlobalFrame(partAttachJointActualFrame);
                    }
                    curveFrame = curveOrigin.ToLocalFrame(curveFrame);
                    curvePoints[i] = curveFrame.Root.Copy();
                    curveNormals[i] = curveFrame.Z.Copy();
                }

                //curve on this frame
                Curve curve = null;
                //create a new path with 2 points
                if (curvePoints.Length == 2)
                {
                    curve = new Curve(1, new Point3D[] { curvePoints[0], curvePoints[1] });
                }
                //create a path using a interpolation spline using the n number of points
                else if (linearMove.LocalStartTangent != null && linearMove.LocalEndTangent != null)
                {
                    // When the move defines both end tangents, the spline is forced to follow
                    // them.
                    curve = Curve.CubicSplineInterpolation(curvePoints,
                        linearMove.LocalStartTangent, linearMove.LocalEndTangent);
                }
                else
                {
                    curve = devDept.Eyeshot.Entities.Curve.CubicSplineInterpolation(curvePoints, false);// no natural tangents but TNB frame.
                }

                // Splines longer than 5000 are replaced by a linear path built with tolerance
                // 0.25. Shorter ones are kept as splines.
                if (curve.Length() > 5000)
                    linearMove.MoveCurve = curve.ConvertToLinearPath(0.25, 0);
                else
                    linearMove.MoveCurve = curve;
            }
        }
    }
}
