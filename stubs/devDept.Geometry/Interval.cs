// Stand-in for devDept Eyeshot's Interval: a parameter range [Min, Max].
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Interval : ICloneable
    {
        public double Min;
        public double Max;

        public Interval() { }
        public Interval(double min, double max) { Min = min; Max = max; }

        public double Length => Max - Min;
        public double Mid => (Min + Max) / 2;

        public bool Includes(double t) => t >= Min && t <= Max;
        /// <summary>With <paramref name="strict"/> the ends do not count.</summary>
        public bool Includes(double t, bool strict) => strict ? t > Min && t < Max : Includes(t);

        /// <summary>The parameter at fraction <paramref name="f"/> of the range.</summary>
        public double ParameterAt(double f) => Min + (Max - Min) * f;

        public virtual object Clone() => new Interval(Min, Max);
        public override string ToString() => $"[{Min}, {Max}]";
    
        // ---- Start and end of the range, as the project names them.
        public double t0 { get => Min; set => Min = value; }
        public double t1 { get => Max; set => Max = value; }
        public double Left { get => Min; set => Min = value; }
        public double Right { get => Max; set => Max = value; }
        public bool IsIncreasing => Max >= Min;
        public double Low { get => Min; set => Min = value; }
        public double High { get => Max; set => Max = value; }
    }
}
