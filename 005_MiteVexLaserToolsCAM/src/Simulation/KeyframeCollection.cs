using System.Collections.Generic;
using System.Linq;

using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Simulation;

/// <summary>
/// Timeline of solved poses keyed by time in seconds from the start of the program. Keyframes are
/// appended as the solver reports progress, so readers can play back a partly solved toolpath.
/// Reads and writes of the keyframe list and the move time maps lock on this instance.
/// </summary>
public class KeyframeCollection : IEnumerable<KeyValuePair<double, CAMNodeSolution>>, System.IDisposable
{
    private SolutionCollection m_MoveSolutions;
    private double m_EstimatedLength;
    private double m_TotalLength;
    private bool m_Disposed;


    // the keyframes that have been solved for
    private SortedList<double, CAMNodeSolution> m_Keyframes = new SortedList<double, CAMNodeSolution>();

    // The end times associated with each move
    private Dictionary<ACAMMove, double> m_MovesToEndTimes = new Dictionary<ACAMMove, double>();

    // The start times associated with each move
    private Dictionary<ACAMMove, double> m_MovesToStartTimes = new Dictionary<ACAMMove, double>();

    // the last index of the move that was solved
    private int m_CurrentMoveIndex = -1;


    public KeyframeCollection()
    {

    }
    public double CurrentSolutionLength { get; private set; }

    public Machine Machine { get; set; }

    public SolutionCollection Solutions
    {
        get { return m_MoveSolutions; }
        set
        {
            // Handlers are detached from the old collection first, so a replaced collection can no
            // longer push updates into this timeline.
            UnregisterSolutionEvents();
            m_MoveSolutions = value;
            InitialiseFromSolutions();
            RegisterSolutionEvents();
        }
    }

