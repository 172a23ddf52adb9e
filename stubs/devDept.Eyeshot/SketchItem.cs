// Stand-in for devDept Eyeshot's SketchItem: an item (point or curve) the sketch constraint solver works on.

namespace devDept.Geometry.ConstraintSolver
{
    public class SketchItem
    {
        public SketchItem(object item) { Item = item; }

        public object Item { get; }
    }
}
