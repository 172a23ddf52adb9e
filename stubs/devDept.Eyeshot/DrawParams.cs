// Stand-in for devDept Eyeshot's DrawParams: what an entity is drawn with (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class DrawParams
    {
        public RenderContextBase RenderContext { get; set; }
        public Transformation Transformation { get; set; }
        public devDept.Eyeshot.Control.Viewport Viewport { get; set; }
        public ShaderParameters ShaderParams { get; set; } = new ShaderParameters();
        public bool Selected { get; set; }
        /// <summary>True while planar reflections are drawn.</summary>
        public bool PlanarReflections { get; set; }
    }
}
