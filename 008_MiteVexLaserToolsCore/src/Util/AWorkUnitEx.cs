/*
 * Wraps an Eyeshot work unit with a tracked State, start, end and failure events, a cancel button
 * on the viewport's progress bar, and an optional follow-up unit. StartAsync posts to the
 * viewport's UI context, sets up the cancel button and hands the unit to StartWork. The sealed
 * DoWork then marks the unit InProgress, keeps the worker for CancelAsync and runs the subclass's
 * Work, recording any exception it throws. The three sealed end handlers each call their virtual
 * hook, set State, raise their event, then raise OnWorkEnded and drop the worker. The
 * ExecuteInThread overloads let Work run a blocking action on its own thread while polling for
 * cancellation.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Serilog;
using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.Core.Util
{
    public abstract class AWorkUnitEx : devDept.WorkUnit
    {
        /// <summary>
        /// Set by DoWork and cleared to null by each end handler, so CancelAsync only reaches a
        /// worker while the unit is running.
        /// </summary>
        protected System.ComponentModel.BackgroundWorker m_Worker;

        public AWorkUnitEx(DocumentModel model)
            : base()
        {
            Viewport = model;
            // Stays Idle until DoWork runs; the end handlers move it to Cancelled, Completed or
            // Failed.
            State = WorkUnitState.Idle;
        }

        /// <summary>
        /// Automatically set by the DoWork function
        /// </summary>
        public System.Exception Exception { get; private set; }

        public DocumentModel Viewport { get; protected set; }

        public WorkUnitState State { get; private set; }

        /// <summary>
        /// Started after WorkCompleted, and after WorkCancelled only when ExecuteFollowUpOnFailure
        /// is set; WorkFailed never starts it.
        /// </summary>
        public devDept.WorkUnit FollowUpWorkUnit { get; set; }

        public bool ExecuteFollowUpOnFailure { get; set; }

        public event EventHandler<devDept.WorkUnitEventArgs> OnWorkCancelled;

        public event EventHandler<devDept.WorkCompletedEventArgs> OnWorkCompleted;

        public event EventHandler<devDept.WorkUnitEventArgs> OnWorkEnded;

        public event EventHandler<devDept.WorkFailedEventArgs> OnWorkFailed;

        public string CancelButtonTooltip { get; set; } = Resources.Resources.sCancel;

        public string MessageBoxCaption { get; set; } = Resources.Resources.sMessageboxCaption + " " + Resources.Resources.sErrorGeneric;

        /// <summary>
        /// WorkFailed fills {0} with the exception's message, or with the generic error text when
        /// no exception was recorded.
        /// </summary>
        public string MessageBoxMessageTemplate { get; set; } = Resources.Resources.sOperationFailed + ": {0}";

        public bool ShowCancelButton { get; set; } = true;

        public bool ShowMessageBoxOnFailure { get; set; } = true;

        public void CancelAsync()
        {
            if (m_Worker != null)
            {
                m_Worker.CancelAsync();
            }
        }

        /// <summary>
        /// Sealed so subclasses supply only Work. The exception is stored before the rethrow so
        /// that WorkFailed can put it in its event args and message box.
        /// </summary>
        public sealed override void DoWork(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            try 
            {
                State = WorkUnitState.InProgress;
                m_Worker = worker;
                Work(worker, doWorkEventArgs);
            }
            catch (Exception e)
            {
                Exception = e;
                throw;
            }
        }

        public virtual void StartAsync()
        {
            // Post runs the delegate later on the UI thread, so StartAsync returns before the
            // progress bar is touched or the work starts.
            Viewport.UIContext.Post(d =>
            {
                try
                {
                    if (Viewport.ProgressBar != null)
                    {
                        if (ShowCancelButton)
                        {
                            Viewport.ProgressBar.CancelButton.StyleMode = devDept.Eyeshot.Control.ToolBarButton.styleType.PictureAndText;
                            Viewport.ProgressBar.CancelButton.ToolTipText = CancelButtonTooltip;
                            Viewport.ProgressBar.CancelButton.Visible = true;
                            // Subscribed on each start; every end handler unsubscribes under the
                            // same ShowCancelButton and progress bar check, so handlers do not
                            // pile up across runs.
                            Viewport.ProgressBar.CancelButton.Click += CancelButton_Click;
                            Viewport.CompileUserInterfaceElements();
                        }
                        else
                        {
                            Viewport.ProgressBar.CancelButton.Visible = false;
                            Viewport.CompileUserInterfaceElements();
                        }
                    }
                    Viewport.Entities.Regen();
                    Viewport.Invalidate();
                    // Regen and Invalidate come first so the view is refreshed before the
                    // background work begins.
                    Viewport.StartWork(this);
                }
                catch { }
            }, null);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.CancelAsync();
        }

        /// <summary>
        /// Runs act on a new thread and polls its state every pingTimeMS. A cancel request aborts
        /// the thread and returns false. Otherwise the loop waits until the thread stops, then
        /// rethrows any exception from act on the calling thread or returns true.
        /// </summary>
        protected bool ExecuteInThread(System.Threading.CancellationToken cancelToken, System.Action act, int pingTimeMS)
        {
            System.Exception threadEx = null;
            var thread = new System.Threading.Thread(() => SafeExecute(act, out threadEx));
            thread.Start();
            bool canceled = false;
            while (thread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                if (cancelToken.IsCancellationRequested)
                {
                    canceled = true;
                    // SafeExecute swallows the resulting ThreadAbortException, so threadEx stays
                    // null and a cancel is reported only through the false result.
                    thread.Abort();
                    break;
                }
                System.Threading.Thread.Sleep(pingTimeMS);
            }
            if (canceled)
                return false;

            if (threadEx != null)
                throw threadEx;

            return true;
        }

        protected bool ExecuteInThread(System.Threading.CancellationToken cancelToken, System.Action act, int pingTimeMS, System.Action<int> progressUpdate, int progressMin, int progressMax)
        {
            System.Exception threadEx = null;
            var thread = new System.Threading.Thread(() => SafeExecute(act, out threadEx));
            thread.Start();
            bool canceled = false;
            // The value sent to progressUpdate cycles once per poll and wraps past progressMax.
            // With min 0 and max 2 it sends 0, 1, 2, 0, 1 and so on.
            int currentProgress = progressMin;
            while (thread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                if (cancelToken.IsCancellationRequested)
                {
                    canceled = true;
                    thread.Abort();
                    break;
                }
                System.Threading.Thread.Sleep(pingTimeMS);
                try
                {
                    // A failing progress callback is ignored so that it cannot end the polling
                    // loop.
                    progressUpdate(currentProgress);
                }
                catch { }
                currentProgress += 1;
                if (currentProgress > progressMax)
                    currentProgress = progressMin;
            }
            if (canceled)
                return false;

            if (threadEx != null)
                throw threadEx;

            return true;
        }

        /// <summary>
        /// A null worker means the job can't be cancelled: the loop waits until act finishes.
        /// Without a ping time the worker is polled every 50 ms (the interval the callers give).
        /// </summary>
        protected bool ExecuteInThread(System.ComponentModel.BackgroundWorker worker, System.Action act, int pingTimeMS = 50, string threadName = null)
        {
            System.Exception threadEx = null;
            var thread = new System.Threading.Thread(() => SafeExecute(act, out threadEx));
            // An empty or null name leaves the thread unnamed.
            if (!string.IsNullOrEmpty(threadName))
                thread.Name = threadName;
            thread.Start();
            bool canceled = false;
            while (thread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        canceled = true;
                        thread.Abort();
                        break;
                    }
                }
                System.Threading.Thread.Sleep(pingTimeMS);
            }
            if (canceled)
                return false;

            if (threadEx != null)
                throw threadEx;

            return true;
        }

        /// <summary>
        /// Combines cancellation through the worker's CancellationPending with the cycling progress
        /// value. A null worker never cancels.
        /// </summary>
        protected bool ExecuteInThread(System.ComponentModel.BackgroundWorker worker, System.Action act, int pingTimeMS, System.Action<int> progressUpdate, int progressMin, int progressMax, string threadName = null)
        {
            System.Exception threadEx = null;
            var thread = new System.Threading.Thread(() => SafeExecute(act, out threadEx));
            if (!string.IsNullOrEmpty(threadName))
                thread.Name = threadName;
            int currentProgress = progressMin;
            thread.Start();
            bool canceled = false;
            while (thread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        canceled = true;
                        thread.Abort();
                        break;
                    }
                }
                System.Threading.Thread.Sleep(pingTimeMS);
                try
                {
                    progressUpdate(currentProgress);
                }
                catch { }
                currentProgress += 1;
                if (currentProgress > progressMax)
                    currentProgress = progressMin;
            }
            if (canceled)
                return false;

            if (threadEx != null)
                throw threadEx;

            return true;
        }

        protected void NotifyOnWorkCancelled(devDept.WorkUnitEventArgs args)
        {
            OnWorkCancelled?.Invoke(this, args);
        }

        protected void NotifyOnWorkCompleted(devDept.WorkCompletedEventArgs args)
        {
            OnWorkCompleted?.Invoke(this, args);
        }

        protected void NotifyOnWorkFailed(devDept.WorkFailedEventArgs args)
        {
            OnWorkFailed?.Invoke(this, args);
        }

        /// <summary>
        /// Captures act's exception in the out parameter rather than letting it escape on the
        /// background thread. An abort counts as no exception.
        /// </summary>
        protected void SafeExecute(System.Action act, out System.Exception exception)
        {
            exception = null;
            try
            {
                act();
            }
            catch (System.Threading.ThreadAbortException)
            {

            }
            catch (System.Exception threadEx)
            {
                exception = threadEx;
            }
        }

        public sealed override void WorkCancelled(object sender)
        {
            // A sender that is not a Workspace returns at once: no hook, no state change, no
            // events, and the worker is kept.
            if (!(sender is devDept.Eyeshot.Control.Workspace environment))
                return;

            try
            {
                if (ShowCancelButton && Viewport.ProgressBar != null)
                    Viewport.ProgressBar.CancelButton.Click -= CancelButton_Click;

                // Order is hook, State, OnWorkCancelled, then base. If any of these throws, the
                // catch records the exception and sets Failed.
                WorkCancel(environment);
                State = WorkUnitState.Cancelled;
                OnWorkCancelled?.Invoke(this, new devDept.WorkUnitEventArgs(this));
                base.WorkCancelled(environment);
            }
            catch (System.Exception ex)
            {
                Exception = ex;
                State = WorkUnitState.Failed;
            }
            finally
            {
                try
                {
                    // OnWorkEnded is raised on every path past the sender check, and its handlers'
                    // errors are ignored.
                    OnWorkEnded?.Invoke(this, new devDept.WorkUnitEventArgs(this));
                }
                catch { }
                m_Worker = null;
            }

            // A follow-up that derives from this class starts through StartAsync so that its
            // cancel button is set up. Any other unit goes straight to StartWork.
            if (ExecuteFollowUpOnFailure && FollowUpWorkUnit != null)
                if (FollowUpWorkUnit is AWorkUnitEx cFollowUp)
                    cFollowUp.StartAsync();
                else
                    try
                    {
                        environment.StartWork(FollowUpWorkUnit);
                    }
                    catch { }
        }

        public sealed override void WorkCompleted(object sender)
        {
            if (!(sender is devDept.Eyeshot.Control.Workspace environment))
                return;

            try
            {
                if (ShowCancelButton && Viewport.ProgressBar != null)
                    Viewport.ProgressBar.CancelButton.Click -= CancelButton_Click;

                WorkComplete(environment);
                State = WorkUnitState.Completed;
                OnWorkCompleted?.Invoke(this, new devDept.WorkCompletedEventArgs(this));
                base.WorkCompleted(environment);
            }
            catch (System.Exception ex)
            {
                Exception = ex;
                State = WorkUnitState.Failed;
            }
            finally
            {
                try
                {
                    OnWorkEnded?.Invoke(this, new devDept.WorkUnitEventArgs(this));
                }
                catch { }
                m_Worker = null;
            }

            // The check sits outside the try, so the follow-up starts even when WorkComplete or an
            // event handler made State Failed.
            if (FollowUpWorkUnit != null)
                if (FollowUpWorkUnit is AWorkUnitEx cFollowUp)
                    cFollowUp.StartAsync();
                else
                    try
                    {
                        environment.StartWork(FollowUpWorkUnit);
                    }
                    catch { }
        }

        public sealed override void WorkFailed(object sender)
        {
            if (!(sender is devDept.Eyeshot.Control.Workspace environment))
                return;
            try
            {
                if (ShowCancelButton && Viewport.ProgressBar != null)
                    Viewport.ProgressBar.CancelButton.Click -= CancelButton_Click;

                WorkFail(environment);
                State = WorkUnitState.Failed;

                // Exception is only set by DoWork or an earlier end handler; when it is null, the
                // box shows the generic error text.
                var args = new devDept.WorkFailedEventArgs(this, Exception);
                OnWorkFailed?.Invoke(this, args);
                if (ShowMessageBoxOnFailure)
                    if (Exception != null)
                        XtraMessageBox.Show(string.Format(MessageBoxMessageTemplate, Exception.Message), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        XtraMessageBox.Show(string.Format(MessageBoxMessageTemplate, MiteVex.LaserTools.Resources.Resources.sErrorGeneric), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.WorkFailed(environment);
            }
            catch (Exception e)
            {
                // An error in the hook, the event handlers or the message box is logged with the
                // concrete type and method name instead of being rethrown.
                var err = $"Error in {GetType().Name}." + $"{MethodBase.GetCurrentMethod().Name}: " + e.Message;
                Log.Error(e, err);
            }
            finally
            {
                try
                {
                    OnWorkEnded?.Invoke(this, new devDept.WorkUnitEventArgs(this));
                }
                catch { }
                m_Worker = null;
            }
        }

        /// <summary>
        /// Hooks called before State changes. An exception thrown in WorkCancel or WorkComplete
        /// turns the outcome into Failed.
        /// </summary>
        protected virtual void WorkCancel(devDept.Eyeshot.Control.Workspace environment) { }

        protected virtual void WorkComplete(devDept.Eyeshot.Control.Workspace environment) { }

        protected virtual void WorkFail(devDept.Eyeshot.Control.Workspace environment) { }

        /// <summary>
        /// Runs on the worker's thread. An exception thrown here is stored in Exception and
        /// rethrown by DoWork.
        /// </summary>
        protected abstract void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs);
    }
}
