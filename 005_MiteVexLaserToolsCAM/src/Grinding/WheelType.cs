namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Profile of a grinding wheel's working rim: a crowned periphery (arc of radius RA) or a straight one,
    /// both with corner radius RR.
    /// </summary>
    public enum WheelType
    {
        Crowned = 0,
        Straight = 1
    }
}
