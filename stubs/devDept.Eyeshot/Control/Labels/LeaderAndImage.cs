// Stand-in for devDept Eyeshot's LeaderAndImage: a label made of a leader line from an anchor point and an image placed at an offset from it (plain: not drawn);
// its image, size, hot spot and on-screen place are kept for hit tests.
using System;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Geometry;

namespace devDept.Eyeshot.Control.Labels
{
    [Serializable]
    public class LeaderAndImage : Label
    {
        public LeaderAndImage(double x, double y, double z, Bitmap image, Color leaderColor, int hotSpotX, int hotSpotY, Vector2D offset)
        {
            Position = new Point3D(x, y, z);
            Image = image;
            Color = leaderColor;
            HotSpot = new Point(hotSpotX, hotSpotY);
            Offset = offset;
        }

        public LeaderAndImage(LeaderAndImage another)
            : this(another.Position.X, another.Position.Y, another.Position.Z, another.Image, another.Color, another.HotSpot.X, another.HotSpot.Y, another.Offset)
        {
        }

        protected LeaderAndImage(SerializationInfo info, StreamingContext context)
        {
        }

        public Bitmap Image { get; set; }

        /// <summary>Size of the image on screen.</summary>
        public Size Size => Image?.Size ?? Size.Empty;

        /// <summary>Point of the image (in pixels) that sits at the leader's end.</summary>
        public Point HotSpot { get; set; }

        /// <summary>Screen offset of the image from the anchor point.</summary>
        public Vector2D Offset { get; set; }

        /// <summary>Where the image's bottom centre is on screen (screen Y up): the anchor's screen position plus the offset.</summary>
        protected Point2D OnScreenPosition
        {
            get
            {
                var p = ScreenPosition ?? new Point3D();
                return new Point2D(p.X + (Offset?.X ?? 0), p.Y + (Offset?.Y ?? 0));
            }
        }
    }
}
