using System;

namespace MiteVex.MathLib.Geometry.Objects2D {
    public class Line2D : MiteVex.MathLib.Geometry.Objects.Line<Vector2D> {
        public Line2D(Vector2D root, Vector2D dir) : base(root,dir,double.NegativeInfinity,double.PositiveInfinity){
        }

        public Line2D(Vector2D root, Vector2D dir, double minParam, double maxParam) : base(root,dir,minParam,maxParam){
        }
        protected Line2D() { 

        }

        /// <summary>
        /// Returns +1 if point lies on the left hand side,
        ///         0 if the point lies right on the line,
        ///        -1 if the point lies on the right hand side.
        /// </summary>
        public int SideOfPoint(Vector2D p) {
            // This is the 2D cross product of Dir and Root→p. Positive means p is
            // counter-clockwise from Dir, on its left.
            return Math.Sign(this.Dir.X * (p.Y - this.Root.Y) - (p.X - this.Root.X) * this.Dir.Y);
        }


    }
}
