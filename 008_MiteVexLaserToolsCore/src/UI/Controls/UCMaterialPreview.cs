/*
 * Paints a flat 2D silhouette of the chosen preview shape and outlines it in the fore colour. The
 * fill is a radial gradient from an upper-left highlight to a darkened rim. Colours come from
 * PreviewMaterial's diffuse and specular values, or from PreviewColor and white when no material
 * is set. Setting PreviewMeshType or calling UpdatePreview only invalidates the control; all
 * drawing happens in OnPaint.
 */
using devDept.Eyeshot;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// Preview of a material in the material editor: the chosen preview object drawn as a shaded
    /// outline in the material's diffuse colour (the preview colour while no material is set).
    /// </summary>
    public class UCMaterialPreview : XtraUserControl
    {
        /// <summary>
        /// Objects the preview can show, in the order of the editor's combo box items.
        /// </summary>
        public enum PreviewMeshTypes
        {
            Box,
            Sphere,
            Cylinder,
            Cone,
            Torus,
        }

        private PreviewMeshTypes m_PreviewMeshType;

        public UCMaterialPreview()
        {
            // Double buffering avoids flicker. ResizeRedraw repaints on every resize because the
            // shape is scaled to the client size.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Material PreviewMaterial { get; set; }

        public Color PreviewColor { get; set; } = Color.Gray;

        public PreviewMeshTypes PreviewMeshType
        {
            get { return m_PreviewMeshType; }
            set
            {
                m_PreviewMeshType = value;
                UpdatePreview();
            }
        }

        /// <summary>
        /// Redraws the preview with the material's current values.
        /// </summary>
        public void UpdatePreview()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);

            Color color = PreviewMaterial != null ? PreviewMaterial.Diffuse : PreviewColor;
            Color light = PreviewMaterial != null ? PreviewMaterial.Specular : Color.White;
            // The shape fills three quarters of the shorter side, is centred and is at least 1
            // pixel. Example: a 200 x 120 client gives size 90 and a square at (55, 15).
            int size = System.Math.Max(1, System.Math.Min(ClientSize.Width, ClientSize.Height) * 3 / 4);
            var r = new Rectangle((ClientSize.Width - size) / 2, (ClientSize.Height - size) / 2, size, size);

            using (var path = new GraphicsPath())
            {
                switch (m_PreviewMeshType)
                {
                    case PreviewMeshTypes.Box:
                        // A six-point outline with corners offset by a quarter of the size
                        // suggests a box seen at an angle.
                        path.AddPolygon(new[]
                        {
                            new Point(r.Left, r.Top + size / 4), new Point(r.Left + size * 3 / 4, r.Top + size / 4),
                            new Point(r.Right, r.Top), new Point(r.Right, r.Bottom - size / 4),
                            new Point(r.Left + size * 3 / 4, r.Bottom), new Point(r.Left, r.Bottom),
                        });
                        break;
                    case PreviewMeshTypes.Sphere:
                        path.AddEllipse(r);
                        break;
                    case PreviewMeshTypes.Cylinder:
                        // Arcs sweep clockwise from the start angle, so 180 to 360 traces the top
                        // half of the cap ellipse and 0 to 180 the bottom half. CloseFigure adds
                        // the left side.
                        path.AddArc(r.Left, r.Top, size, size / 4, 180, 180);
                        path.AddLine(r.Right, r.Top + size / 8, r.Right, r.Bottom - size / 8);
                        path.AddArc(r.Left, r.Bottom - size / 4, size, size / 4, 0, 180);
                        path.CloseFigure();
                        break;
                    case PreviewMeshTypes.Cone:
                        path.AddLine(r.Left + size / 2, r.Top, r.Right, r.Bottom - size / 8);
                        path.AddArc(r.Left, r.Bottom - size / 4, size, size / 4, 0, 180);
                        path.CloseFigure();
                        break;
                    case PreviewMeshTypes.Torus:
                        // With the path's default alternate fill mode, the inner ellipse is left
                        // unfilled and forms the torus hole.
                        path.AddEllipse(r.Left, r.Top + size / 4, size, size / 2);
                        path.AddEllipse(r.Left + size / 3, r.Top + size * 5 / 12, size / 3, size / 6);
                        break;
                }

                using (var brush = new PathGradientBrush(path))
                {
                    // The highlight sits a third of the way in from the square's top left. Its
                    // colour is the mean of the diffuse and light colours. The rim is the diffuse
                    // colour at half brightness, with its alpha kept.
                    brush.CenterPoint = new PointF(r.Left + size / 3f, r.Top + size / 3f);
                    brush.CenterColor = Blend(color, light);
                    brush.SurroundColors = new[] { Color.FromArgb(color.A, color.R / 2, color.G / 2, color.B / 2) };
                    g.FillPath(brush, path);
                }
                using (var pen = new Pen(ForeColor))
                    g.DrawPath(pen, path);
            }
        }

        private static Color Blend(Color a, Color b)
        {
            // Takes the integer mean of each channel; alpha comes from a alone.
            return Color.FromArgb(a.A, (a.R + b.R) / 2, (a.G + b.G) / 2, (a.B + b.B) / 2);
        }
    }
}
