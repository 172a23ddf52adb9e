using System;
using System.Collections.Generic;
using System.Threading;
using MiteVex.LaserTools.Core.Util;
using System.Linq;
using Serilog;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Errors;

namespace MiteVex.LaserTools.CAM
{
    /// <summary>
    /// Background worker thread that updates a project's toolpaths one feature at a time whenever projects, jobs, or features change. 
    /// The actual updates are handled by <see cref="UpdateWorkUnit"/>.
    /// 
    /// There is a single worker thread for all kind of jobs and one instance of the UpdateService per project.
    /// </summary>
    public class UpdateService : IDisposable
    {   
        /// <summary>
        /// One instance per project, and the worker thread starts immediately, so the project must
        /// already have its file path, viewport and setups in place.
        /// </summary>
        public UpdateService(Project proj)
        {
            Project = proj;

            m_UpdateRequests = new List<object>();
            m_ProcessTriggerEvent = new AutoResetEvent(false);

            // The file name in the thread name tells apart the workers of several open projects in
            // a debugger or log.
            m_Thread = new Thread(ThreadMain) { Name = "CAM UpdateService " + System.IO.Path.GetFileName(Project.FilePath) };
            m_Thread.Start();
        }

        /// <summary>
        /// Project that owns the UpdateService.
        /// </summary>
        public Project Project { get; protected set; }

        /// <summary>
        /// Indicates whether there are any updates for the project's jobs or features in the update queue.
        /// </summary>
        public bool HasPendingToolpathUpdates
        {
            get
            {
                lock (m_UpdateLock)
                {
                    // Job entries only refresh render data, so they do not count as pending
                    // toolpath work; the post update step relies on this to decide whether to
                    // rebuild the deposition.
                    return m_UpdateRequests.Any(o => o is CAMSetup || o is ACAMFeature);
                }
            }
        }

        public bool IsIdle
        {
            get
            {
                lock (m_UpdateLock)
                {
                    // Idle requires both an empty queue and no dequeued request still running,
                    // because a request leaves the queue before its work unit finishes.
                    return m_ActiveRequest == null && m_UpdateRequests.Count == 0;
                }
            }
        }

        /// <summary>
        /// Raised when a work unit has ended and no further updates are queued.
        /// </summary>
        public event EventHandler UpdatesCompleted;

        /// <summary>
        /// Shuts down the worker thread after finishing in-progress updates, compatible with the IDisposable pattern.
        /// The UpdateService is unusable after shutdown.
        /// </summary>
        public void Shutdown()
        {
            // Cancellation is best effort; the running unit still raises its end event, and the
            // shutdown flag keeps the handlers from starting follow-up work.
            try { m_WorkUnit?.CancelAsync(); } catch { }
            m_Shutdown = true;
            // Wakes the worker so it sees the flag at once instead of after its next 100 ms
            // timeout.
            m_ProcessTriggerEvent.Set();
        }

        /// <summary>
        /// Marks the <paramref name="setup"/> as dirty, which will require it to be updated.
        /// </summary>
        public void RequestUpdate(CAMSetup setup) => Enqueue(setup);


        /// <summary>
        /// Marks the <paramref name="camFeature"/> as dirty, which will require it to be updated.
        /// </summary>
        public void RequestUpdate(ACAMFeature camFeature) => Enqueue(camFeature);

        /// <summary>
        /// Requests an update of the <paramref name="setup"/>'s job render data, which does not update any of the job's features.
        /// </summary>
        public void RequestRenderDataUpdate(CAMSetup setup) => Enqueue(setup.Job);

        /// <summary>
        /// Removes jobs that do not belong to any of the project's <see cref="CAMSetup"/>s and requests an update for all of the project's setups,
        /// e.g. after loading a file in which all jobs and features can be dirty.
        /// </summary>
        public void UpdateAllSetups()
        {
            // Walks backwards so removing a job does not shift the indices still to be visited.
            var jobs = Project.CAMDefinition.GetElements<JobBase>(false);
            for (int i = jobs.Count - 1; i >= 0; i--)
                if(!Project.CAMSetups.Any(cs => cs.Job == jobs[i]))
                    Project.CAMDefinition.Remove(jobs[i]);

            foreach (var setup in Project.CAMSetups)
                RequestUpdate(setup);
        }

        /// <summary>
        /// Only queued requests are dropped; a work unit that is already running continues to the
        /// end.
        /// </summary>
        public void PurgeQueue()
        {
            lock (m_UpdateLock)
            {
                m_UpdateRequests.Clear();
            }
        }

        private void ThreadMain()
        {
            try
            {
                while (!m_Shutdown)
                {
                    // Each set (a request while idle, the end of the running unit, shutdown) wakes
                    // the loop once, as taking it resets the event.
                    if (m_ProcessTriggerEvent.WaitOne(100))
                    {
                        if (m_Shutdown)
                            return;

                        // Only one work unit runs at a time; the next request is taken only after
                        // the end handler clears the current unit.
                        if (m_WorkUnit == null)
                        {
                            var obj = Dequeue();
                            if (obj != null)
                            {
                                // Shutdown may have been requested while dequeuing; the request is
                                // then dropped without starting.
                                if (m_Shutdown) return;
                                StartWorkUnit(obj);
                            }
                        }
                    }
                }
            }
            finally
            {
                // A null thread marks that the worker loop has left, including when it exits
                // through an exception.
                m_Thread = null;
            }
        }

