// Stand-in for devDept Eyeshot's Drawing: the viewport control that shows drawing sheets (plain: it draws nothing).
using System;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    public class Drawing : Workspace
    {
        public List<Sheet> Sheets { get; } = new List<Sheet>();

        /// <summary>Rebuilds the views of the sheets from the model (plain: views are not projected).</summary>
        public void Rebuild(Design design, bool updateViews, bool dirtyOnly) { }
    }
}
