namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Where the wheel stands in the reference frame: its centre (Origin) and an orthonormal frame of
    /// lateral, normal and axis directions. Tool-frame coordinates are (along lateral, along normal, along
    /// the axis), so the third coordinate is the axial position and the first two span the radial plane.
    /// </summary>
    public sealed class ToolPlacement3D
    {
        public ToolPlacement3D(Vec3 origin, Vec3 normal, Vec3 lateral, Vec3 axis)
        {
            Origin = origin;
            Normal = normal;
            Lateral = lateral;
            Axis = axis;
        }

        public Vec3 Origin { get; }

        public Vec3 Normal { get; }

        public Vec3 Lateral { get; }

        public Vec3 Axis { get; }

        public Vec3 ToToolFrame(Vec3 point)
        {
            return ToToolDirection(point - Origin);
        }

        public Vec3 ToToolDirection(Vec3 direction)
        {
            return new Vec3(direction.Dot(Lateral), direction.Dot(Normal), direction.Dot(Axis));
        }

        public Vec3 ToReference(Vec3 pointInToolFrame)
        {
            return Origin + Lateral * pointInToolFrame.X + Normal * pointInToolFrame.Y + Axis * pointInToolFrame.Z;
        }
    }
}
