// Stand-in for devDept Eyeshot's WorkUnit: a job whose DoWork runs on a background worker; the viewport that started it calls WorkCompleted, WorkFailed or WorkCancelled afterwards.
using System;
using System.ComponentModel;

namespace devDept
{
    public abstract class WorkUnit
    {
        /// <summary>The error DoWork ended with, if any.</summary>
        public Exception Error { get; internal set; }

        public abstract void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs);

        /// <summary>Runs the work on the calling thread.</summary>
        public void DoWork() { DoWork(null, null); }

        public virtual void WorkCompleted(object environment) { }
        public virtual void WorkFailed(object environment) { }
        public virtual void WorkCancelled(object environment) { }

        /// <summary>True (and the work marked cancelled) when the worker was asked to stop.</summary>
        protected bool Cancelled(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            if (worker == null || !worker.CancellationPending) return false;
            if (doWorkEventArgs != null) doWorkEventArgs.Cancel = true;
            return true;
        }

        /// <summary>Reports i of total done (as a percentage) with a text, when the worker reports progress.</summary>
        protected void UpdateProgress(int i, int total, string text, BackgroundWorker worker)
        {
            if (worker == null || !worker.WorkerReportsProgress || total <= 0) return;
            worker.ReportProgress((int)Math.Min(100, Math.Max(0, 100.0 * i / total)), text);
        }

        /// <summary>Stops the viewport's busy animation; the stand-in viewport draws none.</summary>
        protected void StopContinuousAnimation(BackgroundWorker worker) { }

        /// <summary>Starts the viewport's busy animation with a text: the stand-in reports the text at 0%, when the worker reports progress.</summary>
        protected void StartContinuousAnimation(string text, BackgroundWorker worker) => UpdateProgress(0, 1, text, worker);

        /// <summary>The lines the work appended to its log.</summary>
        public string LogText { get; private set; } = string.Empty;

        protected void AppendToLog(string text) { LogText += text + Environment.NewLine; }

        /// <summary>Reports the work as done (100%) with a text, when the worker reports progress.</summary>
        protected void UpdateProgressTo100(string text, BackgroundWorker worker) => UpdateProgress(1, 1, text, worker);
    }
}
