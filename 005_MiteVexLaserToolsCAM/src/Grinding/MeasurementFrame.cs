namespace MiteVex.LaserTools.Grinding
{
    /// <summary>Where the tool's measurement point lies in its profile frame.</summary>
    public sealed class MeasurementFrame
    {
        public MeasurementFrame(Vec2 offset)
        {
            Offset = offset;
        }

        public Vec2 Offset { get; }
    }
}