        private void Enqueue(object obj)
        {
            lock (m_UpdateLock)
            {
                // A duplicate setup or feature is ignored and keeps its earlier place in the
                // queue.
                if (m_UpdateRequests.Contains(obj))
                {
                    // A job that is already queued gets moved to the end of the queue
                    // instead of being dropped.
                    if (obj is JobBase)
                        m_UpdateRequests.Remove(obj);
                    else
                        return;
                }
                else if (obj is CAMSetup s)
                {
                    // The setup update recomputes all of its features, so queued features
                    // of this setup are redundant.
                    m_UpdateRequests.RemoveAll(o => o is ACAMFeature f && f.GetAncestor<CAMSetup>() == s);
                }
                else if (obj is ACAMFeature f2 && m_UpdateRequests.Contains(f2.GetAncestor<CAMSetup>()))
                {
                    // The setup is queued as well, which updates all features of the setup
                    return;
                }

                // Signalling only when idle is enough; the end handler sets the event again once
                // the running unit finishes.
                m_UpdateRequests.Add(obj);
                if (m_WorkUnit == null)
                    m_ProcessTriggerEvent.Set();
            }
        }

        /// <summary>
        /// The queue is first in, first out, and the dequeued object stays active until its work
        /// unit ends, so IsIdle stays false during the gap.
        /// </summary>
        private object Dequeue()
        {
            lock (m_UpdateLock)
            {
                if (m_UpdateRequests.Count == 0)
                    return null;

                var obj = m_UpdateRequests[0];
                m_UpdateRequests.RemoveAt(0);
                m_ActiveRequest = obj;

                return obj;
            }
        }


        private void StartWorkUnit(object obj)
        {
            if (m_Shutdown)
                return;

            AWorkUnitEx workUnit = null;
            // Any other object type leaves the work unit null; the assignment below would then
            // throw on the worker thread.
            if (obj is JobBase jb)
            {
                // Once the job's render data has been updated, the simulation and the animation are refreshed.
                var jobRenderDataUpdate = new UpdateJobRenderDataWorkUnit(jb);
                jobRenderDataUpdate.OnWorkCompleted += jobRenderDataUpdate_OnWorkCompleted;
                jobRenderDataUpdate.OnWorkCancelled += jobRenderDataUpdate_OnWorkCancelled;
                workUnit = jobRenderDataUpdate;
            }
            else if (obj is CAMSetup s)
                workUnit = new UpdateWorkUnit(Project, s);
            else if (obj is ACAMFeature camFeature)
                workUnit = new UpdateWorkUnit(Project, camFeature);



            // The work unit must not start while the viewport is busy, so the worker waits here,
            // checking for shutdown every 100 ms.
            while (Project.Viewport.IsBusy && !m_Shutdown)
                Thread.Sleep(100);

            if (m_Shutdown)
                return;

            m_WorkUnit = workUnit;
            m_WorkUnit.OnWorkEnded += m_WorkUnit_OnWorkEnded;
            m_WorkUnit?.StartAsync();
        }


        private void jobRenderDataUpdate_OnWorkCancelled(object sender, devDept.WorkUnitEventArgs e)
        {
            // Cancel and complete share one handler so the unit's subscriptions are removed on
            // either path.
            HandleJobRenderUpdateEnd(e.WorkUnit as UpdateJobRenderDataWorkUnit);
        }

        private void jobRenderDataUpdate_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            HandleJobRenderUpdateEnd(e.WorkUnit as UpdateJobRenderDataWorkUnit);
        }

        private void HandleJobRenderUpdateEnd(UpdateJobRenderDataWorkUnit jrwu)
        {
            jrwu.OnWorkCompleted -= jobRenderDataUpdate_OnWorkCompleted;
            jrwu.OnWorkCancelled -= jobRenderDataUpdate_OnWorkCancelled;

            if (m_Shutdown)
                return;

            // The bounding box has to match the new render data before the simulation is rebuilt
            // from it.
            Project.Viewport.UpdateBoundingBox();

            Project.UpdateSimulation();
            // The simulation update can take long, so shutdown is checked again before the
            // animation is touched.
            if (m_Shutdown)
                return;

            Project.Animation.Reset();
        }

        private void m_WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
        {
            // The unsubscribe has to happen before the field is cleared; afterwards the sender is
            // no longer reachable through it.
            m_WorkUnit.OnWorkEnded -= m_WorkUnit_OnWorkEnded;

            m_WorkUnit = null;
            bool allDone;
            lock (m_UpdateLock)
            {
                m_ActiveRequest = null;
                // The queue is read under the lock, but the event is raised outside it, so
                // handlers may enqueue without deadlocking.
                allDone = m_UpdateRequests.Count == 0;
            }
            m_ProcessTriggerEvent.Set();
            if (allDone && !m_Shutdown)
                UpdatesCompleted?.Invoke(this, EventArgs.Empty);
        }

        private object m_UpdateLock = new object();
        private List<object> m_UpdateRequests;
        private object m_ActiveRequest;

        private AWorkUnitEx m_WorkUnit;
        private AutoResetEvent m_ProcessTriggerEvent;

        private bool m_Shutdown;
        private Thread m_Thread;
        private bool m_Disposed;

        #region IDisposable Support  
        /// <summary>
        /// There is no finalizer, so only the disposing path shuts the worker down; repeated calls
        /// do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    Shutdown();
                }

                m_Disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
