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
        public Transformation Transformation { get; set; }

        public FrustumParams() { }

        /// <summary>The frustum bounded by the planes (each with its normal pointing in: a point is inside where no plane's value is negative), over the blocks of the viewport.</summary>
        public FrustumParams(PlaneEquation[] frustum, Control.Workspace viewport)
        {
            Frustum = frustum;
            Blocks = viewport?.Blocks;
        }

        public PlaneEquation[] Frustum { get; }

        public BlockKeyedCollection Blocks { get; }

        /// <summary>False when all the points lie outside one plane; true without planes.</summary>
        public bool MayContain(IList<Point3D> points)
        {
            if (Frustum == null || points.Count == 0) return true;
            return Frustum.All(eq => points.Any(p => eq.SignedDistance(p) >= 0));
        }

        /// <summary>The items the viewport's own box test found in the frustum (Entity.IsCrossing's answer by default); null when none was made.</summary>
        internal ISet<ISelectableItem> Found { get; set; }
    }
}
