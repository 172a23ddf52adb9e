// Stand-in for devDept Eyeshot's VectorView: a view of the model placed on a drawing sheet (plain: the projected curves are not computed).
using System;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Entities
{
    public class VectorView : BlockReference
    {
        public VectorView(double x, double y, viewType view, double scale, string name, double rotation = 0, double offset = 0) : base(new Translation(x, y, 0), name)
        {
            ViewType = view; Scale = scale;
        }

        public viewType ViewType { get; }
        public double Scale { get; }
    }
}
