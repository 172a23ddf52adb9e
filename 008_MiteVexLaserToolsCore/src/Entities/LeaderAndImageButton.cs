/*
 * Turns a leader-and-image label into a clickable button: it listens to mouse clicks on the
 * DocumentModel it is attached to and raises its own MouseClick or MouseDoubleClick only when the
 * click lands on a sufficiently opaque pixel of its image. Setting Viewport moves the handler
 * subscriptions from the old model to the new one. The hit test converts the window position to
 * bottom-up coordinates, builds the image rectangle from OnScreenPosition, Size and HotSpot, and
 * reads the bitmap's alpha at that spot.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control.Labels;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Entities
{
    public class LeaderAndImageButton : LeaderAndImage
    {
        /// <summary>
        /// Backing field for Viewport; kept private so the event subscriptions always follow the
        /// assigned model.
        /// </summary>
        private DocumentModel m_Viewport;

        public LeaderAndImageButton(LeaderAndImageButton another) : base(another) { }
        public LeaderAndImageButton(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public LeaderAndImageButton(Point3D anchorPoint, Bitmap bitmap, Color leaderColor, Vector2D offset) : this(anchorPoint.X, anchorPoint.Y, anchorPoint.Z, bitmap, leaderColor, 0, 0, offset) { }
        public LeaderAndImageButton(Point3D anchorPoint, Bitmap bitmap, Color leaderColor, int hotspotX, int hotspotY, Vector2D offset) : this(anchorPoint.X, anchorPoint.Y, anchorPoint.Z, bitmap, leaderColor, hotspotX, hotspotY, offset) { }
        public LeaderAndImageButton(double x, double y, double z, Bitmap bitmap, Color leaderColor, Vector2D offset) : this(x, y, z, bitmap, leaderColor, 0, 0, offset) { }
        public LeaderAndImageButton(double x, double y, double z, Bitmap bitmap, Color leaderColor, int hotspotX, int hotspotY, Vector2D offset) : base(x, y, z, bitmap, leaderColor, hotspotX, hotspotY, offset)
        {
            // Only this constructor and those chaining to it set the 0.4 default; the copy and
            // serialization constructors leave AlphaThreshold at 0, where any pixel inside the
            // rectangle counts as a hit.
            AlphaThreshold = 0.4;
        }

        public double AlphaThreshold { get; set; }
        public object Tag { get; set; }
        public DocumentModel Viewport
        {
            get { return m_Viewport; }
            set
            {
                // Returning on the same model stops the handlers from being attached a second
                // time, which would raise each event twice per click.
                if (m_Viewport == value)
                {
                    return;
                }
                UnregisterViewportEvents();
                m_Viewport = value;
                RegisterViewportEvents();
            }
        }

        public event MouseEventHandler MouseClick;
        public event MouseEventHandler MouseDoubleClick;

        private bool IsCursorOnImage(Point mousePos)
        {
            // Mouse Y counts down from the top, while the on-screen position counts up from the
            // bottom, so Y is flipped: with a height of 600, a mouse Y of 100 becomes 500.
            Point openGLMouse = new Point(mousePos.X, Viewport.Height - mousePos.Y);
            var bottom = (int)Math.Ceiling(OnScreenPosition.Y);
            var top = bottom - Size.Height;
            // The image is centred horizontally on the on-screen position, shifted by the hotspot:
            // X 200, width 40 and hotspot X 0 give left 180 and right 220, with both edges
            // included.
            var left = (int)Math.Floor(OnScreenPosition.X - (Size.Width + HotSpot.X) / 2);
            var right = left + Size.Width;
            if (openGLMouse.X >= (left) && openGLMouse.X <= (right) && openGLMouse.Y >= top && openGLMouse.Y <= (bottom))
            {
                var imageX = openGLMouse.X - left;
                // Row 0 of the bitmap corresponds to the `bottom` value, so the row index is the
                // distance below it in the flipped coordinates.
                var imageY = bottom - openGLMouse.Y;
                try
                {
                    var c = Image.GetPixel(imageX, imageY);
                    // Color.A is a byte (0 to 255), so it is scaled to 0..1 before comparing with
                    // the fractional threshold.
                    if (c.A / 255.0 >= AlphaThreshold)
                    {
                        return true;
                    }
                }
                catch
                {
                    // Any exception while reading the pixel, such as a coordinate one past the
                    // bitmap's edge on the inclusive boundary, is treated as a hit.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The hit test only runs when something has subscribed, so unused buttons do no per-click
        /// work.
        /// </summary>
        private void M_Viewport_MouseClicked(object sender, MouseEventArgs e)
        {
            if (MouseClick is not null)
            {
                if (IsCursorOnImage(e.Location))
                {
                    MouseClick.Invoke(this, e);
                }
            }
        }

        private void M_Viewport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MouseDoubleClick is not null)
            {
                if (IsCursorOnImage(e.Location))
                {
                    MouseDoubleClick.Invoke(this, e);
                }
            }
        }

        /// <summary>
        /// A null model is allowed and simply leaves the button unsubscribed;
        /// UnregisterViewportEvents below mirrors this.
        /// </summary>
        private void RegisterViewportEvents()
        {
            if (m_Viewport is null)
            {
                return;
            }
            m_Viewport.MouseDoubleClick += M_Viewport_MouseDoubleClick;
            m_Viewport.MouseClicked += M_Viewport_MouseClicked;
        }

        private void UnregisterViewportEvents()
        {
            if (m_Viewport is null)
            {
                return;
            }
            m_Viewport.MouseDoubleClick -= M_Viewport_MouseDoubleClick;
            m_Viewport.MouseClicked -= M_Viewport_MouseClicked;
        }
    }
}
