using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Line or arc segment in the plane; the centre and direction apply only when IsArc is true.
    /// </summary>
    public struct MatInputCurve
    {
        public bool IsArc;
        public double Sx, Sy;      // Start (from previous point)
        public double Ex, Ey;      // End (to/from next point)
        public double Cx, Cy;      // Center
        public bool Ccw;
    }
}
