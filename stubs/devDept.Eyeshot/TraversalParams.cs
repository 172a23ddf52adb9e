// Stand-in for devDept Eyeshot's TraversalParams: what is passed down when entities are walked (the transformation of the block references on the way).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class TraversalParams
    {
        public TraversalParams() { }
        public TraversalParams(Transformation transformation) { Transformation = transformation; }
        public TraversalParams(BlockKeyedCollection blocks, Transformation transformation) : this(transformation) { Blocks = blocks; }

        public Transformation Transformation { get; set; }
        public BlockKeyedCollection Blocks { get; set; }

        private readonly System.Collections.Generic.Stack<Transformation> saved = new System.Collections.Generic.Stack<Transformation>();

        /// <summary>Enters a block reference: the current transformation is kept and followed by the given one.</summary>
        public void PushTransformation(Transformation transformation)
        {
            saved.Push(Transformation);
            Transformation = Transformation == null ? transformation : Transformation * transformation;
        }

        /// <summary>Leaves the block reference entered last: the transformation before it comes back.</summary>
        public void PopTransformation() => Transformation = saved.Pop();
    }
}
