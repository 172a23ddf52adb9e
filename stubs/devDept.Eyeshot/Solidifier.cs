// Stand-in for devDept Eyeshot's Solidifier: stitches surfaces into one Brep body. Sewing surfaces along their shared edges is
// modelling-kernel work the stand-in does not have: DoWork leaves Result null, which the callers treat as a failed stitch.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class Solidifier
    {
        public Solidifier(IList<Surface> surfaces, double tolerance = 0)
        {
            Surfaces = surfaces;
            Tolerance = tolerance;
        }

        public IList<Surface> Surfaces { get; }

        public double Tolerance { get; }

        public Brep Result { get; private set; }

        /// <summary>What the last DoWork reported.</summary>
        public string Log { get; private set; }

        public void DoWork()
        {
            Result = null;
            Log = "Stitching needs a modelling kernel this stand-in does not have.";
        }
    }
}
