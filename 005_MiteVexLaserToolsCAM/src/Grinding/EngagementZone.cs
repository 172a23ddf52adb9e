using System;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Where the working rim may touch the part: within Radius of the contact point (tool frame). Heights over
    /// the contact plane (through the contact, across the given normal) sort offending samples above, below or
    /// level (within LevelBand).
    /// </summary>
    public sealed class EngagementZone
    {
        /// <summary>No engagement: every touch is a collision, all heights are level.</summary>
        public static readonly EngagementZone None = new EngagementZone(new Vec3(), -1.0, new Vec3(), 0.0);

        public EngagementZone(Vec3 contactInToolFrame, double radius, Vec3 normalInToolFrame, double levelBand)
        {
            Contact = contactInToolFrame;
            Radius = radius;
            Normal = normalInToolFrame;
            LevelBand = levelBand;
        }

        public Vec3 Contact { get; }

        public double Radius { get; }

        public Vec3 Normal { get; }

        public double LevelBand { get; }

        /// <summary>
        /// Engagement radius of a wheel of radius <paramref name="outerRadius"/> touching a flat: the half-width
        /// over which its periphery stays within <paramref name="tolerance"/> of the surface, √(2·R·t − t²).
        /// </summary>
        public static double DerivedRadius(double outerRadius, double tolerance)
        {
            return Math.Sqrt(Math.Max(0.0, 2.0 * outerRadius * tolerance - tolerance * tolerance));
        }

        public double HeightOverContact(Vec3 pointInToolFrame)
        {
            return (pointInToolFrame - Contact).Dot(Normal);
        }

        public bool Allows(Vec3 pointInToolFrame)
        {
            return Radius >= 0.0 && (pointInToolFrame - Contact).Length <= Radius;
        }
    }
}
