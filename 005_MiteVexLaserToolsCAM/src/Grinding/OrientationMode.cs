namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// How the tool angle is chosen along the contour: a predefined angle to the contour normal, turned
    /// in the plane within a rate-limited window around the normal (balanced), or as the balanced mode with
    /// the remaining collisions relieved by rolling the wheel about the tangent afterwards.
    /// </summary>
    public enum OrientationMode
    {
        Fixed = 0,
        RotateInPlane = 1,
        RelieveCollisions = 2
    }
}
