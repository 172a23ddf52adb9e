namespace MiteVex.MathLib.Geometry.Objects2D {
    public class LineSegment2D : MiteVex.MathLib.Geometry.Objects.LineSegment<Vector2D> {
        public LineSegment2D(Vector2D start, Vector2D end): base(start, end) {

        }

        public LineSegment2D(Vector2D start, Vector2D dir, double length) : base (start, dir, length){
            
        }

        /// <summary>
        /// Returns +1 if point lies on the left hand side,
        ///         0 if the point lies right on the line,
        ///        -1 if the point lies on the right hand side.
        /// </summary>
        public int SideOfPoint(Vector2D p, double tolerance) {

            // This is the same cross product, but not normalised, so the tolerance scales with
            // Dir's length and the distance.
            var res = this.Dir.X * (p.Y - this.StartPoint.Y) - (p.X - this.StartPoint.X) * this.Dir.Y;
            if (res < -tolerance) {
                return -1;
            } else if (res > tolerance) {
                return 1;
            } else {
                return 0;
            }
        }
    }
}
