// Part of the devDept stand-in's CompositeCurve: sweeping it along a rail into surfaces, a modelling-kernel operation the stand-in does not have.
using System;

namespace devDept.Eyeshot.Entities
{
    public partial class CompositeCurve
    {
        public Surface[] SweepAsSurface(ICurve rail, double tolerance, sweepMethodType method) =>
            throw new NotSupportedException("Sweeping a curve into surfaces needs a modelling kernel this stand-in does not have.");
    }
}
