// Stand-in for devDept Eyeshot's Label: a label drawn over the viewport (plain).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control.Labels
{
    public abstract class Label : ISelectableItem
    {
        public bool Selected { get; set; }
        public bool Selectable { get; set; } = true;
        public bool GetSelection(System.Collections.Generic.Stack<devDept.Eyeshot.Entities.BlockReference> parents) => Selected;
        public virtual bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
        public virtual string Text { get; set; } = string.Empty;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.BottomLeft;
        public regenType RegenMode { get; set; } = regenType.RegenAndCompile;
        /// <summary>Screen position found by the last UpdatePos.</summary>
        public Point3D ScreenPosition { get; protected set; }
        /// <summary>World position the label stands at.</summary>
        public Point3D Position { get; set; } = new Point3D();
        /// <summary>Scale the label was last regenerated at.</summary>
        public double Scale { get; protected set; } = 1;

        /// <summary>Where the label is on screen, in pixels from its position's place (x right, y down); empty for a label that is not hit.</summary>
        internal virtual RectangleF Area => RectangleF.Empty;

        /// <summary>Rebuilds the label at the scale (plain: nothing is compiled); marks it regenerated.</summary>
        public virtual void Regen(RenderContextBase renderContext, double scale)
        {
            Scale = scale;
            RegenMode = regenType.None;
        }

        /// <summary>Places the label on screen: its position taken through the column-major world-to-screen matrix into the view frame (x, y, width, height).</summary>
        public virtual void UpdatePos(RenderContextBase renderContext, double[] worldToScreen, int[] viewFrame)
        {
            var p = Position;
            double x = worldToScreen[0] * p.X + worldToScreen[4] * p.Y + worldToScreen[8] * p.Z + worldToScreen[12];
            double y = worldToScreen[1] * p.X + worldToScreen[5] * p.Y + worldToScreen[9] * p.Z + worldToScreen[13];
            double z = worldToScreen[2] * p.X + worldToScreen[6] * p.Y + worldToScreen[10] * p.Z + worldToScreen[14];
            double w = worldToScreen[3] * p.X + worldToScreen[7] * p.Y + worldToScreen[11] * p.Z + worldToScreen[15];
            if (w != 0) { x /= w; y /= w; z /= w; }
            ScreenPosition = new Point3D(viewFrame[0] + (x + 1) * viewFrame[2] / 2, viewFrame[1] + (y + 1) * viewFrame[3] / 2, (z + 1) / 2);
        }
    }
}
