/*
 * Pairs two vertex indices with a Visible flag that defaults to true; the copy constructor and
 * Clone carry the flag over, so a cloned line keeps its visibility.
 */
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Entities
{
    public class IndexLineWithVis : IndexLine
    {
        public bool Visible { get; set; } = true;

        public IndexLineWithVis() { }

        public IndexLineWithVis(IndexLineWithVis other) : base(other) { Visible = other.Visible; }

        public IndexLineWithVis(int a, int b) : base(a, b) { }

        public override object Clone()
        {
            return new IndexLineWithVis(this);
        }
    }
}
