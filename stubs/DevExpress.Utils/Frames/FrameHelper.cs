// Stand-in for DevExpress's FrameHelper: tells whether a skin (by name) is a dark one; here a skin is dark when its name says so.
using System;

namespace DevExpress.Utils.Frames
{
    public static class FrameHelper
    {
        public static bool IsDarkSkin(string skinName)
        {
            return !String.IsNullOrEmpty(skinName)
                && (skinName.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) >= 0 || skinName.IndexOf("Black", StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
