namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// The visibility states an item of the project tree takes (its Visibility value).
    /// </summary>
    public static class Visibility
    {
        public const int Hidden = 0;
        public const int Transparent = 1;
        public const int Visible = 2;
    }
}
