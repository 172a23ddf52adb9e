using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.MicroJoints
{
    /// <summary>
    /// Proximity based micro-joint. The hit is the point of a swept path (toolpath or rapid
    /// sweep) closest to a user defined 3D point, within a radius.
    /// </summary>
    public class MicroJointZone : AMicroJointDefinition, IToolpathProbeMicroJoint
    {
        /// <summary>
        /// Radius is in the same units as Center; a point counts as inside when its distance is at
        /// most Radius.
        /// </summary>
        public double Radius { get; set; } = 1.0;

        public MicroJointZone() : base(MicroJointSource.Global) { }

        protected MicroJointZone(MicroJointZone other) : base(other)
        {
            Center = other.Center != null ? other.Center.Copy() : null;
            Radius = other.Radius;
        }

        public MicroJointZone(XElement elmt) : base(elmt, MicroJointSource.Global)
        {
            Center = Point3DExtensions.FromXElement(elmt.Element("Center"));
            Radius = elmt.DoubleAttribute("Radius", 1.0);
        }

        /// <summary>Center point in the global space</summary>
        public Point3D Center { get; set; }

        public override AMicroJointDefinition Copy()
        {
            return new MicroJointZone(this);
        }

        public XElement ToXElement(string name)
        {
            var elmt = new XElement(name);
            WriteBaseAttributes(elmt);
            elmt.SetAttributeValue("Radius", Radius);
            if (Center != null) elmt.Add(Center.ToXElement("Center"));
            return elmt;
        }

        /// <summary>
        /// Returns the point of the swept path (toolpath or rapid sweep) nearest to this zone's
        /// center, provided it is within <see cref="Radius"/>.
        /// </summary>
        /// <param name="tessellatedMove">Swept path points.</param>
        /// <param name="hit">Closest point on the swept path, null on miss.</param>
        /// <returns>True when a point lies within the zone.</returns>
        public bool TryHit(Point3D[] tessellatedMove, out Point3D hit)
        {
            hit = null;
            if (tessellatedMove == null || Center == null) return false;

            // Starting with Radius as the bound makes points outside the zone never qualify.
            double best = Radius;
            foreach (var pt in tessellatedMove)
            {
                double dist = pt.DistanceTo(Center);
                // With <=, a later point at the same distance replaces an earlier one.
                if (dist <= best)
                {
                    best = dist;
                    // Only vertices of the polyline are tested, not points between them, so a long
                    // segment passing through the zone can be missed.
                    hit = pt.Copy();
                }
            }

            return hit != null;
        }
    }
}
