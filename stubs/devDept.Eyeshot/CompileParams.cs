// Stand-in for devDept Eyeshot's CompileParams: what an entity compiles its drawing buffers with (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class CompileParams
    {
        public CompileParams() { }
        /// <summary>Parameters for compiling in the environment; a viewport control gives its render context.</summary>
        public CompileParams(object environment) { Environment = environment; RenderContext = (environment as Control.Workspace)?.RenderContext; }

        public object Environment { get; }
        public RenderContextBase RenderContext { get; set; }
        /// <summary>The colour scale a result plot is drawn with.</summary>
        public Control.Legend Legend { get; set; }
    }
}