    public double TotalLength
    {
        get
        {
            // Until the solver completes, the feed-rate estimate is returned, so a playback bar
            // can span the whole program before all keyframes exist.
            if (m_MoveSolutions != null && m_MoveSolutions.State == SolverState.Completed)
            {
                lock (this)
                {
                    return m_Keyframes.Count > 0 ? m_Keyframes.Last().Key : 0;
                }
            }
            else
            {
                return m_EstimatedLength;
            }
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public CAMNodeSolution GetConfigAtTime(double t)
    {
        lock (this)
        {
            if (m_Keyframes.Count == 0)
                return null;
        }

        try
        {
            lock (this)
            {
                // case the start
                if (t <= .0001)
                {
                    return m_Keyframes[m_Keyframes.Keys.First()];
                }

                // case the end
                if (t >= this.TotalLength - .0001)
                {
                    return m_Keyframes[m_Keyframes.Keys.Last()];
                }
            }

            // not the start or the end
            // get the keyframes for before and after the given time
            KeyValuePair<double, CAMNodeSolution> before, after;
            lock (this)
            {
                before = m_Keyframes.LastOrDefault(kvp => kvp.Key <= t);
                after = m_Keyframes.FirstOrDefault(kvp => kvp.Key >= t);
            }

            if (before.Value == null)
                return null;

            if (after.Value == null)
                return null;

            // if we're near the before time, return the before config
            if (t - before.Key < .001)
            {
                return before.Value;
            }

            // if we're near the after time, return that
            if (after.Key - t < .001)
            {
                return after.Value;
            }

            // we'll interpolate at t
            double beforeTime = before.Key;
            double afterTime = after.Key;
            CAMNodeSolution beforeConfig = before.Value;
            CAMNodeSolution afterConfig = after.Value;

            // compute the interpolation param where 0 is beforeTime, 1 is afterTime and t could be any value in between
            // the time check & interpolation parameter keep accuracy in cases where the move duration is very small
            double fraction = (t - beforeTime) / (afterTime - beforeTime);
            double invFraction = 1.0 - fraction;
            if (fraction < 0.001)
            {
                return beforeConfig;
            }
            if (fraction > 0.999)
            {
                return afterConfig;
            }

            double parameterAtBefore = beforeConfig.CurveParam;
            double parameterAtAfter = afterConfig.CurveParam;

            var move = afterConfig.Node as ACAMMove;

            if (move == null)
                return beforeConfig;

            // if the keyframes belong to different moves, interpolate from the start of this move
            if (beforeConfig.Node == null || afterConfig.Node == null || beforeConfig.Node != afterConfig.Node)
            {
                parameterAtBefore = move.MoveCurve.Domain.t0;
            }

            double parameter = parameterAtBefore * invFraction + parameterAtAfter * fraction;

            if (!move.Traori)
            {
                // now compute the joint configuration for the interpolated time value
                MiteVex.LaserTools.CAM.Kinematics.JointConfiguration config = MiteVex.LaserTools.CAM.Kinematics.JointConfiguration.Lerp(beforeConfig.JointConfiguration, afterConfig.JointConfiguration, fraction);
                Frame pos = this.Machine.ActiveController.GetGlobalTCP(config, false);

                return new CAMNodeSolution(move, parameter, false, config, pos);
            }
            else
            { //Traori         
                // Traori moves are solved from a normalised 0..1 position along the curve,
                // measured from the domain start, or from t1 when the domain decreases. The pose
                // comes from the controller, not from joint interpolation.
                double curveParameterCoeff = 0;
                if (move.MoveCurve.Domain.IsIncreasing)
                {
                    double ParamStart = (parameterAtBefore - move.MoveCurve.Domain.t0) / System.Math.Abs(move.MoveCurve.Domain.Length);
                    double ParamEnd = (parameterAtAfter - move.MoveCurve.Domain.t0) / System.Math.Abs(move.MoveCurve.Domain.Length);

                    curveParameterCoeff = ParamStart * invFraction + ParamEnd * fraction; //Invers shares of Last and _After Traori mapping
                }
                else
                {
                    double ParamStart = (parameterAtBefore - move.MoveCurve.Domain.t1) / System.Math.Abs(move.MoveCurve.Domain.Length);
                    double ParamEnd = (parameterAtAfter - move.MoveCurve.Domain.t1) / System.Math.Abs(move.MoveCurve.Domain.Length);

                    // A zero-length domain gives NaN here. In that case the coefficient stays 0,
                    // which is the curve start.
                    if (!double.IsNaN(ParamStart) && !double.IsNaN(ParamEnd))
                        curveParameterCoeff = ParamStart * invFraction + ParamEnd * fraction; //Invers shares of Last and _After Traori mapping
                }
                var controller = move.Project.Controller;
                // now compute the joint configuration for the interpolated time value
                MiteVex.LaserTools.CAM.Kinematics.JointConfiguration config = controller.GetSolution(move, curveParameterCoeff, beforeConfig.JointConfiguration, true);

                Frame pos = move.GetGlobalTargetFrame(parameter);


                return new CAMNodeSolution(move, parameter, false, config, pos);
            }
        }
        catch (System.Exception ex)
        {
            throw new System.Exception("Could not get joint configuration at current time.", ex);
        }
    }

    /// <summary>
    /// Returns the end time for the block solved at the current Time
    /// </summary>
    /// <param name="currentTime">Current Time needs to between 0 and TotalLength</param>
    /// <returns></returns>
    public double GetCurrentBlockEndTime(double currentTime)
    {
        if (currentTime < 0)
            return 0;
        if (currentTime >= m_TotalLength)
            return m_TotalLength;

        lock (this)
        {
            // This relies on the dictionary's enumeration order matching the order in which moves
            // were added. That holds while entries are only added and the maps are cleared, never
            // removed one at a time. It throws if no end time is later than currentTime.
            var entry = m_MovesToEndTimes.First(kvp => kvp.Value > currentTime);
            return entry.Value;
        }
    }


    public double GetEndTime(ACAMMove move)
    {
        lock (this)
        {
            return m_MovesToEndTimes[move];
        }
    }

    public IEnumerator<KeyValuePair<double, CAMNodeSolution>> GetEnumerator()
    {
        return m_Keyframes.GetEnumerator();
    }

    /// <summary>
    /// Returns the End Time for the next block starting after the current Time
    /// </summary>
    /// <param name="currentTime">Current Time needs to between 0 and TotalLength</param>
    /// <returns></returns>
    public double GetNextBlockEndTime(double currentTime)
    {
        if (currentTime < 0)
            return 0;
        if (currentTime >= m_TotalLength)
            return m_TotalLength;

        lock (this)
        {
            // This picks the first move that starts strictly after currentTime, then returns that
            // move's end time.
            var entry = m_MovesToStartTimes.First(kvp => kvp.Value > currentTime);
            return m_MovesToEndTimes[entry.Key];
        }
    }
    /// <summary>
    /// Returns the end Time for the previous block  solved at the currentTime
    /// </summary>
    /// <param name="currentTime">Current Time needs to between 0 and TotalLength</param>
    /// <returns></returns>
    public double GetPreviousBlockEndTime(double currentTime)
    {
        if (currentTime < 0)
            return 0;
        if (currentTime >= m_TotalLength)
            return m_TotalLength;

        lock (this)
        {
            // It throws when no move ends before currentTime, for example when currentTime falls
            // within the first move.
            var entry = m_MovesToEndTimes.Last(kvp => kvp.Value < currentTime);
            return entry.Value;
        }
    }

    public double GetStartTime(ACAMMove move)
    {
        lock (this)
        {
            return m_MovesToStartTimes[move];
        }
    }

    private void UpdateFromSolver()
    {
        if (m_MoveSolutions == null || Machine == null)
            return;

        // skip if nothing to solve
        if (m_MoveSolutions.SolvedNodes == 0 || m_MoveSolutions.TotalNodes == 0)
            return;

        CAMNodeSolution lastConfig;
        double currentTime;

        lock (this)
        {
            // starting a new solve
            if (m_Keyframes.Count == 0)
            {
                lastConfig = m_MoveSolutions.GetStartConfig(m_MoveSolutions.NodeList[0]);
                currentTime = 0;

                // store the initial keyframe
                m_Keyframes.Add(currentTime, lastConfig);
            }
            else
            {
                // continuing a previously started solve
                lastConfig = m_Keyframes.Last().Value;
                currentTime = m_Keyframes.Last().Key;
            }
        }

        // Resumes after the last move already turned into keyframes. Keyframe times follow on from
        // the last stored keyframe, so each solved move is appended only once.
        for (int i = m_CurrentMoveIndex + 1; i < m_MoveSolutions.SolvedNodes; i++)
        {
            ACAMMove move = m_MoveSolutions.NodeList[i] as ACAMMove;

            if (move != null)
            {
                devDept.Geometry.Interval parametricInterval = move.MoveCurve.Domain;
                double minpar = parametricInterval.IsIncreasing ? parametricInterval.t0 : parametricInterval.t1;
                double maxpar = parametricInterval.IsIncreasing ? parametricInterval.t1 : parametricInterval.t0;

                CAMNodeSolution endConfig = m_MoveSolutions.GetEndConfig(move);
                // determine the maximum amount of degrees any individual axis moves in this move
                JointConfiguration deltaJointConfig = new JointConfiguration();
                foreach (KeyValuePair<Joint, double> jointConfig in endConfig.JointConfiguration)
                {
                    deltaJointConfig[jointConfig.Key] = jointConfig.Value - lastConfig.JointConfiguration[jointConfig.Key];
                }
                double maxJointDeltaInRadian = deltaJointConfig.Where(kvp => kvp.Key.Type == JointType.Hinge).Select(kvp => System.Math.Abs(kvp.Value)).DefaultIfEmpty().Max();
                // One segment per started quarter turn of the largest hinge rotation, and at least
                // one. For example, a rotation of 3.5 rad gives Ceiling(3.5 / 1.5708) = 3
                // segments, so no pair of neighbouring keyframes is more than 90 degrees apart for
                // linear interpolation to bridge.
                int numOfSegmentsAccordingToRotation = System.Math.Max(1, (int)System.Math.Ceiling(maxJointDeltaInRadian / (System.Math.PI / 2.0)));

                // if there are any rotations, we keep a keyframe up to that joint rotates 90 degrees.
                double totalMoveTime = this.Machine.ActiveController.GetMoveTime(lastConfig.JointConfiguration, endConfig.JointConfiguration);

                // computing length not strictly necessary anymore, could probably remove it, but should stay in case the machine for some reason can't compute a time
                double totalMoveLength = (!move.Rapid && move.FeedRate > 0) ? move.MoveCurve.Length() * 60 / move.FeedRate : 0;

                // The larger of the controller's move time and the path length at feed rate is
                // used. If the controller returns 0, the feed-based time still gives the move a
                // duration. The feed rate is in units per minute, hence the factor of 60.
                double maxMoveTime = System.Math.Max(totalMoveTime, totalMoveLength);

                // subdivided the move into corresponding numOfSegments
                double segmentTime = maxMoveTime / numOfSegmentsAccordingToRotation;
                double segmentCurveParam = 1.0 / numOfSegmentsAccordingToRotation;
                lock (this)
                {

                    m_MovesToStartTimes.Add(move, currentTime);

                    for (int j = 1; j <= numOfSegmentsAccordingToRotation; j++)
                    {
                        // Each step is at least 1 ms long. SortedList throws on a duplicate key,
                        // so a zero-length move would otherwise make Add fail on the time already
                        // stored.
                        double startTime = System.Math.Max(.001, segmentTime);
                        CAMNodeSolution finalConfig = null;
                        if (j == numOfSegmentsAccordingToRotation)
                            finalConfig = endConfig;
                        else
                        {
                            // The intermediate pose is seeded from the previous segment's joints,
                            // which keeps the solver on the same joint branch along the move.
                            JointConfiguration intermediateJointConfig = this.Machine.ActiveController.GetSolution(move, segmentCurveParam * j, lastConfig.JointConfiguration, true);
                            // The solver takes a normalised 0..1 fraction, while the stored
                            // CurveParam is mapped onto the curve domain. For example, with a
                            // domain of 2..6 and j = 1 of 4, the fraction is 0.25 and the stored
                            // parameter is 3.
                            finalConfig = new CAMNodeSolution(move, minpar + (maxpar - minpar) * segmentCurveParam * j, false, intermediateJointConfig, move.GetLocalTargetFrame(segmentCurveParam * j));
                        }
                        currentTime += startTime;

                        m_Keyframes.Add(currentTime, finalConfig);
                        lastConfig = finalConfig;
                    }

                    m_MovesToEndTimes.Add(move, currentTime);
                    m_CurrentMoveIndex = i;
                }
            }
        }

        m_TotalLength = currentTime;
        this.CurrentSolutionLength = currentTime;
        // The estimate never shrinks below the solved length. The reported total therefore does
        // not drop as solving catches up.
        m_EstimatedLength = System.Math.Max(m_EstimatedLength, m_TotalLength);
    }

    internal void Reset()
    {
        m_Keyframes.Clear();
        m_MovesToStartTimes.Clear();
        m_MovesToEndTimes.Clear();
        m_CurrentMoveIndex = -1;
    }

    private void InitialiseFromSolutions()
    {
        this.Reset();
        this.UpdateFromSolver();
    }

    private void MoveSolutions_NodesChanged(object sender, System.EventArgs e)
    {
        lock (this)
        {
            m_Keyframes.Clear();
            m_MovesToEndTimes.Clear();
            m_MovesToStartTimes.Clear();
            this.CurrentSolutionLength = 0;
            m_TotalLength = 0;
            m_EstimatedLength = 0;
            // This is a rough duration used while nothing is solved yet. Rapids are assumed to run
            // at 50000 units per minute. A non-rapid move with a feed rate of 0 makes the sum
            // infinite.
            foreach (ACAMMove move in m_MoveSolutions.NodeList.OfType<ACAMMove>())
            {
                double speed = 0;
                if (move.Rapid)
                {
                    speed = 50000;
                }
                else
                {
                    speed = move.FeedRate;
                }

                // speed per second
                speed /= 60.0;
                m_EstimatedLength += move.MoveCurve.Length() / speed;
            }
        }
    }

    private void MoveSolutions_ProgressChanged(object sender, SolverProgressEventArgs e)
    {
        if (e.MoveIndex == 0)
        {
            // A progress report for move 0 means the solver restarted, so moves are read again
            // from the first one. Keyframes are only cleared by NodesChanged or Reset.
            m_CurrentMoveIndex = -1;
        }
        this.UpdateFromSolver();
    }

    private void MoveSolutions_SolutionComplete(object sender, System.EventArgs e)
    {
        m_EstimatedLength = m_TotalLength;
    }

    private void RegisterSolutionEvents()
    {
        if (m_MoveSolutions == null)
            return;

        m_MoveSolutions.NodesChanged += new System.EventHandler(this.MoveSolutions_NodesChanged);
        m_MoveSolutions.ProgressChanged += new System.EventHandler<SolverProgressEventArgs>(this.MoveSolutions_ProgressChanged);
        m_MoveSolutions.SolutionComplete += new System.EventHandler(this.MoveSolutions_SolutionComplete);
    }

    private void UnregisterSolutionEvents()
    {
        if (m_MoveSolutions == null)
            return;

        m_MoveSolutions.NodesChanged -= new System.EventHandler(this.MoveSolutions_NodesChanged);
        m_MoveSolutions.ProgressChanged -= new System.EventHandler<SolverProgressEventArgs>(this.MoveSolutions_ProgressChanged);
        m_MoveSolutions.SolutionComplete -= new System.EventHandler(this.MoveSolutions_SolutionComplete);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!m_Disposed)
        {
            if (disposing)
            {
                // The solution collection is disposed here along with the timeline, so the
                // timeline is treated as owning the collection assigned to Solutions. It goes first,
                // as its solver thread fills the keyframes below from its progress until it stops.
                m_MoveSolutions?.Dispose();
                m_Keyframes?.Clear();
                m_MovesToEndTimes?.Clear();
                m_MovesToStartTimes?.Clear();

                Machine = null;
                m_Keyframes = null;
                m_MovesToEndTimes = null;
                m_MovesToStartTimes = null;
                m_MoveSolutions = null;
            }

            m_Disposed = true;
        }
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return m_Keyframes.GetEnumerator();
    }
}
