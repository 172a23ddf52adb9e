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
        public string LabelX { get; set; }
        public string LabelY { get; set; }
        public string LabelZ { get; set; }
        public bool Lighting { get; set; }

        public OriginSymbol() { }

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
            LabelOrigin = labelOrigin; LabelX = labelX; LabelY = labelY; LabelZ = labelZ;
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
