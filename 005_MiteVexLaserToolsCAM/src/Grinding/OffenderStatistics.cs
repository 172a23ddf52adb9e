namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// The offending samples of an evaluation sorted by their height over the contact plane: how many lie
    /// above, below and level, their height range and mean tool-frame position.
    /// </summary>
    public sealed class OffenderStatistics
    {
        public static readonly OffenderStatistics Empty = new OffenderStatistics(0, 0, 0, 0.0, 0.0, new Vec3());

        public OffenderStatistics(int above, int below, int level, double minHeight, double maxHeight, Vec3 meanPoint)
        {
            Above = above;
            Below = below;
            Level = level;
            MinHeight = minHeight;
            MaxHeight = maxHeight;
            MeanPoint = meanPoint;
        }

        public int Above { get; }

        public int Below { get; }

        public int Level { get; }

        public double MinHeight { get; }

        public double MaxHeight { get; }

        public Vec3 MeanPoint { get; }

        /// <summary>Material both above and below the contact plane: rolling either way meets one of them.</summary>
        public bool IsPinched
        {
            get { return Above > 0 && Below > 0; }
        }

        /// <summary>
        /// The roll that moves the wheel away from the offenders: a positive roll lifts the head towards the plane
        /// normal, so offenders only below are relieved by rolling positive, offenders only above by rolling
        /// negative; none when pinched, level only or clear.
        /// </summary>
        public RollRelief Relief
        {
            get
            {
                if (Below > 0 && Above == 0)
                {
                    return RollRelief.Positive;
                }
                if (Above > 0 && Below == 0)
                {
                    return RollRelief.Negative;
                }
                return RollRelief.None;
            }
        }
    }
}
