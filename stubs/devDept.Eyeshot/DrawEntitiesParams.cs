// Stand-in for devDept Eyeshot's DrawEntitiesParams: what a list of entities is drawn with (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class DrawEntitiesParams : DrawParams
    {
        /// <summary>What each entity of the list is drawn with.</summary>
        public DrawParams DrawParams { get; set; }
        /// <summary>The viewport control drawing the list.</summary>
        public devDept.Eyeshot.Control.Workspace Workspace { get; set; }
    }
}
