// Stand-in for devDept Eyeshot's DrawSilhouettesParams: what silhouettes are drawn with (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class DrawSilhouettesParams : DrawParams
    {
        /// <summary>Model-view-projection matrix the silhouettes are drawn with (column by column).</summary>
        public double[] ModelViewProj { get; set; }
    }
}
