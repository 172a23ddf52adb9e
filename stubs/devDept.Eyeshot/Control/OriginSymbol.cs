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
        /// <summary>How the symbol is drawn; setting it makes the built-in meshes anew (the ball and the three axes, nothing else).</summary>
        public originSymbolStyleType StyleMode
        {
            get => m_StyleMode;
            set { m_StyleMode = value; BuildEntities(null); }
        }
        private originSymbolStyleType m_StyleMode;
        /// <summary>The symbol's meshes: the origin ball, then the X, Y and Z axis arrows (indices 0..3), then those callers add.</summary>
        public List<Entity> Entities { get; } = new List<Entity>();
        public int Size { get; set; } = 10;
        public string LabelOrigin { get; set; }
        public string LabelAxisX { get; set; }
        public string LabelAxisY { get; set; }
        public string LabelAxisZ { get; set; }
        public bool Lighting { get; set; }

        public OriginSymbol() { BuildEntities(null); }

        /// <summary>A symbol with the viewport's default look: the three axes with their labels.</summary>
        public static OriginSymbol GetDefaultOriginSymbol() => new OriginSymbol { LabelAxisX = "X", LabelAxisY = "Y", LabelAxisZ = "Z" };

        /// <summary>A symbol with another's style, labels, visibility and transformation, and copies of its meshes.</summary>
        public OriginSymbol(OriginSymbol another)
        {
            Size = another.Size;
            m_StyleMode = another.StyleMode;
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
            m_StyleMode = styleMode;
            LabelOrigin = labelOrigin; LabelAxisX = labelX; LabelAxisY = labelY; LabelAxisZ = labelZ;
            Visible = visible;
            Transformation = transformation;
            Lighting = lighting;
            m_Colors = new[] { originColor, axisXColor, axisYColor, axisZColor };
            BuildEntities(transformation);
        }

        private Color[] m_Colors = { Color.Black, Color.Red, Color.Green, Color.Blue };

        /// <summary>Makes the built-in meshes anew: the ball of the size in the origin colour and one arrow per axis in its colour, ten sizes long, moved by the transformation when given.</summary>
        private void BuildEntities(Transformation transformation)
        {
            Entities.Clear();
            var ball = Mesh.CreateSphere(Size, 16, 8);
            ball.Color = m_Colors[0];
            Entities.Add(ball);
            var axes = new[] { new Vector3D(1, 0, 0), new Vector3D(0, 1, 0), new Vector3D(0, 0, 1) };
            for (int i = 0; i < 3; i++)
            {
                var arrow = Mesh.CreateArrow(new Point3D(), axes[i], Size * 0.25, Size * 8, Size * 0.6, Size * 2, 16, Mesh.natureType.Plain, Mesh.edgeStyleType.None);
                arrow.Color = m_Colors[i + 1];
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
