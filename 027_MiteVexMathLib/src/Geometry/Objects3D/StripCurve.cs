/*
 * Pairs a 3D curve with an up vector at its start and another at its end. Reverse flips the curve
 * and swaps the two vectors, so each vector stays with the same end of the curve after the
 * direction changes.
 */
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using System;
using System.Linq;

namespace MiteVex.MathLib.Geometry.Objects3D
{
    internal class StripCurve
    {
        public StripCurve(ICurve<Vector3D> curve, Vector3D startUp, Vector3D endUp)
        {
            this.Curve = curve;
            this.StartUpVector = startUp;
            this.EndUpVector = endUp;
        }

        public void Reverse()
        {
            Curve.Reverse();
            Vector3D tempUp = StartUpVector;
            this.StartUpVector = EndUpVector;
            this.EndUpVector = tempUp;
        }

        public ICurve<Vector3D> Curve { get; private set; }
        public Vector3D StartUpVector { get; private set; }
        public Vector3D EndUpVector { get; private set; }
    }
}
