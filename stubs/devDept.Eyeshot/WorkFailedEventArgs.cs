// Stand-in for devDept Eyeshot's WorkFailedEventArgs: a work unit threw; the error it threw.
using System;
using devDept.Geometry;

namespace devDept
{
    public class WorkFailedEventArgs : WorkUnitEventArgs
    {
        public WorkFailedEventArgs(WorkUnit workUnit, Exception error) : base(workUnit) { Error = error; }
        public Exception Error { get; }

        /// <summary>The error the job failed with (as Error).</summary>
        public Exception Exception => Error;
    }
}
