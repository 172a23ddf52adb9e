using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Holds required information for a worker to process
    /// </summary>
    class MoveIKSolutionJob
    {
        public ACAMMove Entity;
        /// <summary>
        /// The same list instance as in the workload dictionary, not a copy.
        /// </summary>
        public List<MoveIKSolution> KnownSolutions;
    }

    /// <summary>
    /// IK worker, used to process solution requests for a kinematic chain.
    /// </summary>
    partial class MoveIKSolutionWorker
    {
        KinematicModel m_Model;
        KinematicModel m_SourceModel;
        IKSolverBase m_Solver;

        Stack<MoveIKSolutionJob> m_Jobs;
        object m_JobsLock;      

        public Thread Thread { get; private set; }

        public MoveIKSolutionWorker(int idx, KinematicModel model,
            IKSolverBase solver, Stack<MoveIKSolutionJob> jobs, object jobsLock)
        {
            // Each worker clones the solver and copies the model, so threads do not share their
            // state.
            m_Solver = solver.Clone();
            m_Model = new KinematicModel(model);
            m_SourceModel = model;
            m_Jobs = jobs;
            m_JobsLock = jobsLock;

            Thread = new Thread(DoWork);
            Thread.Name = "MoveIKSolutionWorker " + idx;
        }

        public void Start()
        {
            Thread.Start();
        }

        MoveIKSolutionJob GetNextJob()
        {
            // All workers share one stack and one lock object. Popping under the lock keeps a job
            // from going to two workers.
            lock(m_JobsLock)
            {
                if (m_Jobs.Count == 0)
                {
                    // Null tells the caller that no work is left.
                    return null;
                }

                return m_Jobs.Pop();
            }
        }
    }

    /// <summary>
    /// Distributes the work for the kinematic path of a CAM toolpath to multiple threads
    /// </summary>
    class MultiThreadedCAMSolverIK
    {
        MoveIKSolutionWorker[] m_Workers;

        Stack<MoveIKSolutionJob> m_Jobs;
        object m_JobsLock;        
       
        /// <summary>
        /// Create MultiThreadedCAMSolverIK instance for kinematic chain
        /// </summary>
        /// <param name="chain">Kinematic model each worker copies</param>
        /// <param name="solver">Solver each worker clones</param>
        /// <param name="workload">Moves and their already known solutions</param>
        /// <param name="workerCount">Number of worker threads, at least one</param>
        public MultiThreadedCAMSolverIK(KinematicModel chain, IKSolverBase solver, 
            Dictionary<ACAMMove, List<MoveIKSolution>> workload, int workerCount)
        {            
            // Counts below one are raised to one, so at least one thread always runs.
            workerCount = Math.Max(workerCount, 1);

            m_Workers = new MoveIKSolutionWorker[workerCount];
            m_Jobs = new Stack<MoveIKSolutionJob>();

            foreach(var kvp in workload)
            {
                // The stack is LIFO, so jobs are handed out in reverse order of the workload
                // enumeration.
                m_Jobs.Push(new MoveIKSolutionJob()
                {
                    KnownSolutions = kvp.Value,
                    Entity = kvp.Key
                });
            }

            m_JobsLock = new object();

            for (int i = 0; i < m_Workers.Length; i++)
            {
                m_Workers[i] = new MoveIKSolutionWorker(i, chain, solver, m_Jobs, m_JobsLock);
            }
        }

        /// <summary>
        /// Start workers, wait for them to complete the work.
        /// </summary>
        public void Run()
        {
            // All threads start before any is joined, so they run in parallel. Run blocks the
            // caller until every worker thread has ended.
            foreach (var w in m_Workers)
            {
                w.Start();
            }

            foreach (var w in m_Workers)
            {
                w.Thread.Join();
            }
        }
    }
}
