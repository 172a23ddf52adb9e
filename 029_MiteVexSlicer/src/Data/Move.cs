/*
 * A single move to a target point. Both constructors create their own Vector2D, so Target starts
 * non-null and copies never share it.
 */
using System;

namespace MiteVex.Slicer.Data
{
    [Serializable]
    public class Move
    {
        public Move() { this.Target = new Vector2D(); }

        public Move(Move other)
        {
            this.Target = new Vector2D(other.Target.X, other.Target.Y);
        }

        public Vector2D Target { get; set; }


        public override string ToString() { return "--> " + this.Target.ToString(); }
    }
}
