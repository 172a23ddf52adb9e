// Stand-in for devDept Eyeshot's EntityGraphicsData: the drawing buffers an entity compiles into (plain: holds nothing to draw).
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public class EntityGraphicsData : IDisposable
    {
        public virtual void Dispose() { }

        /// <summary>The primitive the buffers hold.</summary>
        public primitiveType PrimitiveType { get; set; }
    }
}
