// Stand-in for devDept Eyeshot's WorkUnit: a job the viewport runs on a background thread (DoWork there, then WorkCompleted or WorkFailed on the caller's side).
using System;
using devDept.Geometry;

namespace devDept
{
    public abstract class WorkUnit
    {
        public abstract void DoWork(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs);
        public virtual void WorkCompleted(object sender) { }
        public virtual void WorkFailed(object sender) { }
        public virtual void WorkCancelled(object sender) { }
    }
}
