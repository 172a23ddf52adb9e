// Stand-in for devDept Eyeshot's WorkUnit: a job whose DoWork runs on a background worker; the viewport that started it calls WorkCompleted, WorkFailed or WorkCancelled afterwards.
// A job overrides one of the two DoWork forms: with the worker, or with a progress sink and a cancellation token (then run with the worker's progress and cancellation).
using System;
using System.ComponentModel;
using System.Threading;

namespace devDept
{
    public abstract class WorkUnit
    {
        /// <summary>The error DoWork ended with, if any.</summary>
        public Exception Error { get; internal set; }

        private bool m_InDoWork;

        public virtual void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var progress = worker != null && worker.WorkerReportsProgress ? new WorkerProgress(worker) : null;
            using (CancellationTokenSource cancel = new CancellationTokenSource())
            {
                if (worker != null && worker.CancellationPending)
                    cancel.Cancel();
                try
                {
                    RunOnce(() => DoWork(progress, cancel.Token));
                }
                finally
                {
                    if (progress != null) progress.Running = false;
                }
            }
        }

        /// <summary>Hands each report to the worker at once, on the reporting thread, while the work runs; reports made after it are dropped.</summary>
        private sealed class WorkerProgress : IProgress<ProgressChangedEventArgs>
        {
            private readonly BackgroundWorker m_Worker;
            public volatile bool Running = true;

            public WorkerProgress(BackgroundWorker worker) { m_Worker = worker; }

            public void Report(ProgressChangedEventArgs value)
            {
                if (Running) m_Worker.ReportProgress(value.Progress, value.Text);
            }
        }

        /// <summary>Runs the job on the calling thread, without progress or cancellation.</summary>
        public void DoWork()
        {
            DoWork((BackgroundWorker)null, null);
        }

        public virtual void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            RunOnce(() => DoWork((BackgroundWorker)null, null));
        }

        // Each DoWork form runs the other; a job that overrides neither has no work to run.
        private void RunOnce(Action work)
        {
            if (m_InDoWork)
                throw new NotSupportedException(GetType().Name + " overrides no DoWork.");
            m_InDoWork = true;
            try
            {
                work();
            }
            finally
            {
                m_InDoWork = false;
            }
        }

        /// <summary>Progress of a job: percentage done and a text; Continuous when no percentage is known (never, for the reports made here).</summary>
        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(int progress, string text)
            {
                Progress = progress;
                Text = text;
            }

            /// <summary>With the flag saying whether the progress is continuous (no percentage known).</summary>
            public ProgressChangedEventArgs(int progress, string text, bool continuous) : this(progress, text)
            {
                Continuous = continuous;
            }

            public int Progress { get; }

            public string Text { get; }

            public bool Continuous { get; }
        }

        public virtual void WorkCompleted(object environment) { }
        public virtual void WorkFailed(object environment) { }
        public virtual void WorkCancelled(object environment) { }

        /// <summary>True (and the work marked cancelled) when the worker was asked to stop.</summary>
        public bool Cancelled(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            if (worker == null || !worker.CancellationPending) return false;
            if (doWorkEventArgs != null) doWorkEventArgs.Cancel = true;
            return true;
        }

        /// <summary>True when the token was asked to cancel.</summary>
        public bool Cancelled(System.Threading.CancellationToken token) => token.IsCancellationRequested;

        /// <summary>Reports i of total done (as a percentage) with a text, when the worker reports progress.</summary>
        protected void UpdateProgress(double i, double total, string text, BackgroundWorker worker)
        {
            if (worker == null || !worker.WorkerReportsProgress || total <= 0) return;
            worker.ReportProgress((int)Math.Min(100, Math.Max(0, 100.0 * i / total)), text);
        }

        /// <summary>As above; the flag (whether the progress bar shows) changes nothing in the stand-in, which draws none.</summary>
        protected void UpdateProgress(int i, int total, string text, BackgroundWorker worker, bool showProgressBar) => UpdateProgress(i, total, text, worker);
        protected void UpdateProgress(double i, double total, string text, BackgroundWorker worker, bool showProgressBar) => UpdateProgress(i, total, text, worker);

        /// <summary>Stops the viewport's busy animation; the stand-in viewport draws none.</summary>
        protected void StopContinuousAnimation(BackgroundWorker worker) { }

        /// <summary>Starts the viewport's busy animation with a text: the stand-in reports the text at 0%, when the worker reports progress.</summary>
        protected void StartContinuousAnimation(string text, BackgroundWorker worker) => UpdateProgress(0, 1, text, worker);

        /// <summary>Reports current of total done with a text (when the worker reports progress); false (and the work marked cancelled) when the worker was asked to stop.</summary>
        protected bool UpdateProgressAndCheckCancelled(double current, double total, string text, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs, bool forceUpdate = false)
        {
            if (worker != null && worker.WorkerReportsProgress && total > 0)
                worker.ReportProgress((int)Math.Min(100, Math.Max(0, 100.0 * current / total)), text);
            return !Cancelled(worker, doWorkEventArgs);
        }

        /// <summary>Reports i of total done (as a percentage) with a text to the progress sink.</summary>
        protected void UpdateProgress(double i, double total, string text, IProgress<ProgressChangedEventArgs> progress)
        {
            if (progress == null || total <= 0) return;
            progress.Report(new ProgressChangedEventArgs((int)Math.Min(100, Math.Max(0, 100.0 * i / total)), text));
        }

        /// <summary>Reports the work as done (100%) with a text to the progress sink.</summary>
        protected void UpdateProgressTo100(string text, IProgress<ProgressChangedEventArgs> progress) => UpdateProgress(1, 1, text, progress);

        /// <summary>Starts the viewport's busy animation with a text (and further lines): the stand-in reports the text at 0% to the progress sink.</summary>
        protected void StartContinuousAnimation(string text, IProgress<ProgressChangedEventArgs> progress, params string[] lines) => UpdateProgress(0, 1, text, progress);

        /// <summary>Stops the viewport's busy animation; the stand-in viewport draws none.</summary>
        protected void StopContinuousAnimation(IProgress<ProgressChangedEventArgs> progress) { }

        /// <summary>The lines the work appended to its log.</summary>
        public string LogText { get; private set; } = string.Empty;

        protected void AppendToLog(string text) { LogText += text + Environment.NewLine; }

        /// <summary>Reports the work as done (100%) with a text, when the worker reports progress.</summary>
        protected void UpdateProgressTo100(string text, BackgroundWorker worker) => UpdateProgress(1, 1, text, worker);
    }
}
