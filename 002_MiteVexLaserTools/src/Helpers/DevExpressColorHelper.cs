namespace MiteVex.LaserTools
{
    using System.Drawing;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils.Frames;

    /// <summary>
    /// The colours of the active skin that controls drawn by the program itself (the NC editor)
    /// take over: background, text, selected text and borders, dark or light as the skin is.
    /// </summary>
    public static class DevExpressColorHelper
    {
        private static bool IsDark => FrameHelper.IsDarkSkin(UserLookAndFeel.Default.SkinName);

        public static Color GetBackgroundColor()
        {
            return IsDark ? Color.FromArgb(37, 37, 38) : SystemColors.Window;
        }

        public static Color GetForegroundColor()
        {
            return IsDark ? Color.Gainsboro : SystemColors.WindowText;
        }

        public static Color GetSelectionTextColor()
        {
            return IsDark ? Color.White : SystemColors.HighlightText;
        }

        public static Color GetBorderColor()
        {
            return IsDark ? Color.DimGray : SystemColors.ControlDark;
        }
    }
}
