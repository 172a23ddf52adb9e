// Stand-in for DevExpress's DPI scale helper: converts sizes given at 96 DPI to the control's DPI and back.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ScaleHelper
    {
        public ScaleHelper(float factor)
        {
            Factor = factor;
        }

        // The control's DPI divided by 96.
        public float Factor { get; }

        public Size ScaleSize(Size size)
        {
            return new Size((int)Math.Round(size.Width * Factor), (int)Math.Round(size.Height * Factor));
        }

        public int ScaleVertical(int value)
        {
            return (int)Math.Round(value * Factor);
        }

        public int DeScaleVertical(int value)
        {
            return (int)Math.Round(value / Factor);
        }
    }
}
