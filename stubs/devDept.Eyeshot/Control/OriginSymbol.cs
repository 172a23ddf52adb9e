// Stand-in for devDept Eyeshot's OriginSymbol: the axes symbol drawn at the origin (plain).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class OriginSymbol
    {
        public Transformation Transformation { get; set; } = new Identity();
        public bool Visible { get; set; } = true;
        public virtual void Draw(RenderParams data) { DrawInternal(null); }
        protected virtual void DrawInternal(DrawSceneParams data) { }
        protected virtual bool OnMouseUp(MouseEventArgs e, Viewport viewport) => false;
        public virtual void Dispose() { }

        // ---- Construction with style, colours and labels; the symbol's meshes.
        public originSymbolStyleType StyleMode { get; set; }
        /// <summary>The symbol's meshes: the origin ball, then the X, Y and Z axis arrows.</summary>
        public List<Entity> Entities { get; } = new List<Entity>();
        public int Size { get; set; }
        public string LabelOrigin { get; set; }
        public string LabelAxisX { get; set; }
        public string LabelAxisY { get; set; }
        public string LabelAxisZ { get; set; }
        public bool Lighting { get; set; }

        public OriginSymbol() { }

        /// <summary>A symbol with the viewport's default look: the three axes with their labels.</summary>
        public static OriginSymbol GetDefaultOriginSymbol() => new OriginSymbol { LabelAxisX = "X", LabelAxisY = "Y", LabelAxisZ = "Z" };

        /// <summary>A symbol with another's style, labels, visibility and transformation, and copies of its meshes.</summary>
        public OriginSymbol(OriginSymbol another)
        {
            Size = another.Size;
            StyleMode = another.StyleMode;
            LabelOrigin = another.LabelOrigin; LabelAxisX = another.LabelAxisX; LabelAxisY = another.LabelAxisY; LabelAxisZ = another.LabelAxisZ;
            Visible = another.Visible;
            Transformation = (Transformation)another.Transformation?.Clone();
            Lighting = another.Lighting;
            EdgeColor = another.EdgeColor;
            LabelScale = another.LabelScale;
            foreach (var e in another.Entities) Entities.Add((Entity)e.Clone());
        }

        // ---- Interaction state and drawing helpers, as derived symbols use them.
        /// <summary>The symbol mesh under the mouse or being dragged; null for none.</summary>
        public Entity PickedEntity { get; set; }
        public bool Dragging { get; set; }
        /// <summary>The viewport the symbol is drawn in.</summary>
        public Viewport ParentViewport { get; set; }
        public Color EdgeColor { get; set; } = Color.Black;
        /// <summary>Scale the labels are drawn at.</summary>
        public double LabelScale { get; set; } = 1;
        /// <summary>Zoom-dependent scale of the symbol; 0 for none (the symbol is drawn by Transformation alone).</summary>
        protected double currentScale;
        /// <summary>Projection matrix of the last draw (column by column); null before the first.</summary>
        protected double[] projMatrix;
        /// <summary>The label at the symbol origin.</summary>
        protected Labels.Label osLabelOrigin = new OriginLabel();

        /// <summary>Transformation followed by the zoom-dependent scale, when there is one.</summary>
        public Transformation GetFullTransformation()
        {
            var t = Transformation ?? new Identity();
            return currentScale != 0 ? t * new Scaling(currentScale) : t;
        }

        /// <summary>The scale the symbol is drawn at, in both screen directions.</summary>
        public SizeF GetScalingLevel()
        {
            float s = currentScale != 0 ? (float)currentScale : 1f;
            return new SizeF(s, s);
        }

        /// <summary>Draws the visible meshes (plain renderer: nothing to draw).</summary>
        protected void DrawPlain(RenderParams data) { }

        /// <summary>Draws edges and silhouettes of the visible meshes (plain renderer: nothing to draw).</summary>
        protected void DrawEdgesAndSilho(RenderParams data) { }

        private sealed class OriginLabel : Labels.Label { }

        /// <summary>A visible symbol of the size with the origin label, X/Y/Z axes in red, green and blue, placed by the transformation.</summary>
        public OriginSymbol(int size, string labelOrigin, Transformation transformation, bool lighting)
            : this(size, originSymbolStyleType.Ball, Color.Black, Color.Black, Color.Black, Color.Black, Color.Red, Color.Green, Color.Blue,
                  labelOrigin, "X", "Y", "Z", true, transformation, lighting)
        {
        }

        /// <summary>
        /// A symbol of the size: a ball at the origin in the origin colour and one arrow per axis in the axis colour,
        /// each arrow ten sizes long (meshes placed by the transformation).
        /// </summary>
        public OriginSymbol(int size, originSymbolStyleType styleMode, Color labelColor, Color textColor, Color borderColor, Color originColor,
            Color axisXColor, Color axisYColor, Color axisZColor, string labelOrigin, string labelX, string labelY, string labelZ,
            bool visible, Transformation transformation, bool lighting)
        {
            Size = size;
            StyleMode = styleMode;
            LabelOrigin = labelOrigin; LabelAxisX = labelX; LabelAxisY = labelY; LabelAxisZ = labelZ;
            Visible = visible;
            Transformation = transformation;
            Lighting = lighting;
            var ball = Mesh.CreateSphere(size, 16, 8);
            ball.Color = originColor;
            Entities.Add(ball);
            foreach (var (axis, color) in new[] { (new Vector3D(1, 0, 0), axisXColor), (new Vector3D(0, 1, 0), axisYColor), (new Vector3D(0, 0, 1), axisZColor) })
            {
                var arrow = Mesh.CreateArrow(new Point3D(), axis, size * 0.25, size * 8, size * 0.6, size * 2, 16, Mesh.natureType.Plain, Mesh.edgeStyleType.None);
                arrow.Color = color;
                Entities.Add(arrow);
            }
            foreach (var e in Entities)
            {
                e.ColorMethod = colorMethodType.byEntity;
                if (transformation != null) e.TransformBy(transformation);
            }
        }
    }
}
