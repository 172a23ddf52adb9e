namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// A piece of a tool profile: a straight line, or a counter-clockwise arc around Center (angles measured
    /// in the profile frame).
    /// </summary>
    public sealed class ProfileSegment
    {
        public Vec2 Start { get; private set; }

        public Vec2 End { get; private set; }

        public bool IsArc { get; private set; }

        public Vec2 Center { get; private set; }

        public double Radius { get; private set; }

        public static ProfileSegment Line(Vec2 start, Vec2 end)
        {
            return new ProfileSegment { Start = start, End = end };
        }

        /// <summary>Arc from start to end, counter-clockwise around center.</summary>
        public static ProfileSegment Arc(Vec2 start, Vec2 end, Vec2 center)
        {
            return new ProfileSegment { Start = start, End = end, IsArc = true, Center = center, Radius = (start - center).Length };
        }
    }
}
