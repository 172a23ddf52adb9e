/*
 * Holds process-wide constants plus the mutable DPI state. AppName also names the per-user folder
 * under the roaming ApplicationData directory.
 */
using System;

namespace MiteVex.LaserTools.Settings
{
    public static class Constants
    {
        public static readonly string AppName = "LaserTools 2026";
        public static readonly string LaserToolsAppDataPath = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), AppName);

        /// <summary>
        /// HighDpi and Dpi are writable statics rather than readonly, so they are meant to be set
        /// at runtime.
        /// </summary>
        public static bool HighDpi = false;

        public static float Dpi = 96f;  // defaults to 96

        /// <summary>
        /// This is the scale relative to 96 DPI, recomputed on each read; e.g. a Dpi of 144 gives
        /// 1.5.
        /// </summary>
        public static float DpiScale => Dpi / 96f;

        public static readonly double DefaultTolerance = 0.00001;
        public static readonly double DefaultMeshTesselationTolerance = 0.1;
        
        public static readonly int HighDpiRibbonHeight = 236;
        
        public static readonly int TooltipMinWidth = 350;
        public static readonly int TooltipMinWidthHighDpi = 350;
        
        public static readonly int TooltipMaxWidth = 600;
    }
}
