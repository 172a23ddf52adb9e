// Stand-in for devDept Eyeshot's LeaderAndImage: a label made of a leader line from an anchor point and an image (plain: not drawn;
// its anchor, image, hot spot, offset and screen position are kept).
using System;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Geometry;

namespace devDept.Eyeshot.Control.Labels
{
    [Serializable]
    public class LeaderAndImage : Label
    {
        public LeaderAndImage() { }

        public LeaderAndImage(double x, double y, double z, Bitmap bitmap, Color leaderColor, int hotspotX, int hotspotY, Vector2D offset)
        {
            Position = new Point3D(x, y, z);
            Image = bitmap;
            Color = leaderColor;
            HotSpot = new Point(hotspotX, hotspotY);
            Offset = offset;
        }

        public LeaderAndImage(LeaderAndImage another)
        {
            Position = new Point3D(another.Position);
            Image = another.Image;
            Color = another.Color;
            HotSpot = another.HotSpot;
            Offset = another.Offset;
            Visible = another.Visible;
        }

        protected LeaderAndImage(SerializationInfo info, StreamingContext context) { }

        public Bitmap Image { get; set; }
        /// <summary>Pixel of the image the leader ends at.</summary>
        public Point HotSpot { get; set; }
        /// <summary>Shift of the image from the anchor, in pixels.</summary>
        public Vector2D Offset { get; set; }
        /// <summary>The image size in pixels.</summary>
        public Size Size => Image?.Size ?? Size.Empty;
        /// <summary>Screen position (x from the left, y from the bottom) of the image, from the last placement.</summary>
        public Point3D OnScreenPosition => ScreenPosition ?? new Point3D();
    }
}
