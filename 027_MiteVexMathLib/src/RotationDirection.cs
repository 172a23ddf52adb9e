namespace MiteVex.MathLib
{
    /// <summary>
    /// Direction of rotation as clockwise or counter-clockwise.
    /// </summary>
    public enum RotationDirection
    {
        /// <summary>
        /// Clockwise rotation.
        /// </summary>
        Clockwise,
        /// <summary>
        /// Counter-clockwise rotation.
        /// </summary>
        CounterClockwise
    }
}
