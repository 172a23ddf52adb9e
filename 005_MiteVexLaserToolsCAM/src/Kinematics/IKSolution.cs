/*
 * Holds the result of one inverse-kinematics solve: the joint parameters, how far the tip ended
 * from the target in position, normal angle and tangent angle, and how long and how many
 * iterations the solve took. All values are set once in the constructor and are read-only
 * afterwards.
 */
using System;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    public class IKSolution
    {
        /// <summary>
        /// The array reference is stored as given, so later writes by the caller to that array show
        /// through JointParameters.
        /// </summary>
        public IKSolution(double[] jointParams, double distFromTarget, double angleToNormal, double angleToTangent, TimeSpan solutionTime, int iterations)
        {
            JointParameters = jointParams;
            DistanceFromTarget = distFromTarget;
            AngleToNormal = angleToNormal;
            AngleToTangent = angleToTangent;
            SolutionTime = solutionTime;
            Iterations = iterations;
        }

        public double[] JointParameters
        {
            get;
            private set;
        }

        public double DistanceFromTarget
        {
            get;
            private set;
        }

        public double AngleToNormal
        {
            get;
            private set;
        }

        public double AngleToTangent
        {
            get;
            private set;
        }

        public TimeSpan SolutionTime
        {
            get;
            private set;
        }

        public int Iterations
        {
            get;
            private set;
        }

        /// <summary>
        /// Writes the six values as quoted name-value pairs for logging and debugging.
        /// </summary>
        public override string ToString()
        {
            return string.Format("JointParameters: \"{0}\", DistanceFromTarget: \"{1}\", AngleToNormal: \"{2}\", AngleToTangent: \"{3}\", SolutionTime: \"{4}\", Iterations: \"{5}\"", new object[]
            {
                this.JointParameters,
                this.DistanceFromTarget,
                this.AngleToNormal,
                this.AngleToTangent,
                this.SolutionTime,
                this.Iterations
            });
        }
    }
}
