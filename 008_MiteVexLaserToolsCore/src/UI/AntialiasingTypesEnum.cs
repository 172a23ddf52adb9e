namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// The values of the display settings' AntialiasingSettings (an int there): off, or the
    /// sample levels one, two and three.
    /// </summary>
    public static class AntialiasingTypesEnum
    {
        public const int Off = 0;
        public const int One = 1;
        public const int Two = 2;
        public const int Three = 3;
    }
}
