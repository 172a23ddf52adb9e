namespace MiteVex.LaserTools.Grinding
{
    /// <summary>Collision test of the wheel, placed in the reference frame, against an obstacle.</summary>
    public interface IGrindingCollider
    {
        /// <summary>
        /// Nearest distances of the wheel to the obstacle; the walk may stop once a collision distance at or
        /// below <paramref name="stopBelow"/> is found.
        /// </summary>
        ToolProximity Evaluate(ToolPlacement3D placement, EngagementZone engagement, double clearance, double stopBelow);

        /// <summary>The offending samples sorted above, below and level to the contact plane.</summary>
        OffenderStatistics SurveySides(ToolPlacement3D placement, EngagementZone engagement, double clearance);
    }
}
