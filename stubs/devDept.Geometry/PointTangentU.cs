// Stand-in for devDept Eyeshot's PointTangentU: a curve point with its tangent and its curve parameter.
namespace devDept.Geometry
{
    public class PointTangentU : PointTangent
    {
        public PointTangentU(double x, double y, double z, double tx, double ty, double tz, double u) : base(x, y, z, tx, ty, tz)
        {
            U = u;
        }

        public double U { get; set; }
    }
}
