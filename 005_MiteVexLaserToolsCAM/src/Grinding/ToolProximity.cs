using System;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Result of one collision evaluation: the nearest distance of the working rim inside the engagement zone
    /// (raw), the nearest distance of everything else (clearance subtracted; negative when penetrating) with the
    /// body part and tool-frame point it was found at, and the sample counts.
    /// </summary>
    public sealed class ToolProximity
    {
        public static readonly ToolProximity Clear = new ToolProximity(double.PositiveInfinity, double.PositiveInfinity,
            ToolBodyPart.None, new Vec3(), 0, 0, OffenderStatistics.Empty);

        public ToolProximity(double engagedDistance, double collisionDistance, ToolBodyPart collisionPart,
            Vec3 collisionPointInToolFrame, int collisionSamples, int sampleCount, OffenderStatistics offenders)
        {
            EngagedDistance = engagedDistance;
            CollisionDistance = collisionDistance;
            CollisionPart = collisionPart;
            CollisionPointInToolFrame = collisionPointInToolFrame;
            CollisionSamples = collisionSamples;
            SampleCount = sampleCount;
            Offenders = offenders;
        }

        public double EngagedDistance { get; }

        public double CollisionDistance { get; }

        public ToolBodyPart CollisionPart { get; }

        public Vec3 CollisionPointInToolFrame { get; }

        public int CollisionSamples { get; }

        public int SampleCount { get; }

        public OffenderStatistics Offenders { get; }

        /// <summary>The nearest signed distance found, engaged or not.</summary>
        public double SignedDistance
        {
            get { return Math.Min(EngagedDistance, CollisionDistance); }
        }

        /// <summary>Whether the tool penetrates deeper than <paramref name="tolerance"/>.</summary>
        public bool IsCollision(double tolerance)
        {
            return CollisionDistance < -tolerance;
        }
    }
}
