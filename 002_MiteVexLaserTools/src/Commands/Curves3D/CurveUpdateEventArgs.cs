/*
 * Holds a pair of curves, the one being replaced and its replacement, set once in the constructor
 * and read-only afterwards.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.Commands.Curves3D
{
    public class CurveUpdateEventArgs
    {
        public CurveUpdateEventArgs(Curve old, Curve newCurve)
        {
            OldCurve = old;
            NewCurve = newCurve;
        }
        public Curve OldCurve { get; }
        public Curve NewCurve { get; }
    }


}
