// Stand-in for devDept Eyeshot's WorkCompletedEventArgs: a work unit ended.
using System;
using devDept.Geometry;

namespace devDept
{
    public class WorkCompletedEventArgs : WorkUnitEventArgs
    {
        public WorkCompletedEventArgs(WorkUnit workUnit) : base(workUnit) { }
    }
}
