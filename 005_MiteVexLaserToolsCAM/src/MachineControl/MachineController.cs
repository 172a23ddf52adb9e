/*
 * Maps a machine's kinematic model onto a second solver model built from it, and answers motion
 * questions with that solver model. These questions are joint solutions for target frames or CAM
 * moves, tool, part and origin frames for a given joint configuration, and conversions between NC
 * axis values and joint parameters. Configurations keyed by machine joints are converted to solver
 * joints, applied to the solver model, passed through the axis controllers in list order, and
 * converted back to machine joints. The solving methods lock the solver model while they do this,
 * because applying a configuration rewrites shared joint state. Origins exist only after
 * BuildOrigins runs, and the solver tool attachment follows the machine's tool attachment through
 * events until Dispose.
 */
namespace MiteVex.LaserTools.CAM.MachineControl;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core.Geometry;


public class MachineController : IDisposable
{
    #region Properties

    /// <summary>
    /// Controllers in list order; the solving loops call UpdateParameters in this order, so a
    /// controller marked ApplyPrevious sees the joints set by the ones before it.
    /// </summary>
    public List<AxisControllerBase> AxisControllers { get; }
    public string DefaultOrigin { get; private set; }
    /// <summary>
    /// Name lookups over the machine's own elements. ToDictionary throws if two joints, links or
    /// attach points of the same kind share a name.
    /// </summary>
    public Dictionary<string, Joint> JointDictionary { get; }
    public Dictionary<string, Link> LinkDictionary { get; }
    public Dictionary<string, AttachPoint> AttachPointDictionary { get; }
    /// <summary>
    /// Origin definitions kept from the controller definition. BuildOrigins turns each one into an
    /// Origin in Origins. The list is empty when the controller is built from axis controller
    /// definitions alone.
    /// </summary>
    private List<OriginInfo> m_OriginInfos;
    public Machine Machine { get; }
    public string Name { get; }
    /// <summary>
    /// Empty until BuildOrigins runs. GetOrigin and the origin frame methods search this list.
    /// </summary>
    public List<Origin> Origins { get; }
    /// <summary>
    /// Machine-side element that carries the part. When it is null, the frame helpers treat the
    /// part frame as a default Frame.
    /// </summary>
    public IModelElement PartParent { get; set; }

    private IModelElement m_ClampParent;

