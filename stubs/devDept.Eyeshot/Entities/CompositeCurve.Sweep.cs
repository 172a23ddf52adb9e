// Part of the devDept stand-in's CompositeCurve: sweeping it along a rail into surfaces (OpenCascade's pipe shell, as SweepAsBrep).
using System;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class CompositeCurve
    {
        /// <summary>The faces the curve sweeps along the rail (BRepOffsetAPI_MakePipeShell; a closed curve's caps left out), a surface a face.</summary>
        public Surface[] SweepAsSurface(ICurve rail, double tolerance, sweepMethodType method)
        {
            var pipe = new OCC.BRepOffsetAPI.BRepOffsetAPI_MakePipeShell(Brep.OccWire(rail));
            pipe.Add(Brep.OccWire(this));
            pipe.Build();
            if (!pipe.IsDone()) throw Brep.KernelFailure("sweep the curve along the rail");
            return Brep.FromShape(pipe.Shape()).SelectMany(b => b.ConvertToSurfaces()).ToArray();
        }
    }
}
