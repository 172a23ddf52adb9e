namespace MiteVex.LaserTools.Helpers
{
    using System;
    using System.Drawing;

    /// <summary>
    /// The DPI class.
    /// </summary>
    public static class DPI
    {
        #region Methods

        /// <summary>
        /// Get DPI From Graphics
        /// </summary>
        /// <returns>
        /// The <see cref="float[]"/>.
        /// </returns>
        public static float[] GetDpi()
        {
            // A Graphics created for a null window handle gives the desktop's DPI, not that of any
            // one form; it is disposed right after reading.
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
            {
                var dpiX = g.DpiX;
                var dpiY = g.DpiY;
                // Horizontal first, then vertical; at 150% scaling both are usually 144.
                return new[] { dpiX, dpiY };
            }
        }

        #endregion
    }
}
