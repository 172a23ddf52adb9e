/*
 * Builds loop paths around a corner between two curves. Each static factory reads the first
 * curve's end point and end tangent and the second curve's start point and start tangent. It makes
 * a leg leaving along the first tangent and a piece arriving along the second, then joins them
 * with a line, a pair of lines or arcs. The protected constructors pass the pieces to the
 * composite base in start, middle, end order and record which pieces are the start, end and corner
 * arc. LinearSegLength and ArcRadius read those recorded pieces, so they report 0 when a shape
 * leaves them null.
 */
using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using g3;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class CornerLoopCurve : CompositeCurve
    {
        /// <summary>
        /// Used by the tear shape with straight legs; the arc is recorded as CornerArc, so
        /// ArcRadius reports its radius.
        /// </summary>
        protected CornerLoopCurve(Line startSeg, Line endSeg, Arc arcSeg) : base(new ICurve[] { startSeg, arcSeg, endSeg })
        {
            this.StartSegment = startSeg;
            this.EndSegment = endSeg;
            this.CornerArc = arcSeg;
        }

        /// <summary>
        /// CornerArc is not set here and stays null, so ArcRadius reports 0 for the triangle loop.
        /// </summary>
        protected CornerLoopCurve(Line startSeg, Line endSeg, Line connSeg) : base(new ICurve[] { startSeg, connSeg, endSeg })
        {
            this.StartSegment = startSeg;
            this.EndSegment = endSeg;
        }

        /// <summary>
        /// Single-arc loop with no legs; StartSegment is null, so LinearSegLength reports 0.
        /// </summary>
        protected CornerLoopCurve(Arc arcSeg) : base(new ICurve[] { arcSeg })
        {
            this.StartSegment = null;
            this.EndSegment = null;
            this.CornerArc = arcSeg;
        }

        /// <summary>
        /// Two-arc lens: the composite holds only the two arcs, no corner arc is recorded, and
        /// ArcRadius reports 0.
        /// </summary>
        protected CornerLoopCurve(Arc startSeg, Arc endSeg) : base(new ICurve[] { startSeg, endSeg })
        {
            this.StartSegment = startSeg;
            this.EndSegment = endSeg;
            this.CornerArc = null;
        }

        /// <summary>
        /// Diamond shape: the middle piece is itself a composite of two lines.
        /// </summary>
        protected CornerLoopCurve(Line startSeg, Line endSeg, CompositeCurve connectionSeg) : base(new ICurve[] { startSeg, connectionSeg, endSeg })
        {
            this.StartSegment = startSeg;
            this.EndSegment = endSeg;
            this.CornerArc = null;
        }

        /// <summary>
        /// Tear shape: the base order is first arc, joining arc, second arc, and the joining arc is
        /// recorded as CornerArc.
        /// </summary>
        protected CornerLoopCurve(Arc startSeg, Arc endSeg, Arc connectionSeg) : base(new[] { startSeg, connectionSeg, endSeg })
        {
            this.StartSegment = startSeg;
            this.EndSegment = endSeg;
            this.CornerArc = connectionSeg;
        }
        
        public static CornerLoopCurve BuildCircularCornerLoopTearShapeWithLinearSegs(ICurve startCurve, ICurve targetCurve, double linearSegLength)
        {
            if (linearSegLength <= 0)
                throw new ArgumentException("linearSegLength must be greater than 0. Use different constructor, if this was intended.");

            Line lineExternal;
            Line lineInternal;
            Arc arcInternal;

            // Both tangents are normalized so that each leg is exactly linearSegLength long.
            var endTangNorm = startCurve.EndTangent.NormalizedCopy();
            var startTangNorm = targetCurve.StartTangent.NormalizedCopy();

            lineExternal = new Line(startCurve.EndPoint, startCurve.EndPoint + endTangNorm * linearSegLength);
            lineInternal = new Line(targetCurve.StartPoint - startTangNorm * linearSegLength, targetCurve.StartPoint);

            

            // Both tangents are scaled by the same length, so the direction toward the arc center
            // depends only on t1 minus t2, and the two tangents must differ for it to have a
            // direction.
            var centerOffsetVec = (endTangNorm * linearSegLength) - (startTangNorm * linearSegLength);
            centerOffsetVec.Normalize();

            var chNormalen = endTangNorm * centerOffsetVec;
            // This is the dot product of the outgoing tangent with that direction, and the center
            // sits L divided by it from the corner. Example: L = 2 with tangents (1,0,0) and
            // (0,1,0) gives direction (0.707,-0.707,0), dot 0.707 and distance 2.83, so the center
            // is the corner plus (2,-2,0).
            var cornerRadius = linearSegLength / chNormalen;

            // The center is measured from the start curve's end point alone. In the example above,
            // with both curves meeting at the origin, the leg tip (2,0,0) and the leg tail
            // (0,-2,0) both lie 2 from the center (2,-2,0), so the arc joins them cleanly.
            arcInternal = new Arc((startCurve.EndPoint.AsVector + (centerOffsetVec * cornerRadius)).AsPoint, lineExternal.EndPoint, lineInternal.StartPoint);

            return new CornerLoopCurve(lineExternal, lineInternal, arcInternal);
        }

        public static CornerLoopCurve BuildCircularTriangleCornerLoop(ICurve startCurve, ICurve targetCurve, double linearSegLength)
        {
            if (linearSegLength <= 0)
                throw new ArgumentException("linearSegLength must be greater than 0. Use different constructor, if this was intended.");

            // The connecting line closes the triangle, running straight from the outgoing leg's
            // tip to the incoming leg's tail.
            Line lineExternal = new Line(startCurve.EndPoint, startCurve.EndPoint + (startCurve.EndTangent.NormalizedCopy() * linearSegLength));
            Line lineInternal = new Line(targetCurve.StartPoint - (targetCurve.StartTangent.NormalizedCopy() * linearSegLength), targetCurve.StartPoint);
            Line connectingLine = new Line(lineExternal.EndPoint, lineInternal.StartPoint);

            return new CornerLoopCurve(lineExternal, lineInternal, connectingLine);
        }


        public static CornerLoopCurve BuildDiamondCornerLoop(ICurve startCurve, ICurve targetCurve, double linearSegLength)
        {
            if (linearSegLength <= 0)
                throw new ArgumentException("linearSegLength must be greater than 0.");

            var endTangNorm = startCurve.EndTangent.NormalizedCopy();
            var startTangNorm = targetCurve.StartTangent.NormalizedCopy();

            var externalLine = new Line(startCurve.EndPoint, startCurve.EndPoint + endTangNorm * linearSegLength);   // Edge1
            // The second edge runs back against the target tangent from the first leg's tip.
            // Example: corner at the origin, tangents (1,0,0) and (0,1,0), L = 2; the edges go
            // (0,0) to (2,0) to (2,-2) to (0,-2) and back to (0,0), which is a square.
            var e2 = new Line(externalLine.EndPoint, externalLine.EndPoint - startTangNorm * linearSegLength);         // Edge2
            var internalLine = new Line(targetCurve.StartPoint - startTangNorm * linearSegLength, targetCurve.StartPoint); // Edge3
            var e4 = new Line(e2.EndPoint, internalLine.StartPoint);                                                 // Edge4

            return new CornerLoopCurve(externalLine, internalLine, new CompositeCurve(new[] {e2, e4}));
        }

        
        /// <summary>
        /// Construct a lens shaped corner loop (two arcs)
        /// </summary>
        public static CornerLoopCurve BuildTwoArcLensCornerLoop(ICurve startCurve, ICurve targetCurve, double radius)
        {
            if (radius <= 0)
                throw new ArgumentException("radius must be greater than 0.");
                
            var t1 = startCurve.EndTangent.NormalizedCopy();
            var t2 = targetCurve.StartTangent.NormalizedCopy();

            // The lens is built along this direction, which bisects the outgoing tangent and the
            // reversed incoming tangent.
            var normalDirection = (t1 - t2);
            normalDirection.Normalize();

            var hLength = Math.Tan(Math.Acos(t1 * normalDirection) * 0.5);

            var orthogonalDirection = normalDirection.LeftOrthogonal();

            // The perpendicular is flattened to the XY plane, so the sideways offset of the arc
            // centers always lies in XY.
            var d = new Vector3D(orthogonalDirection.X, orthogonalDirection.Y, 0);
            d.Normalize();

            var centerOffset = (d * radius);

            // The two candidate centers lie r/2 along the bisector and r to either side of it.
            var centers = new[] { startCurve.EndPoint + normalDirection * radius * 0.5 + centerOffset,
                             startCurve.EndPoint + normalDirection * radius * 0.5 - centerOffset, };

            var pointInterest = startCurve.EndPoint + (t1 * radius * 0.5);

            // The swap puts the center farther from the point r/2 ahead on the outgoing tangent
            // first, so arc1 is centered on that far side.
            if (pointInterest.DistanceToSqu(centers[0]) < pointInterest.DistanceToSqu(centers[1]))
            {
                centers = centers.AsEnumerable().Reverse().ToArray();
            }

            // arc1 spans a chord of length r along the bisector, from the corner to the corner
            // plus n times r; arc2 then continues around the other center to the target's start.
            var arc1 = new Arc(centers[0],
                startCurve.EndPoint,
                startCurve.EndPoint + normalDirection * radius);

            var arc2 = new Arc(centers[1],
                arc1.EndPoint,
                targetCurve.StartPoint);

            return new CornerLoopCurve(arc1, arc2);
        }

        public static CornerLoopCurve BuildTearCornerLoop(ICurve startCurve, ICurve targetCurve, double radius)
        {
            if (radius <= 0)
                throw new ArgumentException("radius must be greater than 0.");
                
            var t1 = startCurve.EndTangent.NormalizedCopy();
            var t2 = targetCurve.StartTangent.NormalizedCopy();
            var normalDirection = (t1 - t2);
            normalDirection.Normalize();
            // Example: tangents (1,0,0) and (0,1,0) give bisector (0.707,-0.707,0), dot 0.707,
            // angle 45 degrees, half-angle 22.5 degrees and tan 0.414; with radius 2 this length
            // is 0.414.
            var hLength = Math.Tan(Math.Acos(t1 * normalDirection) * 0.5) * radius * 0.5;

            var orthogonalDirection = normalDirection.LeftOrthogonal();
            var d = new Vector3D(orthogonalDirection.X, orthogonalDirection.Y, 0);
            d.Normalize();
            var centerOffset = (d * radius * 1.0);
            var centerOffset2 = (d * hLength);

            var centers = new[] { startCurve.EndPoint + normalDirection * radius * 0.5 + centerOffset,
                             startCurve.EndPoint + normalDirection * radius * 0.5 - centerOffset };

            // These are points hLength to either side of the bisector midpoint; arc1 ends at one
            // of them and arc2 starts at the other.
            var centers2 = new[] { startCurve.EndPoint + normalDirection * radius * 0.5 + centerOffset2,
                             startCurve.EndPoint + normalDirection * radius * 0.5 - centerOffset2  };

            var pointInterest = startCurve.EndPoint + (t1 * radius * 0.5);

            // Both arrays are reversed together, so each far-side center stays paired with the
            // endpoint on its own side.
            if (pointInterest.DistanceToSqu(centers[0]) < pointInterest.DistanceToSqu(centers[1]))
            {
                centers = centers.AsEnumerable().Reverse().ToArray();
                centers2 = centers2.AsEnumerable().Reverse().ToArray();
            }

            var arc1 = new Arc(centers[0],
                startCurve.EndPoint,
                centers2[0]);

            var arc2 = new Arc(centers[1],
                centers2[1],
                targetCurve.StartPoint);

            // This cap arc is centered on the bisector midpoint and joins the two side arcs. Its
            // radius equals hLength, which ArcRadius then reports (0.414 in the example above).
            var arc3 = new Arc(startCurve.EndPoint + normalDirection * radius * 0.5, arc1.EndPoint, arc2.StartPoint);

            return new CornerLoopCurve(arc1, arc2, arc3);
        }

        #region Properties

        /// <summary>
        /// This is the length of the first recorded piece: a straight leg for the line shapes and
        /// the first arc for the arc shapes.
        /// </summary>
        public double LinearSegLength => StartSegment?.Length() ?? 0d;

        public double ArcRadius => CornerArc?.Radius ?? 0d;

        public ICurve StartSegment { get; protected set; }

        public ICurve EndSegment { get; protected set; }

        public Arc CornerArc { get; protected set; }
        #endregion
    }

}
