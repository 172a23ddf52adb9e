// Stand-in for devDept Eyeshot's solve event data of a sketch entity: how the constraint system came out.
using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public class SolveEventArgs : EventArgs
    {
        public SolveEventArgs(solveFailureType result) { Result = result; }

        public solveFailureType Result { get; }
    }

    public delegate void SolveEventHandler(object source, SolveEventArgs e);
}
