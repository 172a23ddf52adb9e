using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    /// <summary>
    /// NURBS curve data: degree, flags, control points, weights and knots.
    /// </summary>
    public class SatNurbsCurveData
    {
        public int Degree { get; set; }
        public bool IsRational { get; set; }
        public bool IsClosed { get; set; }
        public bool IsPeriodic { get; set; }
        /// <summary>
        /// The collections start empty rather than null, so callers can add items without checking
        /// first.
        /// </summary>
        public List<Point3D> ControlPoints { get; set; } = new List<Point3D>();
        public List<double> Weights { get; set; } = new List<double>();
        public List<double> Knots { get; set; } = new List<double>();
        /// <summary>
        /// Support cones attached to the curve data.
        /// </summary>
        public List<SatSupportCone> SupportCones { get; set; } = new List<SatSupportCone>();
        public bool UsesFitPoints { get; set; }
    }

    /// <summary>
    /// A support cone attached to NURBS curve data.
    /// </summary>
    public class SatSupportCone
    {
        public Point3D Origin { get; set; }
        public Vector3D Axis { get; set; }
        public Vector3D RefDir { get; set; }
        public double Radius { get; set; }
        public double HalfAngle { get; set; }
        /// <summary>
        /// This uses the same 1e-10 zero test as SatConeSurface.IsCylinder.
        /// </summary>
        public bool IsCylinder => Math.Abs(HalfAngle) < 1e-10;
    }
}
