// Stand-in for devDept Eyeshot's FrustumParams: the view frustum an entity is tested against before drawing (plain: everything is in view).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class FrustumParams
    {
        public FrustumParams() { }

        /// <summary>A frustum bounded by the planes (their normals pointing inside), over the blocks of the workspace.</summary>
        public FrustumParams(PlaneEquation[] planes, devDept.Eyeshot.Control.Workspace workspace)
        {
            Planes = planes;
            Blocks = workspace?.Blocks;
        }

        public Transformation Transformation { get; set; }
        public PlaneEquation[] Planes { get; set; }
        public BlockKeyedCollection Blocks { get; set; }
    }
}
