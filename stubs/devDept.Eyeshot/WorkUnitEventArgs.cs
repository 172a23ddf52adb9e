// Stand-in for devDept Eyeshot's WorkUnitEventArgs: the work unit an event is about.
using System;
using devDept.Geometry;

namespace devDept
{
    public class WorkUnitEventArgs : EventArgs
    {
        public WorkUnitEventArgs(WorkUnit workUnit) { WorkUnit = workUnit; }
        public WorkUnit WorkUnit { get; }
    }
}