    /// <summary>
    /// Falls back to PartParent while no explicit clamp parent is set.
    /// </summary>
    public IModelElement ClampParent
    {
        get
        {
            if (m_ClampParent != null)
            {
                return m_ClampParent;
            }
            return PartParent;
        }
        set
        {
            // prev is the effective value, which may be PartParent, so the event fires only when
            // the effective clamp parent changes. For example, clearing an explicit clamp parent
            // that already equals PartParent raises nothing.
            var prev = ClampParent;
            m_ClampParent = value;
            if (ClampParent != prev)
            {
                ClampAttachPointChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
    public event EventHandler ClampAttachPointChanged;
    /// <summary>
    /// Tool attachment hung on solver-model elements. Its TCP frame is read after a configuration
    /// has been applied to the solver model.
    /// </summary>
    public ToolAttachment SolverToolAttachment { get; }
    public ParserConfig SyntaxConfig { get; set; }
    #endregion
    /// <summary>
    /// Builds the solver mapping before the tool attachment parent is resolved, because
    /// GetSolverElement needs it. This path sets no origin infos and no default origin, and names
    /// the controller "Default".
    /// </summary>
    public MachineController(Machine mch, List<AxisControllerDefinition> controllerDefinitions)
    {
        this.Machine = mch;
        JointDictionary = Machine.KinematicModel.Joints.ToDictionary(j => j.Name, j => j);
        AttachPointDictionary = Machine.KinematicModel.AttachPoints.ToDictionary(ap => ap.Name, ap => ap);
        LinkDictionary = Machine.KinematicModel.Links.ToDictionary(l => l.Name, l => l);
        // Fills the two element maps and the solver model. Every later GetSolverElement call
        // depends on this.
        BuildSolverData();
        SolverToolAttachment = new ToolAttachment()
        {
            Parent = mch.ToolAttachment.Parent != null ? GetSolverElement(mch.ToolAttachment.Parent) : null,
        };
        PartParent = mch.PartAttachPoint;
        // Each definition builds its controller with this instance. That happens after the solver
        // data exists.
        AxisControllers = controllerDefinitions.ConvertAll(cd => cd.BuildController(this));
        m_OriginInfos = new List<OriginInfo>();
        Origins = new List<Origin>();
        Name = "Default";
        RegisterToolAttachmentEvents();
    }

    /// <summary>
    /// Resolves the tool and part attachment by name from the definition, then builds the
    /// controllers and the NC axis maps, in that order.
    /// </summary>
    public MachineController(Machine mch, MachineControllerDefinition def)
    {
        Machine = mch;
        JointDictionary = Machine.KinematicModel.Joints.ToDictionary(j => j.Name, j => j);
        AttachPointDictionary = Machine.KinematicModel.AttachPoints.ToDictionary(ap => ap.Name, ap => ap);
        LinkDictionary = Machine.KinematicModel.Links.ToDictionary(l => l.Name, l => l);
        BuildSolverData();

        SolverToolAttachment = new()
        {
        };
        // The tool attach point is matched case-insensitively among attach points only. If nothing
        // matches, or the lookup throws, the solver tool attachment has no parent.
        if (!string.IsNullOrEmpty(def.ToolAttachJoint))
        {
            try
            {
                var toolAttachPoint = Machine.KinematicModel.AttachPoints.FirstOrDefault(ap => string.Compare(ap.Name, def.ToolAttachJoint, true) == 0);
                SolverToolAttachment.Parent = toolAttachPoint != null ? GetSolverElement(toolAttachPoint) : null;
            }
            catch
            {
                SolverToolAttachment.Parent = null;
            }
        }

        PartParent = null;
        // The part attachment is searched among attach points first and then among joints of the
        // same name, both case-insensitively. PartParent stays null if neither matches.
        if (!string.IsNullOrEmpty(def.PartAttachJoint))
        {
            try
            {
                PartParent = Machine.KinematicModel.AttachPoints.FirstOrDefault(ap => string.Compare(ap.Name, def.PartAttachJoint, true) == 0);
            }
            catch
            {
                PartParent = null;
            }

            if (PartParent == null)
            {
                PartParent = Machine.KinematicModel.Joints.FirstOrDefault(j => string.Compare(j.Name, def.PartAttachJoint, true) == 0);
            }
        }

        // BuildNCDictionaries reads the direct controllers, so it has to run after AxisControllers
        // is filled.
        AxisControllers = def.Controllers.ConvertAll(cd => cd.BuildController(this));
        BuildNCDictionaries();
        // Copies the definition's origin list. The Origin objects themselves are created later by
        // BuildOrigins.
        m_OriginInfos = new List<OriginInfo>(def.Origins);
        Origins = [];
        this.DefaultOrigin = def.DefaultOrigin;
        this.Name = def.Name;
        RegisterToolAttachmentEvents();
    }

    /// <summary>
    /// Runs only the slave axis controllers on a given configuration, with an empty target frame.
    /// The result is returned keyed by machine joints, so the controllers' derived joints can be
    /// filled in without any target pose.
    /// </summary>
    public JointConfiguration ApplySlaveControllers(JointConfiguration cfg)
    {
        lock (m_SolverModel)
        {
            // Converts the input to solver-joint keys. Any machine joint missing from the input is
            // then added as NaN, which marks it as having no value yet.
            var newCfg = JointConfiguration.ConvertedCopy(cfg, m_ActualToSolverElement);
            foreach (var item in JointDictionary)
            {
                var joint = this.GetSolverElement(item.Value);
                if (!newCfg.ContainsKey(joint))
                {
                    newCfg.Set(joint, double.NaN);
                }
            }
            // Applies the configuration to the solver model before the part parent frames are
            // read, so the solver frame matches the input.
            newCfg.Apply();
            IModelElement solverPartParent = null;
            Frame partParentFrame;
            Frame solverPartParentFrame;
            if (PartParent != null)
            {
                solverPartParent = GetSolverElement(PartParent);
                // partParentFrame comes from the machine model and solverPartParentFrame from the
                // solver model. The controllers receive both, so they can relate the two states.
                partParentFrame = PartParent.GlobalFrame;
                solverPartParentFrame = solverPartParent.GlobalFrame;
            }
            else
            {
                partParentFrame = new Frame();
                solverPartParentFrame = new Frame();
            }
            foreach (var ctrl in AxisControllers.OfType<SlaveAxisController>())
            {
                // With ApplyPrevious, the values set by earlier controllers are pushed into the
                // solver model, and the solver part frame is re-read before this controller runs.
                if (ctrl.ApplyPrevious)
                {
                    newCfg.Apply();
                    if (solverPartParent != null)
                    {
                        solverPartParentFrame = solverPartParent.GlobalFrame;
                    }
                }
                ctrl.UpdateParameters(partParentFrame, solverPartParentFrame, new(), ref newCfg);
            }
            // Maps the solver-keyed result back to machine joints for the caller.
            return JointConfiguration.ConvertedCopy(newCfg, m_SolverToActualElement);
        }
    }

    /// <summary>
    /// Fills in, for each move with Info, the piece that is not leading. Angle-led moves get their
    /// start and end normals from forward kinematics. Normal-led moves get A, B and C angles in
    /// degrees from an inverse solve. The solver joints for the NC axes A, B and C are used, and
    /// axes without a direct controller are skipped.
    /// </summary>
    public void ComputeMoveData(CAMDefinition camDef, bool recomputeNormals = true)
    {
        lock (m_SolverModel)
        {
            var moves = camDef.GetElements<ACAMMove>();
            Joint joint_A = null, joint_B = null, joint_C = null;
            // Names of the A/B/C solver joints. GetSolution uses them to keep only the controllers
            // that drive these joints.
            List<string> relevantJoints = [];
            if (m_NCNameToSolverJoint.TryGetValue("A", out joint_A))
            {
                relevantJoints.Add(joint_A.Name);
            }
            if (m_NCNameToSolverJoint.TryGetValue("B", out joint_B))
            {
                relevantJoints.Add(joint_B.Name);
            }
            if (m_NCNameToSolverJoint.TryGetValue("C", out joint_C))
            {
                relevantJoints.Add(joint_C.Name);
            }
            // Running configuration for the normal-led case. It seeds each solve and is updated
            // with each new solution, so consecutive moves start near the previous answer.
            var cfg = GetCurrentConfiguration();

            double tang = 0;
            double nang = 0;
            double rang = 0;
            var cnt = 0;
            Vector3D prvNormal = null;
            JointConfiguration prvSolution = null;
            var globalParent = PartParent != null ? GetSolverElement(PartParent) : null;
            Frame globalParentFrame = null;
            if (globalParent != null)
            {
                // Resets the parent joints of the part parent and snapshots its frame. This frame
                // is the reference that later tool normals are re-expressed against.
                globalParent.ResetParentJointsRecursive();
                globalParentFrame = globalParent.GlobalFrame.Copy();
            }

            foreach (var m in moves)
            {
                if (m.Info != null)
                {
                    switch (m.Info.LeadingInfo)
                    {
                        case LeadingInfo.Angles:
                            // StartConfig holds degrees and Param takes radians, so for example 90
                            // becomes π/2. An axis missing from StartConfig keeps its previous
                            // Param.
                            if (joint_A != null && m.Info.StartConfig.TryGetValue("A", out tang))
                            {
                                joint_A.Param = tang / 180.0 * Math.PI;
                            }
                            if (joint_B != null && m.Info.StartConfig.TryGetValue("B", out nang))
                            {
                                joint_B.Param = nang / 180.0 * Math.PI;
                            }
                            if (joint_C != null && m.Info.StartConfig.TryGetValue("C", out rang))
                            {
                                joint_C.Param = rang / 180.0 * Math.PI;
                            }
                            // The tool direction is the Z axis of the TCP frame with A/B/C at the
                            // start angles.
                            var newNormal = SolverToolAttachment.GetGlobalTCPFrame().Z;
                            if (globalParent != null)
                            {
                                // Takes the normal's coordinates in the reset part parent frame
                                // and re-expresses them through the part parent's current frame.
                                newNormal = globalParent.GlobalFrame.ToGlobalVector(globalParentFrame.ToLocalVector(newNormal));
                            }
                            // With recomputeNormals false, the joints are still moved, but the
                            // move's stored normals stay untouched.
                            if (recomputeNormals)
                            {
                                m.GlobalStartNormal = newNormal;
                                // Info.StartNormal is copied from the move's local start normal
                                // after the global one has been assigned.
                                m.Info.StartNormal = (Vector3D)m.LocalStartNormal.Clone();
                            }
                            // The same degree-to-radian step for the end angles. The end normal is
                            // computed only when recomputeNormals is set.
                            if (joint_A != null && m.Info.EndConfig.TryGetValue("A", out tang))
                            {
                                joint_A.Param = tang / 180.0 * Math.PI;
                            }
                            if (joint_B != null && m.Info.EndConfig.TryGetValue("B", out nang))
                            {
                                joint_B.Param = nang / 180.0 * Math.PI;
                            }
                            if (joint_C != null && m.Info.EndConfig.TryGetValue("C", out rang))
                            {
                                joint_C.Param = rang / 180.0 * Math.PI;
                            }
                            if (recomputeNormals)
                            {
                                newNormal = SolverToolAttachment.GetGlobalTCPFrame().Z;
                                if (globalParent != null)
                                {
                                    newNormal = globalParent.GlobalFrame.ToGlobalVector(globalParentFrame.ToLocalVector(newNormal));
                                }
                                m.GlobalEndNormal = newNormal;
                                m.Info.EndNormal = (Vector3D)m.LocalEndNormal.Clone();
                            }
                            break;
                        case LeadingInfo.Normal:
                            JointConfiguration solutStart = null;
                            JointConfiguration solution = new JointConfiguration();
                            Frame solFrame = null;
                            // A start normal within about 2.56° of the last solved normal (cosine
                            // above 0.999) reuses that solution instead of solving again.
                            // prvNormal carries over between start and end and across moves.
                            if (prvNormal != null && Vector3D.Dot(m.Info.StartNormal, prvNormal) > 0.999)
                            {
                                solutStart = prvSolution;
                            }
                            else
                            {

                                // The target frame sits at the move's global start, with its Z
                                // along the start normal rotated into global coordinates.
                                solFrame = new Frame(m.GlobalStart, m.GlobalFrame.ToGlobalVector(m.Info.StartNormal));
                                solutStart = GetSolution(solFrame, cfg, relevantJoints, false);
                                // Joints the solver left as NaN take the value from the running
                                // configuration, so the solution is complete.
                                foreach (var kvp in cfg)
                                {
                                    if (solutStart.TryGetValue(kvp.Key, out var v))
                                    {
                                        if (double.IsNaN(v))
                                        {
                                            solutStart[kvp.Key] = kvp.Value;
                                        }
                                    }
                                }
                                prvNormal = m.Info.StartNormal;
                                prvSolution = solutStart;
                                foreach (var kvp in solutStart)
                                {
                                    cfg[kvp.Key] = kvp.Value;
                                }
                            }

                            // The solution is keyed by machine joints while joint_A/B/C are solver
                            // joints, so it is converted before the lookups.
                            JointConfiguration.Convert(solutStart, m_ActualToSolverElement, ref solution);
                            // Converts radians back to degrees, for example π/2 to 90. A NaN angle
                            // leaves StartConfig unchanged. Existing keys are overwritten and
                            // missing keys are added.
                            if (joint_A != null && solution.TryGetValue(joint_A, out tang) && !double.IsNaN(tang))
                            {
                                if (m.Info.StartConfig.ContainsKey("A"))
                                {
                                    m.Info.StartConfig["A"] = tang * 180 / Math.PI;
                                }
                                else
                                {
                                    m.Info.StartConfig.Add("A", tang * 180 / Math.PI);
                                }

                            }
                            if (joint_B != null && solution.TryGetValue(joint_B, out nang) && !double.IsNaN(nang))
                            {
                                if (m.Info.StartConfig.ContainsKey("B"))
                                {
                                    m.Info.StartConfig["B"] = nang * 180 / Math.PI;
                                }
                                else
                                {
                                    m.Info.StartConfig.Add("B", nang * 180 / Math.PI);
                                }

                            }
                            if (joint_C != null && solution.TryGetValue(joint_C, out rang) && !double.IsNaN(rang))
                            {
                                if (m.Info.StartConfig.ContainsKey("C"))
                                {
                                    m.Info.StartConfig["C"] = rang * 180 / Math.PI;
                                }
                                else
                                {
                                    m.Info.StartConfig.Add("C", rang * 180 / Math.PI);
                                }

                            }

                            JointConfiguration solutEnd = null;
                            // Same reuse test as for the start, now against the end normal.
                            // prvNormal may already be this move's start normal.
                            if (prvNormal != null && Vector3D.Dot(m.Info.EndNormal, prvNormal) > 0.999)
                            {
                                solutEnd = prvSolution;
                            }
                            else
                            {

                                // The end target frame sits at the move's global end, with Z along
                                // the end normal.
                                solFrame = new Frame(m.GlobalEnd, m.GlobalFrame.ToGlobalVector(m.Info.EndNormal));
                                solutEnd = GetSolution(solFrame, cfg, relevantJoints, false);
                                foreach (var kvp in cfg)
                                {
                                    if (solutEnd.TryGetValue(kvp.Key, out var v))
                                    {
                                        if (double.IsNaN(v))
                                        {
                                            solutEnd[kvp.Key] = kvp.Value;
                                        }
                                    }
                                }
                                prvSolution = solutEnd;
                                prvNormal = m.Info.EndNormal;
                                foreach (var kvp in solutEnd)
                                {
                                    cfg[kvp.Key] = kvp.Value;
                                }
                            }
                            // Writes the end angles exactly as the start angles were written
                            // above.
                            JointConfiguration.Convert(solutEnd, m_ActualToSolverElement, ref solution);

                            if (joint_A != null && solution.TryGetValue(joint_A, out tang) && !double.IsNaN(tang))
                            {
                                if (m.Info.EndConfig.ContainsKey("A"))
                                {
                                    m.Info.EndConfig["A"] = tang * 180 / Math.PI;
                                }
                                else
                                {
                                    m.Info.EndConfig.Add("A", tang * 180 / Math.PI);
                                }

                            }
                            if (joint_B != null && solution.TryGetValue(joint_B, out nang) && !double.IsNaN(nang))
                            {
                                if (m.Info.EndConfig.ContainsKey("B"))
                                {
                                    m.Info.EndConfig["B"] = nang * 180 / Math.PI;
                                }
                                else
                                {
                                    m.Info.EndConfig.Add("B", nang * 180 / Math.PI);
                                }

                            }
                            if (joint_C != null && solution.TryGetValue(joint_C, out rang) && !double.IsNaN(rang))
                            {
                                if (m.Info.EndConfig.ContainsKey("C"))
                                {
                                    m.Info.EndConfig["C"] = rang * 180 / Math.PI;
                                }
                                else
                                {
                                    m.Info.EndConfig.Add("C", rang * 180 / Math.PI);
                                }

                            }
                            break;
                    }

                    cnt++;
                }
            }
        }
    }

    /// <summary>
    /// Collects machine joints driven by the controllers, each listed once. Joints of slave
    /// controllers are left out unless includeSlaveAxes is set. Controller joints are solver
    /// joints, so each is mapped back to its machine joint, and anything that does not map to a
    /// Joint is ignored.
    /// </summary>
    public List<Joint> GetControlledJoints(bool includeSlaveAxes = false)
    {
        var ret = new List<Joint>();
        var slaveJoints = new HashSet<Joint>();
        foreach (var item in AxisControllers)
        {
            if (item != null && item.Joints != null)
            {
                var isSlaveController = item is SlaveAxisController && !includeSlaveAxes;
                foreach (var j in item.Joints)
                {
                    if (j != null && m_SolverToActualElement.TryGetValue(j, out var actualJointModel)
                        && actualJointModel is Joint actualJoint)
                    {
                        if (isSlaveController)
                        {
                            slaveJoints.Add(actualJoint);
                        }
                        else if (!ret.Contains(actualJoint))
                        {
                            ret.Add(actualJoint);
                        }
                    }

                }
            }
        }
        // Removing at the end excludes a joint that any slave controller touches, even if a
        // non-slave controller earlier in the list also listed it.
        ret.RemoveAll(j => slaveJoints.Contains(j)); // Slave joints may be part of an active controller
        return ret;
    }

    /// <summary>
    /// Returns a new list, so callers can remove from it without touching AxisControllers. Without
    /// direct control, every direct axis controller is dropped. With direct control, a
    /// normal-alignment controller is dropped when direct controllers cover all of its joints. One
    /// with no joints counts as covered.
    /// </summary>
    public List<AxisControllerBase> GetControllersToUse(bool directControl)
    {
        var ret = new List<AxisControllerBase>(AxisControllers);
        if (!directControl) //remove all direct controllers
        {
            ret.RemoveAll(c => c is DirectAxisController);
            return ret;
        }
        List<AxisControllerBase> toRemove = new();
        var directControllers = ret.OfType<DirectAxisController>();
        foreach (var c in ret)
        {
            if (c.IsNormalAlignmentController)
            {
                var allJointsControlledByDirectControl = true;
                foreach (var j in c.Joints)
                {
                    if (!directControllers.Any(d => d.Joints.Contains(j)))
                    {
                        allJointsControlledByDirectControl = false;
                        break;
                    }
                }
                if (allJointsControlledByDirectControl)
                {
                    toRemove.Add(c);
                }
            }
        }
        ret.RemoveAll(c => toRemove.Contains(c));

        return ret;
    }

    public JointConfiguration GetCurrentConfiguration()
    {
        return new JointConfiguration(Machine);
    }

    /// <summary>
    /// Writes NC axis values into config, keyed by solver or machine joints as solverConfig
    /// selects. Unknown axis names and fixed joints are skipped. Hinge values arrive in degrees and
    /// are stored in radians, so 180 becomes π. Other joints keep their raw value, or are skipped
    /// when hingesOnly is set.
    /// </summary>
    public void ApplyNCCoordinates(JointConfiguration config, Dictionary<string, double> ncCoords, bool hingesOnly, bool solverConfig = false, bool relative = false)
    {
        foreach (var kvp in ncCoords)
        {
            Joint j = null;
            if (solverConfig)
            {
                m_NCNameToSolverJoint.TryGetValue(kvp.Key, out j);
            }
            else
            {
                m_NCNameToActualJoint.TryGetValue(kvp.Key, out j);
            }
            if (j != null && j.Type != JointType.Fixed)
            {
                var val = kvp.Value;
                if (j.Type == JointType.Hinge)
                {
                    val = (val / 180.0) * Math.PI;
                }
                else if (hingesOnly)
                {
                    continue;
                }
                config[j] = val;
            }
        }
    }

    /// <summary>
    /// Reads one value per direct controller from the first joint of that controller, under its NC
    /// axis name. Hinge values are turned from radians to degrees. Axes whose joint is absent from
    /// cfg are left out of the result.
    /// </summary>
    public Dictionary<string, double> ExtractNCCoordinates(JointConfiguration cfg, bool hingesOnly, bool solverConfig = false)
    {
        var ret = new Dictionary<string, double>();
        foreach (var item in AxisControllers.OfType<DirectAxisController>())
        {
            if (!solverConfig)
            {
                if (cfg.TryGetValue(this.m_SolverToActualElement[item.Joints[0]] as Joint, out var val))
                {
                    if (item.Joints[0].Type == JointType.Hinge)
                    {
                        val = (val / Math.PI) * 180.0;
                    }
                    ret[item.NCAxisName] = val;
                }
            }
            else
            {
                if (cfg.TryGetValue(item.Joints[0], out var val))
                {
                    if (item.Joints[0].Type == JointType.Hinge)
                    {
                        val = (val / Math.PI) * 180.0;
                    }
                    ret[item.NCAxisName] = val;
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// Finds the first direct controller with this NC axis name. result stays at defaultVal and
    /// false is returned when there is no such controller or cfg has no value for its joint. A
    /// hinge value is returned in degrees.
    /// </summary>
    public bool TryGetNCCoordinate(JointConfiguration cfg, string ncCoord, bool solverConfig, double defaultVal, out double result)
    {
        result = defaultVal;
        var ctrl = AxisControllers.OfType<DirectAxisController>().FirstOrDefault(d => d.NCAxisName == ncCoord);
        if (ctrl == null) { return false; }
        Joint jt = null;
        if (solverConfig)
        {
            jt = ctrl.Joints[0];
        }
        else
        {
            jt = m_SolverToActualElement[ctrl.Joints[0]] as Joint;
        }
        var ret = cfg.TryGetValue(jt, out var val);
        if (ret && jt.Type == JointType.Hinge)
        {
            val = (val / Math.PI) * 180.0;
        }
        if (ret)
        {
            result = val;
        }
        return ret;
    }
    /// <summary>
    /// Same lookup as above, but it returns the value itself, and defaultVal on a miss.
    /// </summary>
    public double TryGetNCCoordinate(JointConfiguration cfg, string ncCoord, bool solverConfig, double defaultVal)
    {
        var ctrl = AxisControllers.OfType<DirectAxisController>().FirstOrDefault(d => d.NCAxisName == ncCoord);
        if (ctrl == null) { return defaultVal; }
        Joint jt = null;
        if (solverConfig)
        {
            jt = ctrl.Joints[0];
        }
        else
        {
            jt = m_SolverToActualElement[ctrl.Joints[0]] as Joint;
        }
        var ret = cfg.TryGetValue(jt, out var result);
        if (ret && jt.Type == JointType.Hinge)
        {
            result = (result / Math.PI) * 180.0;
        }
        if (ret)
        {
            return result;

        }
        return defaultVal;
    }

    /// <summary>
    /// Applies the machine-keyed configuration to the solver model and reads the solver joint's
    /// global frame while still holding the lock. The indexer throws KeyNotFoundException if j is
    /// not a joint of this machine.
    /// </summary>
    public Frame GetGlobalJointFrame(Dictionary<Joint, double> jointConfig, Joint j)
    {
        lock (m_SolverModel)
        {
            var cfg = JointConfiguration.ConvertedCopy(jointConfig, m_ActualToSolverElement);
            cfg.Apply();
            return (m_ActualToSolverElement[j] as Joint).GlobalFrame.Copy();
        }
    }

    /// <summary>
    /// Like GetGlobalJointFrame, for any machine element that has a solver counterpart: a joint,
    /// link or attach point.
    /// </summary>
    public Frame GetGlobalFrame(Dictionary<Joint, double> jointConfig, IModelElement p)
    {
        lock (m_SolverModel)
        {
            var cfg = JointConfiguration.ConvertedCopy(jointConfig, m_ActualToSolverElement);
            cfg.Apply();
            return m_ActualToSolverElement[p].GlobalFrame.Copy();
        }
    }

    /// <summary>
    /// With the state's TubeOn variable true, the origin named ActiveOrigin + "_Tube" is used, and
    /// the base origin's additional transform is copied onto it. Otherwise the active origin takes
    /// the state's frame and translation. The Origin objects in Origins are changed in place, so
    /// these settings stay after the call.
    /// </summary>
    public Frame GetGlobalOriginFrame(Dictionary<Joint, double> jointCfg, State state)
    {
        Origin org;
        if (state.TryGetVariable("TubeOn", out var v) && (bool)v.Value)
        {
            org = GetOrigin(state.ActiveOrigin + "_Tube");
            var origin = GetOrigin(state.ActiveOrigin);
            org.AdditionalTransform = origin.AdditionalTransform.Copy();
        }
        else
        {
            org = GetOrigin(state.ActiveOrigin);
            org.DefinitionFrame = state.ActiveOriginFrame;
            org.AdditionalTransform = state.ActiveOriginTranslation;
        }
        return GetGlobalOriginFrame(jointCfg, org);
    }

    /// <summary>
    /// Expresses the origin in its parent provider's current frame, then places it on that parent
    /// as computed for jointCfg. Origin parents recurse through this method. An origin with no
    /// parent provider, or one of another type, returns its current global frame unchanged.
    /// </summary>
    public Frame GetGlobalOriginFrame(Dictionary<Joint, double> jointCfg, Origin org)
    {
        var globalFrame = org.GlobalFrame;
        var localFrame = org.ParentFrameProvider != null ? org.ParentFrameProvider.GlobalFrame.ToLocalFrame(globalFrame) : globalFrame;
        if (org.ParentFrameProvider is Joint pj)
        {
            return GetGlobalJointFrame(jointCfg, pj).ToGlobalFrame(localFrame);
        }
        if (org.ParentFrameProvider is AttachPoint ap)
        {
            return GetGlobalFrame(jointCfg, ap).ToGlobalFrame(localFrame);
        }
        if (org.ParentFrameProvider is Origin originParent)
        {
            return GetGlobalOriginFrame(jointCfg, originParent).ToGlobalFrame(localFrame);
        }
        return globalFrame;
    }

    /// <summary>
    /// Returns a default Frame when there is no part parent.
    /// </summary>
    public Frame GetGlobalPartAttachFrame(Dictionary<Joint, double> jointConfig)
    {
        if (PartParent == null)
        {
            return new Frame();
        }
        return GetGlobalFrame(jointConfig, PartParent);
    }


    /// <summary>
    /// isSolverCfg tells whether the keys are already solver joints. Otherwise they are converted
    /// from machine joints first.
    /// </summary>
    public Frame GetGlobalTCP(Dictionary<Joint, double> jointConfig, bool isSolverCfg = false)
    {
        lock (m_SolverModel)
        {
            JointConfiguration cfg;
            if (!isSolverCfg)
            {
                cfg = JointConfiguration.ConvertedCopy(jointConfig, m_ActualToSolverElement);
            }
            else
            {
                cfg = new JointConfiguration(jointConfig);
            }
            cfg.Apply();
            return SolverToolAttachment.GetGlobalTCPFrame();
        }
    }
    /// <summary>
    /// Solves the move at the given progress, from 0 at the start to 1 at the end. It returns the
    /// target frame relative to the active origin in that solved pose. The solution is handed back
    /// so the caller can seed the next step.
    /// </summary>
    public Frame GetFrameRelativeToOrigin(ACAMMove n, State state, JointConfiguration previousSolution, double progressOnMove, out JointConfiguration solution)
    {
        var g = n.GetGlobalTargetFrame(progressOnMove);

        solution = GetSolution(n, progressOnMove, previousSolution, false);

        var gOrigin = GetGlobalOriginFrame(solution, state);

        var pframe = new Frame();
        var pcorr = new Frame();
        if (PartParent != null)
        {
            pframe = GetGlobalFrame(solution, PartParent);
            pcorr = PartParent.GlobalFrame;
        }


        // The target is taken relative to the part parent's current frame and re-placed on the
        // part parent's solved frame, so it moves with the part when the joints move it.
        var p = pframe.ToGlobalFrame(pcorr.ToLocalFrame(g));

        var rel = gOrigin.ToLocalFrame(p);
        return rel;
    }

    public Frame GetEndFrameRelativeToOrigin(ACAMMove n, State state, JointConfiguration previousSolution, out JointConfiguration solution)
    {
        // Solves at progress 1 and uses the move's global end frame as the target.
        solution = GetSolution(n, 1, previousSolution, false);

        var gOrigin = GetGlobalOriginFrame(solution, state);

        var pframe = new Frame();
        var pcorr = new Frame();
        if (PartParent != null)
        {
            pframe = GetGlobalFrame(solution, PartParent);
            pcorr = PartParent.GlobalFrame;
        }
        var p = pframe.ToGlobalFrame(pcorr.ToLocalFrame(n.GlobalEndFrame));

        var rel = gOrigin.ToLocalFrame(p);
        return rel;
    }

    /// <summary>
    /// Initial joint parameters under their NC axis names. Hinges are converted to degrees, so π/2
    /// becomes 90.
    /// </summary>
    public Dictionary<string, double> GetInitialNCCoordinates()
    {
        var ret = new Dictionary<string, double>();
        foreach (var item in m_NCNameToActualJoint)
        {
            if (item.Value.Type == JointType.Hinge)
            {
                ret.Add(item.Key, (item.Value.InitialParam / Math.PI) * 180.0);
            }
            else
            {
                ret.Add(item.Key, item.Value.InitialParam);
            }
        }
        return ret;
    }

    public State GetInitialState()
    {
        var ret = new State();
        // An empty active origin name is used when the controller has no default origin.
        ret.ActiveOrigin = DefaultOrigin != null ? DefaultOrigin : string.Empty;
        foreach (var item in m_NCNameToActualJoint)
        {
            if (item.Value.Type == JointType.Hinge)
            {
                // NCCoordinates.Set returns a State, so ret has to be reassigned each time to keep
                // the new coordinate.
                ret = ret.NCCoordinates.Set(item.Key, (item.Value.InitialParam / Math.PI) * 180.0);
            }
            else
            {
                ret = ret.NCCoordinates.Set(item.Key, item.Value.InitialParam);
            }
        }
        return ret;
    }


    #region Motion solving functions

    /// <summary>
    /// The move takes as long as its slowest joint: the largest |Δ|/MaxRate over joints present in
    /// both configurations. For example, Δ 10 at rate 5 gives 2 and Δ 3 at rate 1 gives 3, so the
    /// result is 3. Joints whose delta is NaN, or whose rate is NaN, infinite or at most 0.001 in
    /// magnitude, add nothing.
    /// </summary>
    public double GetMoveTime(Dictionary<Joint, double> from, Dictionary<Joint, double> to)
    {
        var moveTime = 0.0;
        foreach (var kvp in from)
        {
            var j = kvp.Key;
            if (to.ContainsKey(j))
            {
                var delta = Math.Abs(kvp.Value - to[kvp.Key]);
                if (!double.IsNaN(delta) && !double.IsNaN(j.MaxRate) && !double.IsInfinity(j.MaxRate) && Math.Abs(j.MaxRate) > 0.001)
                {
                    moveTime = Math.Max(moveTime, delta / j.MaxRate);
                }
            }
        }
        return moveTime;
    }

    /// <summary>
    /// Computes the tool normal vector for the given NC coordinates, expressed relative to the part parent
    /// </summary>
    public Vector3D GetNormal(Dictionary<string, double> ncCoordinates, JointConfiguration baseCfg)
    {
        lock (m_SolverModel)
        {
            IModelElement solverPartParent = PartParent != null ? GetSolverElement(PartParent) : null;
            if (solverPartParent != null)
            {
                // Resets the joints above the part parent. Those not driven by any axis controller
                // then take their value from baseCfg when it has one.
                solverPartParent.ResetParentJointsRecursive();
                if (baseCfg != null)
                {
                    foreach (var parentJoint in solverPartParent.RecursiveParents<Joint>())
                    {
                        var actual = m_SolverToActualElement[parentJoint] as Joint;
                        if (!AxisControllers.Any(c => c.Joints.Contains(actual)))
                        {
                            if (baseCfg.TryGetValue(actual, out var param))
                            {
                                parentJoint.Param = param;
                            }
                        }
                    }
                }
                var globFrame = solverPartParent.GlobalFrame.Copy();
            }

            // Only hinge axes are set from the NC coordinates. Other axes keep their current
            // solver value.
            foreach (var kvp in ncCoordinates)
            {
                if (m_NCNameToSolverJoint.TryGetValue(kvp.Key, out var j) && j.Type == JointType.Hinge)
                {
                    //Convert to rad assuming degs are passed in
                    j.Param = kvp.Value / 180.0 * Math.PI;
                }
            }
            var normal = this.SolverToolAttachment.GetGlobalTCPFrame().Z;
            if (solverPartParent != null)
            {
                // The normal is returned in the part parent's local coordinates, or in global
                // coordinates when there is no part parent.
                normal = solverPartParent.GlobalFrame.ToLocalVector(normal);
            }
            return normal;
        }
    }

    /// <summary>
    /// Case-insensitive. Returns the first match, or null when no origin has this name.
    /// </summary>
    public Origin GetOrigin(string name)
    {
        return Origins.FirstOrDefault(o => string.Compare(o.Name, name, true) == 0);
    }
    #region Solving
    /// <summary>
    /// Builds a solver-keyed configuration in which every joint missing from cfg is NaN, marking it
    /// for the controllers to fill. Non-fixed joints that the chosen controllers do not drive are
    /// then seeded from initialConfig, when one is given.
    /// </summary>
    private JointConfiguration PrepareSolverConfig(JointConfiguration cfg, bool preferDirectControl, JointConfiguration initialConfig, out List<AxisControllerBase> controllersToUse)
    {
        var solverCfg = JointConfiguration.ConvertedCopy(cfg, m_ActualToSolverElement);
        foreach (var joint in JointDictionary)
        {
            var j = this.GetSolverElement(joint.Value);
            if (!solverCfg.ContainsKey(j))
            {
                solverCfg.Set(j, double.NaN);
            }
        }
        var jointsToSet = m_SolverToActualElement.Keys.OfType<Joint>().ToList();

        controllersToUse = GetControllersToUse(preferDirectControl);
        var controlledAxes = controllersToUse.SelectMany(c => c.Joints);
        jointsToSet.RemoveAll(j => controlledAxes.Contains(j));
        jointsToSet.RemoveAll(j => j.Type == JointType.Fixed);
        if (initialConfig != null)
        {
            initialConfig = JointConfiguration.ConvertedCopy(initialConfig, this);
            foreach (var j in jointsToSet)
            {
                var actualJoint = m_SolverToActualElement[j] as Joint;
                if (initialConfig.TryGetValue(actualJoint, out var param))
                {
                    solverCfg[j] = param;
                }
            }
        }
        return solverCfg;
    }

    /// <summary>
    /// For a non-null element, returns its solver counterpart, its frame in the machine model, and
    /// its frame in the solver model. Otherwise it returns null and two default Frames.
    /// </summary>
    private void PrepareParentFrames(IModelElement elmt, JointConfiguration solverConfig, out IModelElement solverElmt, out Frame orgAttachFrame, out Frame solverAttachFrame)
    {
        if (elmt != null)
        {
            solverElmt = GetSolverElement(elmt);
            orgAttachFrame = elmt.GlobalFrame;
            solverAttachFrame = solverElmt.GlobalFrame;
        }
        else
        {
            solverElmt = null;
            orgAttachFrame = new Frame();
            solverAttachFrame = new Frame();
        }
    }

    /// <summary>
    /// Applies the prepared configuration, then runs the chosen controllers in order toward
    /// globalFrame, re-applying and re-reading the part frame for each controller marked
    /// ApplyPrevious.
    /// </summary>
    internal JointConfiguration GetSolution(Frame globalFrame, IModelElement parent, JointConfiguration cfg, bool preferDirectControl, bool autoReset = true)
    {
        lock (m_SolverModel)
        {
            var solverCfg = PrepareSolverConfig(cfg, preferDirectControl, null, out var controllersToUse);
            solverCfg.Apply();
            PrepareParentFrames(PartParent, solverCfg, out var solverPartParent, out var partParentFrame, out var solverPartParentFrame);
            foreach (var ctrl in controllersToUse)
            {
                if (ctrl.ApplyPrevious)
                {
                    solverCfg.Apply();
                    if (solverPartParent != null)
                    {
                        solverPartParentFrame = solverPartParent.GlobalFrame;
                    }
                }
                ctrl.UpdateParameters(partParentFrame, solverPartParentFrame, globalFrame, ref solverCfg);
            }
            return JointConfiguration.ConvertedCopy(solverCfg, m_SolverToActualElement);
        }
    }

    /// <summary>
    /// Solves a CAM move at a progress value. Angle-led moves prefer direct control, so their NC
    /// angles drive the joints. Joints not driven are seeded from the job's initial configuration,
    /// or from the machine's initial parameters when the move has no job.
    /// </summary>
    internal JointConfiguration GetSolution(ACAMMove move, double progressOnMove, JointConfiguration lastCfg, bool autoReset = true)
    {
        lock (m_SolverModel)
        {
            var preferDirectControl = false;
            if (move.Info != null)
            {
                if (move.Info.LeadingInfo == LeadingInfo.Angles)
                {
                    preferDirectControl = true;
                }
            }
            // Strictly inside a move (0.001 < progress < 0.999), a non-linear move that is not
            // fixed-oriented never uses direct control. An arc at progress 0.5 is solved through
            // the other controllers, while the same arc at progress 0 or 1 keeps the angle-led
            // choice.
            if (progressOnMove > 0.001 && progressOnMove < 0.999 && move is not LinearMove && move.OriMode != OriMode.FixedOriented)
            {
                preferDirectControl = false;
            }

            JointConfiguration initialConfiguration = null;
            if (move.ParentJob == null)
            {
                initialConfiguration = Machine.KinematicModel.Joints.ToDictionary(j => j, j => j.InitialParam);
            }
            else
            {
                initialConfiguration = move.ParentJob.InitialJointConfig;
            }
            var solverCfg = PrepareSolverConfig(lastCfg, preferDirectControl, initialConfiguration, out var controllersToUse);
            solverCfg.Apply();
            PrepareParentFrames(PartParent, solverCfg, out var solverPartParent, out var partParentFrame, out var solverPartParentFrame);
            foreach (var ctrl in controllersToUse)
            {
                if (ctrl.ApplyPrevious)
                {
                    solverCfg.Apply();
                    if (solverPartParent != null)
                    {
                        solverPartParentFrame = solverPartParent.GlobalFrame;
                    }
                }
                ctrl.UpdateParameters(partParentFrame, solverPartParentFrame, move, progressOnMove, ref solverCfg);
            }

            return JointConfiguration.ConvertedCopy(solverCfg, m_SolverToActualElement);
        }
    }

    /// <summary>
    /// Solves without direct control, with no base frame.
    /// </summary>
    internal JointConfiguration GetSolution(Frame targetFrame, Dictionary<Joint, double> lastCfg, bool autoReset = true)
    {
        return GetSolution(targetFrame, null, lastCfg, GetControllersToUse(false), autoReset);
    }

    internal JointConfiguration GetSolution(Frame targetFrame, Frame baseFrame, Dictionary<Joint, double> lastCfg, bool autoReset = true)
    {
        return GetSolution(targetFrame, baseFrame, lastCfg, GetControllersToUse(false), autoReset);
    }

    internal JointConfiguration GetSolution(Frame targetFrame, Dictionary<Joint, double> lastCfg, List<string> relevantJoints, bool autoReset = true)
    {
        return GetSolution(targetFrame, null, lastCfg, relevantJoints, autoReset, true);
    }

    /// <summary>
    /// Forwards with no parent, no state and direct control off.
    /// </summary>
    internal JointConfiguration GetSolution(Frame targetFrame, Frame baseFrame, Dictionary<Joint, double> lastCfg, List<string> relevantJoints, bool autoReset = true, bool breakWhenAllSet = true)
    {
        return GetSolution(targetFrame, baseFrame, null, false, null, lastCfg, relevantJoints, autoReset, breakWhenAllSet);
    }

    /// <summary>
    /// Restricts solving to the named joints. Only controllers that drive at least one of them are
    /// kept. The named joints that such a controller drives are set to NaN to be solved, and all
    /// other joints come from lastCfg. An unknown name throws KeyNotFoundException from the
    /// dictionary indexer.
    /// </summary>
    internal JointConfiguration GetSolution(Frame targetFrame, Frame baseFrame, IComponentParent parent, bool directControl, State state, Dictionary<Joint, double> lastCfg, List<string> relevantJoints, bool autoReset = true, bool breakWhenAllSet = true)
    {
        lock (m_SolverModel)
        {
            var controllersToUse = GetControllersToUse(directControl);

            JointConfiguration cfg = new JointConfiguration();
            var solverJoints = new List<Joint>();
            foreach (var jointName in relevantJoints)
            {

                var ljt = JointDictionary[jointName];
                var j = this.GetSolverElement(ljt);
                solverJoints.Add(j);
            }
            // Iterates backwards so RemoveAt does not skip the next entry.
            for (int i = controllersToUse.Count - 1; i >= 0; i--)
            {
                if (!controllersToUse[i].Joints.Any(j => solverJoints.Contains(j)))
                {
                    controllersToUse.RemoveAt(i);
                }
            }

            // Writes lastCfg directly into the solver joints, as well as into cfg, so the solver
            // model starts from that pose.
            foreach (var kvp in lastCfg)
            {
                var sj = this.GetSolverElement(kvp.Key);
                sj.Param = kvp.Value;
                if (!cfg.ContainsKey(kvp.Key))
                {
                    cfg.Set(sj, kvp.Value);
                }
            }

            foreach (var sj in solverJoints)
            {
                if (controllersToUse.Any(ctrl => ctrl.Joints.Contains(sj)))
                {
                    cfg.Set(sj, double.NaN);
                }
            }
            // breakWhenAllSet lets the loop stop at the first controller after which no joint is
            // NaN.
            return GetSolution(targetFrame, baseFrame, controllersToUse, parent, state, cfg, breakWhenAllSet, autoReset);
        }
    }

    internal JointConfiguration GetSolution(Frame targetFrame, Dictionary<Joint, double> lastCfg, IEnumerable<AxisControllerBase> controllers, bool autoReset = true)
    {
        return GetSolution(targetFrame, null, lastCfg, controllers, autoReset);
    }

    /// <summary>
    /// Solves with an explicit controller set. Missing joints are marked NaN and the configuration
    /// is applied before solving. Every controller runs, because breakWhenAllSet is false here.
    /// </summary>
    internal JointConfiguration GetSolution(Frame targetFrame, Frame baseFrame, Dictionary<Joint, double> lastCfg, IEnumerable<AxisControllerBase> controllers, bool autoReset = true)
    {
        lock (m_SolverModel)
        {
            var cfg = JointConfiguration.ConvertedCopy(lastCfg, m_ActualToSolverElement);

            foreach (var joint in JointDictionary)
            {
                var j = this.GetSolverElement(joint.Value);
                if (!cfg.ContainsKey(j))
                {
                    cfg.Set(j, double.NaN);
                }
            }
            cfg.Apply();
            return GetSolution(targetFrame, baseFrame, controllers, null, null, cfg, false, autoReset);
        }
    }

    /// <summary>
    /// The part parent's frame with every hinge of solverConfig at its initial parameter.
    /// </summary>
    public Frame GetUnrotatedPartAttachFrame(JointConfiguration solverConfig)
    {
        GetUnrotatedFrame(PartParent, solverConfig, out var ret, out var _);
        return ret;
    }


    /// <summary>
    /// Sets each hinge to its InitialParam, reads the parent's frame, then applies solverConfig
    /// again, so the solver model is left in that configuration. currentFrame is read before any of
    /// this, from whatever state the solver model holds at that moment.
    /// </summary>
    private void GetUnrotatedFrame(IModelElement parent, JointConfiguration solverConfig, out Frame unrotatedFrame, out Frame currentFrame)
    {
        if (parent != null)
        {
            var adaptedCfg = new JointConfiguration(solverConfig);
            foreach (var kvp in solverConfig)
            {
                if (kvp.Key.Type == JointType.Hinge)
                {
                    adaptedCfg[kvp.Key] = kvp.Key.InitialParam;
                }
            }

            var globalOrgAttachPoint = GetSolverElement(parent);
            currentFrame = globalOrgAttachPoint.GlobalFrame.Copy();
            adaptedCfg.Apply();
            unrotatedFrame = globalOrgAttachPoint.GlobalFrame.Copy();
            solverConfig.Apply();
        }
        else
        {
            unrotatedFrame = new Frame();
            currentFrame = new Frame();
        }
    }

    /// <summary>
    /// Solves toward a target with controllers chosen by directControl. The machine-keyed lastCfg
    /// is converted to solver joints, and every controller runs.
    /// </summary>
    internal JointConfiguration GetSolution(Frame targetFrame, Frame baseFrame, IModelElement parent, bool directControl, State state, Dictionary<Joint, double> lastCfg, bool autoReset = true)
    {
        return GetSolution(targetFrame, baseFrame, GetControllersToUse(directControl), parent, state, JointConfiguration.ConvertedCopy(lastCfg, m_ActualToSolverElement), false, autoReset);
    }
    /// <summary>
    /// Shared solving loop over a solver-keyed configuration. The parent defaults to PartParent.
    /// Controllers receive the parent's unrotated frame, or baseFrame when one is given, together
    /// with its current frame. The result is mapped back to machine joints.
    /// </summary>
    private JointConfiguration GetSolution(Frame targetFrame, Frame baseFrame, IEnumerable<AxisControllerBase> controllers, IModelElement parent, State state, JointConfiguration solverConfig, bool breakWhenAllSet, bool autoReset)
    {
        IModelElement solverParent = null;
        if (parent == null)
        {
            parent = PartParent;
        }
        if (parent != null)
        {
            solverParent = GetSolverElement(parent);
        }
        GetUnrotatedFrame(parent, solverConfig, out var baseParentFrame, out var parentFrame);
        if (baseFrame != null)
        {
            baseParentFrame = baseFrame;
        }
        foreach (var ctrl in controllers)
        {
            if (ctrl.ApplyPrevious)
            {
                solverConfig.Apply();
                if (solverParent != null)
                {
                    parentFrame = solverParent.GlobalFrame;
                }
            }
            // Each controller updates solverConfig in place. Later controllers see these values,
            // and after ApplyPrevious so does the solver model.
            ctrl.UpdateParameters(baseParentFrame, parentFrame, targetFrame, ref solverConfig);
            if (breakWhenAllSet)
            {
                // Stops once no joint is NaN, so later controllers in the list do not run.
                if (solverConfig.Count(kvp => double.IsNaN(kvp.Value)) == 0)
                {
                    break;
                }
            }
        }
        return JointConfiguration.ConvertedCopy(solverConfig, m_SolverToActualElement);
    }
    #endregion
    #endregion
    #region Utility methods


    /// <summary>
    /// Replaces Origins with one Origin per stored origin info.
    /// </summary>
    internal void BuildOrigins(Project prj)
    {
        Origins.Clear();
        foreach (var o in m_OriginInfos)
        {
            Origins.Add(new Origin(o, this, prj, true));
        }
    }
    /// <summary>
    /// The same rebuild for a document. Transform links are rebuilt in a second pass, after every
    /// origin in the list has been created.
    /// </summary>
    public void BuildOrigins(MiteVex.LaserTools.Core.DocumentWrapper doc)
    {
        Origins.Clear();
        foreach (var o in m_OriginInfos)
        {
            Origins.Add(new Origin(o, this, doc, true));
        }
        foreach (var o in Origins)
        {
            o.RebuildTransformLink();
        }
    }



    #endregion
    #region Kinematic solver related

    //Storage for kinematic solver
    KinematicModel m_SolverModel;

    /// <summary>
    /// Two-way maps between machine-model elements and their solver-model counterparts, covering
    /// joints, attach points and links.
    /// </summary>
    Dictionary<IModelElement, IModelElement> m_SolverToActualElement;
    Dictionary<IModelElement, IModelElement> m_ActualToSolverElement;

    /// <summary>
    /// NC axis name to the first joint of the direct controller carrying that name, in solver and
    /// machine form.
    /// </summary>
    Dictionary<string, Joint> m_NCNameToSolverJoint;
    Dictionary<string, Joint> m_NCNameToActualJoint;


    /// <summary>
    /// Looks the name up among joints, then links, then attach points. The first kind that has the
    /// name wins, and a name found in none throws KeyNotFoundException.
    /// </summary>
    internal IModelElement GetSolverElement(string name)
    {
        if (JointDictionary.TryGetValue(name, out var j))
        {
            return m_ActualToSolverElement[j];
        }
        if (LinkDictionary.TryGetValue(name, out var l))
        {
            return m_ActualToSolverElement[l];
        }
        if (AttachPointDictionary.TryGetValue(name, out var a))
        {
            return m_ActualToSolverElement[a];
        }
        throw new KeyNotFoundException();
    }

    /// <summary>
    /// Returns the solver element corresponding to the specified element. The specified element must part of the machine model (if not of the correct type, deriving from ModelElement)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="input"></param>
    /// <returns></returns>
    internal T GetSolverElement<T>(T input) where T : class, IModelElement
    {
        // The indexer throws KeyNotFoundException for an element outside the machine model. The
        // cast yields null on a type mismatch.
        return m_ActualToSolverElement[input] as T;
    }

    /// <summary>
    /// Null when the name belongs to a link or an attach point.
    /// </summary>
    internal Joint GetSolverJoint(string name)
    {
        return GetSolverElement(name) as Joint;
    }

    /// <summary>
    /// Keeps the order of jointNames. An unknown name throws KeyNotFoundException.
    /// </summary>
    internal Joint[] GetSolverJoints(string[] jointNames)
    {
        var ret = new Joint[jointNames.Length];
        for (int i = 0; i < jointNames.Length; i++)
        {
            var j = JointDictionary[jointNames[i]];
            ret[i] = this.GetSolverElement(j);
        }
        return ret;
    }

    /// <summary>
    /// Creates the solver model from the machine's kinematic model and pairs elements by position
    /// in each list. This pairing depends on both models listing joints, attach points and links in
    /// the same order and count.
    /// </summary>
    private void BuildSolverData()
    {
        m_SolverModel = new KinematicModel(Machine.KinematicModel);

        m_SolverToActualElement = new();
        m_ActualToSolverElement = new();

        var actualJoints = Machine.KinematicModel.Joints.ToList();
        var solverJoints = m_SolverModel.Joints.ToList();
        for (int i = 0; i < actualJoints.Count; i++)
        {
            m_SolverToActualElement.Add(solverJoints[i], actualJoints[i]);
            m_ActualToSolverElement.Add(actualJoints[i], solverJoints[i]);
        }
        var actualAttachPoints = Machine.KinematicModel.AttachPoints.ToList();
        var solverAttachPoints = m_SolverModel.AttachPoints.ToList();
        for (int i = 0; i < actualAttachPoints.Count; i++)
        {
            m_SolverToActualElement.Add(solverAttachPoints[i], actualAttachPoints[i]);
            m_ActualToSolverElement.Add(actualAttachPoints[i], solverAttachPoints[i]);
        }
        var actualLinks = Machine.KinematicModel.Links.ToList();
        var solverLinks = m_SolverModel.Links.ToList();
        for (int i = 0; i < actualLinks.Count; i++)
        {
            m_SolverToActualElement.Add(solverLinks[i], actualLinks[i]);
            m_ActualToSolverElement.Add(actualLinks[i], solverLinks[i]);
        }
    }
    /// <summary>
    /// Only direct controllers with a non-empty NC axis name are registered. Dictionary.Add throws
    /// if two of them share a name.
    /// </summary>
    private void BuildNCDictionaries()
    {
        m_NCNameToActualJoint = new Dictionary<string, Joint>();
        m_NCNameToSolverJoint = new Dictionary<string, Joint>();
        foreach (var dc in AxisControllers.OfType<DirectAxisController>())
        {
            if (!string.IsNullOrEmpty(dc.NCAxisName))
            {
                m_NCNameToActualJoint.Add(dc.NCAxisName, m_SolverToActualElement[dc.Joints[0]] as Joint);
                m_NCNameToSolverJoint.Add(dc.NCAxisName, dc.Joints[0]);
            }
        }
    }

    /// <summary>
    /// Subscribes to the machine's tool attachment changes so the solver tool attachment stays in
    /// step with it.
    /// </summary>
    private void RegisterToolAttachmentEvents()
    {
        if (Machine != null && Machine.ToolAttachment != null)
        {
            Machine.ToolAttachment.HolderChanged += ToolAttachment_HolderChanged;
            Machine.ToolAttachment.JointChanged += ToolAttachment_JointChanged;
            Machine.ToolAttachment.ToolChanged += ToolAttachment_ToolChanged;
        }
    }

    private void UnregisterToolAttachmentEvents()
    {
        if (Machine != null && Machine.ToolAttachment != null)
        {
            Machine.ToolAttachment.HolderChanged -= ToolAttachment_HolderChanged;
            Machine.ToolAttachment.JointChanged -= ToolAttachment_JointChanged;
            Machine.ToolAttachment.ToolChanged -= ToolAttachment_ToolChanged;

        }
    }

    private void ToolAttachment_ToolChanged(object? sender, EventArgs e)
    {
        UpdateToolAttmt();
    }

    private void ToolAttachment_JointChanged(object? sender, EventArgs e)
    {
        UpdateToolAttmt();
    }

    private void ToolAttachment_HolderChanged(object? sender, EventArgs e)
    {
        UpdateToolAttmt();
    }

    /// <summary>
    /// Mirrors the machine's tool attachment onto the solver side: the parent is mapped to its
    /// solver element, and the tool and holder are set from LightweightClone. With no machine tool
    /// attachment, all three are cleared.
    /// </summary>
    private void UpdateToolAttmt()
    {
        var ta = this.Machine.ToolAttachment;
        if (ta != null)
        {
            this.SolverToolAttachment.Parent = ta.Parent != null ? GetSolverElement(ta.Parent) : null;
            this.SolverToolAttachment.Tool = ta.Tool != null ? ta.Tool.LightweightClone() : null;
            this.SolverToolAttachment.Holder = ta.Holder != null ? ta.Holder.LightweightClone() : null;
        }
        else
        {
            this.SolverToolAttachment.Parent = null;
            this.SolverToolAttachment.Tool = null;
            this.SolverToolAttachment.Holder = null;
        }
    }
    #endregion
    #region Dispose

    /// <summary>
    /// Unsubscribes from the machine's tool attachment events, so it no longer holds this
    /// controller through its handlers. disposedValue makes later calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                UnregisterToolAttachmentEvents();
            }
            disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    private bool disposedValue = false;
    #endregion



}
