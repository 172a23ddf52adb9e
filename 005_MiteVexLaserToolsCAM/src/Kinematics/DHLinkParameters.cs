using System;
using devDept.Geometry;
using FrameCore = MiteVex.LaserTools.Core.Geometry.Frame;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    /// <summary>
    /// Holds one link as alpha, r, theta and d. The angles are in radians, as Math.Cos and the
    /// frame rotations take them.
    /// </summary>
    public class DHLinkParameters
    {
        public DHLinkParameters()
            : this(0.0, 0.0, 0.0, 0.0)
        {

        }

        public DHLinkParameters(double alpha, double r, double theta, double d)
        {
            Alpha = alpha;
            R = r;
            Theta = theta;
            D = d;
        }

        public DHLinkParameters(DHLinkParameters other)
            : this(other.Alpha, other.R, other.Theta, other.D)
        {

        }

        public double Alpha { get; set; }
        public double R { get; set; }
        public double Theta { get; set; }
        public double D { get; set; }

        public FrameCore Apply(FrameCore root)
        {
            // Order matters: translate along Z by d, rotate about Z by theta, translate along the
            // new X by r, then rotate about X by alpha. Swapping the steps gives a different
            // frame.
            FrameCore res = root.Copy();
            res.Translate(D * res.Z); // translation along z
            res.RotateAroundZ(Theta); // rotation around z parameter is theta
            res.Translate(R * res.X); // translation along x
            res.RotateAroundX(Alpha); // rotation around x
            return res;
        }

        /// <summary>
        /// Returns a transformation that rotates the frame like this model would do.
        /// The returned transformation is in DH-1 coordinates (i.e. for left handed
        /// transformations as in Eyeshot and 3DSMAX
        /// </summary>
        /// <returns></returns>
        public Transformation GetTransformation()
        {
            var ct = Math.Cos(Theta);
            var ca = Math.Cos(Alpha);
            var st = Math.Sin(Theta);
            var sa = Math.Sin(Alpha);
            // Row-major matrix of the same four steps, with translation (r·cosθ, r·sinθ, d) in the
            // last column.
            var array = new double[16] {
                ct, - st * ca, st * sa, ct * R,
                st, ct * ca, -ct * sa, st * R,
                0, sa, ca, D,
                0, 0, 0, 1
            };
            return new Transformation(array, true);
        }
    }
}
