namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// A tool station in the work plane: where the tool profile's origin lies and the angle its profile
    /// frame is turned by (a profile point p lies at Position + p.Rotate(Theta)).
    /// </summary>
    public struct Pose2
    {
        public Vec2 Position;
        public double Theta;

        public Pose2(Vec2 position, double theta)
        {
            Position = position;
            Theta = theta;
        }

        /// <summary>A profile point placed in the work plane by this pose.</summary>
        public Vec2 Apply(Vec2 local)
        {
            return Position + local.Rotate(Theta);
        }
    }
}
