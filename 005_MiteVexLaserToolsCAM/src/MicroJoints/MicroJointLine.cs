/*
 * Represents a micro-joint as a global segment from A to B. TryHit walks a tessellated toolpath
 * pair by pair and returns the first crossing in the XY plane, taking Z from the toolpath. The
 * copy constructor and Copy duplicate both points. ToXElement writes the base attributes plus A
 * and B child elements, and the XElement constructor reads them back.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.MicroJoints
{
    /// <summary>
    /// Line based micro-joint. The hit is the point where the toolpath intersects a user
    /// defined segment [A,B] (global space).
    /// </summary>
    public class MicroJointLine : AMicroJointDefinition, IToolpathProbeMicroJoint
    {
        /// <summary>
        /// New line joints start with the Global source; A and B stay null until set, and TryHit
        /// misses until both are set.
        /// </summary>
        public MicroJointLine() : base(MicroJointSource.Global) { }

        protected MicroJointLine(MicroJointLine other) : base(other)
        {
            // Copies the points so that moving a copy's endpoints leaves the original's endpoints
            // unchanged.
            A = other.A != null ? other.A.Copy() : null;
            B = other.B != null ? other.B.Copy() : null;
        }

        public MicroJointLine(XElement elmt) : base(elmt, MicroJointSource.Global)
        {
            A = Point3DExtensions.FromXElement(elmt.Element("A"));
            B = Point3DExtensions.FromXElement(elmt.Element("B"));
        }

        public Point3D A { get; set; }
        public Point3D B { get; set; }

        public override AMicroJointDefinition Copy()
        {
            return new MicroJointLine(this);
        }

        public XElement ToXElement(string name)
        {
            var elmt = new XElement(name);
            WriteBaseAttributes(elmt);
            if (A != null) elmt.Add(A.ToXElement("A"));
            if (B != null) elmt.Add(B.ToXElement("B"));
            return elmt;
        }

        /// <summary>
        /// Intersects the detection (toolpath) segments with the A-B segment in XY.
        /// </summary>
        /// <param name="tessellatedMove">Toolpath polyline.</param>
        /// <param name="hit">Intersection point on the toolpath segment, null on miss.</param>
        /// <returns>True when a segment was hit.</returns>
        public bool TryHit(Point3D[] tessellatedMove, out Point3D hit)
        {
            hit = null;
            if (tessellatedMove == null || A == null || B == null) return false;

            // Starts at 1 so each step tests segment [i-1, i]; fewer than two points gives no
            // segment and a miss. The first crossing in path order wins, not the nearest one.
            for (int i = 1; i < tessellatedMove.Length; i++)
            {
                if (SegmentsIntersectXY(tessellatedMove[i - 1], tessellatedMove[i], A, B, out Point3D ip))
                {
                    hit = ip;
                    return true;
                }
            }
            return false;
        }

        private static bool SegmentsIntersectXY(Point3D p1, Point3D p2, Point3D p3, Point3D p4, out Point3D ip)
        {
            ip = null;
            // 2D cross product of the two direction vectors. Near zero means the segments are
            // parallel or one has zero length, so even overlapping collinear segments report no
            // hit.
            double denom = (p2.X - p1.X) * (p4.Y - p3.Y) - (p2.Y - p1.Y) * (p4.X - p3.X);
            if (Math.Abs(denom) < 1e-12)
                return false; // parallel / degenerate

            // t is the position along the toolpath segment p1-p2, and u is the position along A-B.
            // Example: p1=(0,0), p2=(2,0), p3=(1,-1), p4=(1,1) gives denom=4, t=2/4=0.5 and
            // u=2/4=0.5, so the hit is (1,0).
            double t = ((p3.X - p1.X) * (p4.Y - p3.Y) - (p3.Y - p1.Y) * (p4.X - p3.X)) / denom;
            double u = ((p3.X - p1.X) * (p2.Y - p1.Y) - (p3.Y - p1.Y) * (p2.X - p1.X)) / denom;

            // The bounds are inclusive, so touching either segment exactly at an endpoint still
            // counts as a hit.
            if (t < 0 || t > 1 || u < 0 || u > 1)
                return false;

            // Z is interpolated along the toolpath segment; the Z values of A and B are ignored.
            ip = new Point3D(p1.X + t * (p2.X - p1.X), p1.Y + t * (p2.Y - p1.Y),
                             p1.Z + t * (p2.Z - p1.Z));
            return true;
        }
    }
}
