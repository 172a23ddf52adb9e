/*
 * Represents one piece of a boundary as an edge with two direction vectors, an index and
 * transition bookkeeping. A vertex piece is stored as a degenerate edge whose two endpoints are
 * the same point, and the Type property tells the two kinds apart. Each constructor starts the
 * transition indices at -1 and the flags at false.
 */
using devDept.Geometry;
using System;

namespace MiteVex.LaserTools.Core.MAT
{
    public class BoundaryElement : Edge
    {
        public enum ElementType
        {
            Vertex,
            Edge
        }
        public ElementType Type
        {
            get; set;
        }
        public Vector2D HalfLine1
        {
            get; set;
        }
        public Vector2D HalfLine2
        {
            get; set;
        }

        public int Index
        {
            get; set;
        }

        public int TransForward
        {
            get; set;
        }

        public int TransBack
        {
            get; set;
        }

        public bool ShouldTransitionForward
        {
            get; set;
        }

        public bool ShouldTransitionBack
        {
            get; set;
        }

        public bool IsGov
        {
            get; set;
        }

        /// <summary>
        /// Leaves both endpoints null and sets no Type, HalfLine1 or HalfLine2, so Type reads as
        /// Vertex, the first enum value, until it is assigned.
        /// </summary>
        public BoundaryElement() : base(null, null)
        {
            Index = -1;
            TransForward = -1;
            TransBack = -1;
            IsGov = false;
            ShouldTransitionForward = false;
            ShouldTransitionBack = false;
        }

        public BoundaryElement(Edge e, Vector2D h1, Vector2D h2, int id) : base(e)
        {
            this.Type = ElementType.Edge;
            this.HalfLine1 = h1;
            this.HalfLine2 = h2;
            Index = id;
            TransForward = -1;
            TransBack = -1;
            IsGov = false;
            ShouldTransitionForward = false;
            ShouldTransitionBack = false;
        }

        /// <summary>
        /// Passing v as both endpoints gives the vertex piece a zero-length span.
        /// </summary>
        public BoundaryElement (Point2D v, Vector2D h1, Vector2D h2, int id ) : base(v, v)
        {
            this.Type = ElementType.Vertex;
            this.HalfLine1 = h1;
            this.HalfLine2 = h2;
            Index = id;
            TransForward = -1;
            TransBack = -1;
            IsGov = false;
            ShouldTransitionForward = false;
            ShouldTransitionBack = false;
        }
    }
}
