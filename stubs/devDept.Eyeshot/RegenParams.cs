// Stand-in for devDept Eyeshot's RegenParams: the tolerances an entity regenerates its tessellation with.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class RegenParams
    {
        public RegenParams(double chordalErr) { ChordalErr = chordalErr; }
        public RegenParams(double chordalErr, double maxAngle) : this(chordalErr) { MaxAngle = maxAngle; }
        public RegenParams(double chordalErr, object environment) : this(chordalErr) { Environment = environment; }
        public RegenParams(double chordalErr, double maxAngle, object environment) : this(chordalErr, maxAngle) { Environment = environment; }

        public double ChordalErr { get; set; }
        public double MaxAngle { get; set; }
        public object Environment { get; set; }
        /// <summary>The chordal deviation (as ChordalErr).</summary>
        public double Deviation { get => ChordalErr; set => ChordalErr = value; }
        /// <summary>The largest angle between neighbouring facets (as MaxAngle).</summary>
        public double Angle { get => MaxAngle; set => MaxAngle = value; }
    }
}
