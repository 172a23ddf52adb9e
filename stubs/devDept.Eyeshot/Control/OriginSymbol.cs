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
    }
}
