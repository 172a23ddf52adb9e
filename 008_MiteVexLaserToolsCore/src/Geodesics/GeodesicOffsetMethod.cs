namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>How the geodesic distance field of the offset rings is solved.</summary>
    public enum GeodesicOffsetMethod
    {
        /// <summary>Fast marching from the seed band, one field for every level.</summary>
        Default,
        /// <summary>The heat-method pipeline of the operation's settings; its distance is solved by fast marching as well.</summary>
        DhmField,
        /// <summary>The passes follow a direction across the surface instead of the distance to the curve.</summary>
        Direction
    }

    /// <summary>The side of the base curve the offset rings are generated on.</summary>
    public enum OffsetSide
    {
        Left,
        Right,
        Both
    }
}
