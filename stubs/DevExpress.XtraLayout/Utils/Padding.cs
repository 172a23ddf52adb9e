// Stand-in for DevExpress's layout Padding: space inside a layout item or group, per side.
namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        // The space above and below together, and left and right together.
        public int Height
        {
            get { return Top + Bottom; }
        }

        public int Width
        {
            get { return Left + Right; }
        }
    }
}
