using System;
using MiteVex.LaserTools.Grinding.Eyeshot;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Contact path solver: walks the stations in order and turns the tool greedily towards the contour
    /// normal (plus the lead angle), as far as the angular rate limit allows and within the window around the
    /// normal; the predefined mode keeps the fixed angle to the normal.
    /// </summary>
    public sealed class GrindingPathSolver : GrindingSolverBase
    {
        public GrindingPathSolver(EyeshotGeometryEngine geometry) : base(geometry)
        {
        }

        protected override double[] ChooseAngles(GrindingParameters parameters, double[] normalAngles, double[] spacing)
        {
            OrientationConfig o = parameters.Orientation ?? new OrientationConfig();
            if (o.Mode == OrientationMode.Fixed)
            {
                return FixedAngles(parameters, normalAngles);
            }
            double[] angles = new double[normalAngles.Length];
            for (int i = 0; i < angles.Length; i++)
            {
                double target = normalAngles[i] + o.LeadAngle;
                if (i == 0 || o.MaxAngularRate <= 0.0)
                {
                    angles[i] = target;
                    continue;
                }
                double limit = o.MaxAngularRate * spacing[i];
                double angle = Math.Max(angles[i - 1] - limit, Math.Min(angles[i - 1] + limit, target));
                double half = Math.Max(0.0, o.WindowHalfWidth);
                angles[i] = Math.Max(target - half, Math.Min(target + half, angle));
            }
            return angles;
        }
    }
}
