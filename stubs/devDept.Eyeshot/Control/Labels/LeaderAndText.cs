// Stand-in for devDept Eyeshot's LeaderAndText: a label made of a leader line from an anchor point and a text placed at an offset from it (plain: not drawn).
using System;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control.Labels
{
    [Serializable]
    public class LeaderAndText : Label
    {
        public LeaderAndText(Point3D position, string text, Font font, Color color, Vector2D offset)
        {
            Position = position;
            Text = text;
            Font = font;
            Color = color;
            Offset = offset;
        }

        public string Text { get; set; }
        public Font Font { get; set; }

        /// <summary>Screen offset of the text from the anchor point.</summary>
        public Vector2D Offset { get; set; }
    }
}
