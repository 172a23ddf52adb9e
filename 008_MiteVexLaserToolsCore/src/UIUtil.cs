using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Helper functions for UI tasks
    /// </summary>
    public static class UIUtil
    {
        #region Viewport methods

        /// <summary>
        /// Adds an origin symbol to a viewports list of available symbols.
        /// </summary>
        public static int AddOriginSymbol(Viewport viewport, OriginSymbol os)
        {
            OriginSymbol[] OriginSymbols = viewport.OriginSymbols;
            int index = OriginSymbols.Length;

            // OriginSymbols is replaced by a new array that is one longer; the returned index is
            // the position of the new symbol.
            OriginSymbol[] myOriginSymbols = new OriginSymbol[OriginSymbols.Length + 1];
            Array.Copy(OriginSymbols, myOriginSymbols, OriginSymbols.Length);
            myOriginSymbols[index] = os;

            viewport.OriginSymbols = myOriginSymbols;

            return index;
        }

        /// <summary>
        /// Creates a new origin symbol with a specific set of properties and adds it to a viewport
        /// </summary>
        public static int CreateAndAddOriginSymbol(Viewport viewport, int ballSize, bool showX, bool showY, bool showZ, Color? xAxisColor = default, Color? yAxisColor = default, Color? zAxisColor = default)
        {
            OriginSymbol newSymbol = CreateOriginSymbol(ballSize, showX, showY, showZ, xAxisColor, yAxisColor, zAxisColor);
            return AddOriginSymbol(viewport, newSymbol);
        }

        /// <summary>
        /// Create a new originsymbol
        /// </summary>
        public static OriginSymbol CreateOriginSymbol(int ballSize, bool showX, bool showY, bool showZ, Color? xAxisColor = default, Color? yAxisColor = default, Color? zAxisColor = default)
        {
            // Axis colours left null default to red, green and blue for X, Y and Z.
            OriginSymbol os = new OriginSymbol(ballSize, originSymbolStyleType.CylinderBalls, Color.Black, Color.Black, Color.Black, Color.Black, xAxisColor.HasValue ? xAxisColor.Value : Color.Red, yAxisColor.HasValue ? yAxisColor.Value : Color.Green, zAxisColor.HasValue ? zAxisColor.Value : Color.Blue, string.Empty, string.Empty, string.Empty, string.Empty, true, new Transformation(1), false);
            // Entity 1 to 3 are taken as the X, Y and Z axes; entity 0 is left as it is.
            os.Entities[1].Visible = showX;
            os.Entities[2].Visible = showY;
            os.Entities[3].Visible = showZ;

            return os;
        }

        /// <summary>
        /// Removes an originSymbol from a viewports list of origin symbol
        /// </summary>
        public static void RemoveOriginSymbol(Viewport viewport, OriginSymbol os)
        {
            int index = Array.IndexOf(viewport.OriginSymbols, os);
            if (index == -1)
                return;

            RemoveOriginSymbol(viewport, index);
        }

        /// <summary>
        /// Removes an originSymbol at the given index from the viewports list off originalSymbols
        /// </summary>
        public static void RemoveOriginSymbol(Viewport viewport, int idx)
        {
            OriginSymbol[] OriginSymbols = viewport.OriginSymbols;
            // The array shrinks by one. idx must lie in range, or the copy throws; with an empty
            // array the new length is -1 and this throws.
            OriginSymbol[] myOriginSymbols = new OriginSymbol[OriginSymbols.Length - 1];

            if (idx > 0)
                Array.Copy(OriginSymbols, myOriginSymbols, idx);

            // Elements after idx move down one place; removing the last index skips this copy.
            if (idx < myOriginSymbols.Length)
                Array.Copy(OriginSymbols, idx + 1, myOriginSymbols, idx, myOriginSymbols.Length - idx);

            viewport.OriginSymbols = myOriginSymbols;
        } 

        #endregion

        /// <summary>
        /// starts a background-worker
        /// </summary>
        public static Exception ExecuteInBackground(Thread t, int tickIntervall, string text, BackgroundWorker worker, Action<int, int, string, BackgroundWorker, bool> tickAction)
        {
            // The loop polls every tickIntervall milliseconds until the thread stops or
            // cancellation is requested. tickAction and text are not used, and null is always
            // returned.
            t.Start();

            while (true)
            {
                if (worker.CancellationPending)
                {
                    // Cancellation ends the thread with Thread.Abort.
                    t.Abort();
                    break;
                }
                else if (t.ThreadState == ThreadState.Stopped)
                {
                    break;
                }

                Thread.Sleep(tickIntervall);
            }

            return null;
        }

        #region Miscellaneous functions
 
        /// <summary>
        /// Converts text to an image using GDI+
        /// </summary>
        /// <param name="text">The text content</param>
        /// <param name="fontFamily">The font family name</param>
        /// <param name="style">The font style</param>
        /// <param name="fontSize">The font size</param>
        /// <param name="foreColor">The font color</param>
        /// <param name="backColor">The background color</param>
        /// <param name="resolutionFactor">A resolution factor (between 1 and 3) </param>
        public static Bitmap TextToImage(string text, string fontFamily, FontStyle style, float fontSize, Color foreColor, Color backColor, int resolutionFactor)
        {
            try
            {
                // The font size is multiplied by resolutionFactor, so a factor of 2 renders a 12
                // pt font at 24 pt.
                Font font = new Font(fontFamily, fontSize * resolutionFactor, style);

                TextRenderer.MeasureText(text, font);

                // A 1x1 bitmap is used only to get a Graphics for measuring; the real bitmap is
                // then sized to the measured text, rounded up.
                Bitmap bitmap = new Bitmap(1, 1);
                SizeF textSize = Graphics.FromImage(bitmap).MeasureString(text, font);
                bitmap.Dispose();
                bitmap = new Bitmap((int)Math.Ceiling(textSize.Width), (int)Math.Ceiling(textSize.Height));

                Graphics drawing = Graphics.FromImage(bitmap);
                drawing.SmoothingMode = SmoothingMode.HighQuality;
                SolidBrush brushBackColor = new SolidBrush(backColor);
                drawing.FillRectangle(brushBackColor, 0, 0, bitmap.Width, bitmap.Height);

                SolidBrush brushForeColor = new SolidBrush(foreColor);
                drawing.DrawString(text, font, brushForeColor, 0, 0);

                return bitmap;
            }
            catch
            {
                // Any failure, such as an unknown font, gives null instead of an exception.
                return null;
            }
        }

        /// <summary>
        /// Copy event-handler form component to another 
        /// </summary>
        public static void CopyEventHandler(Component source, Component target)
        {
            // This copies the reference to the source's private event list, so both components
            // then share the same handlers, and later changes show up on both.
            FieldInfo valueFieldInfo = typeof(Component).GetField("events", BindingFlags.NonPublic | BindingFlags.Instance);
            object value = valueFieldInfo.GetValue(source);
            valueFieldInfo.SetValue(target, value);
        }

        #endregion
    }
}
