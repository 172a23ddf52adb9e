/*
 * Straight move whose MoveCurve is a Line between LocalStart and LocalEnd, rebuilt from those
 * points by every constructor and by UpdateMoveCurve. Helpers lengthen either end along the line,
 * or snap an end to another move's start or end, and move the matching end frame to the new point.
 * Target frames blend the start and end frames by progress. LineIndex is -1 unless it is copied
 * explicitly.
 */
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Serialization;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Lightweight move.
    /// </summary>
    public class LinearMove : ACAMMove
    {
        /// <summary>
        /// The line is rebuilt from the points set by the base copy, LineIndex is reset, and
        /// CopyMoveData then brings over the rest of the move data.
        /// </summary>
        public LinearMove(LinearMove other)
            : base(other)
        {
            MoveCurve = new Line(LocalStart, LocalEnd);
            LineIndex = -1;
            CopyMoveData(other);
        }

        /// <summary>
        /// Same as the copy constructor, but it keeps the source's LineIndex instead of -1.
        /// </summary>
        public LinearMove(LinearMove other, bool transferLineIndex)
            : this(other)
        {
            LineIndex = other.LineIndex;
        }

        public LinearMove(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            MoveCurve = new Line(LocalStart, LocalEnd);
            LineIndex = -1;
        }

        public LinearMove(Project project, Frame localStartFrame, Frame localEndFrame)
            : base(project, localStartFrame, localEndFrame)
        {
            MoveCurve = new Line(LocalStart, LocalEnd);
            LineIndex = -1;
        }

        public LinearMove(Project project, Point3D localStart, Point3D localEnd, Vector3D localStartNormal, Vector3D localEndNormal)
            : base(project, localStart, localEnd, localStartNormal, localEndNormal)
        {
            MoveCurve = new Line(LocalStart, LocalEnd);
            LineIndex = -1;
        }

        public override ACAMNode Clone()
        {
            return new LinearMove(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }

        /// <summary>
        /// Moves the end along the start-to-end direction. Start (0,0,0), end (10,0,0) and amount 2
        /// give end (12,0,0); a negative amount shortens the line. The end frame is moved too, so
        /// it stays at LocalEnd.
        /// </summary>
        public void ExtendEnd(double amount)
        {
            var localDir = (LocalEnd - LocalStart).AsVector.NormalizedCopy();

            LocalEnd += localDir * amount;

            LocalEndFrame.MoveTo(LocalEnd);
            
        }

        /// <summary>
        /// Uses the end-to-start direction, so the same example gives start (-2,0,0).
        /// </summary>
        public void ExtendStart(double amount)
        {
            var localDir = (LocalStart - LocalEnd).AsVector.NormalizedCopy();

            LocalStart += localDir * amount;

            LocalStartFrame.MoveTo(LocalStart);
        }

        /// <summary>
        /// connectToStart picks the other move's start, otherwise its end. Only LocalStart and its
        /// frame change; LocalEnd stays where it is.
        /// </summary>
        public void ConnectMoveStart(ACAMMove connectTo, bool connectToStart)
        {
            if (connectToStart)
            {
                LocalStart = connectTo.LocalStart;
            }
            else
            {
                LocalStart = connectTo.LocalEnd;
            }
            LocalStartFrame.MoveTo(LocalStart);
        }

        public void ConnectMoveEnd(ACAMMove connectTo, bool connectToStart)
        {
            if (connectToStart)
            {
                LocalEnd = connectTo.LocalStart;
            }
            else
            {
                LocalEnd = connectTo.LocalEnd;
            }
            LocalEndFrame.MoveTo(LocalEnd);
        }

        /// <summary>
        /// A line is fully described by its two end points, so tol is not used.
        /// </summary>
        public override IEnumerable<Point3D> GetLinearApproximation(double tol = 0.01)
        {
            return new [] { LocalStart.Copy(), LocalEnd.Copy() };
        }

        /// <summary>
        /// Local target frame for a line is interpolated from starting frame to end frame, based on progress.
        /// </summary>
        public override Frame GetLocalTargetFrame(double normalizedProgress)
        {
            var meanX = LocalStartFrame.X.Slerp(LocalEndFrame.X, normalizedProgress);
            var meanZ = LocalStartFrame.Z.Slerp(LocalEndFrame.Z, normalizedProgress);
            // Example: progress 0.25 from (0,0,0) to (8,0,0) puts the origin at (2,0,0), with the
            // axes a quarter of the way from the start axes to the end axes.
            return Frame.FromXZAxes(LocalStart.Lerp(LocalEnd, normalizedProgress), meanX, meanZ);
        }

        /// <summary>
        /// The curve, ends, tangents, normals and frames are all swapped together, so the start-side
        /// data keeps matching LocalStart.
        /// </summary>
        public override void Reverse()
        {
            MoveCurve.Reverse();

            var tmpPoint = LocalStart;
            var tmpTangent = LocalStartTangent;
            var tmpNormal = LocalStartNormal;

            LocalStart = LocalEnd;
            LocalStartTangent = LocalEndTangent;
            LocalStartNormal = LocalEndNormal;

            LocalEnd = tmpPoint;
            LocalEndTangent = tmpTangent;
            LocalEndNormal = tmpNormal;

            var tmpFrame = m_LocalStartFrameOverride;
            m_LocalStartFrameOverride = m_LocalEndFrameOverride;
            m_LocalEndFrameOverride = tmpFrame;
        }

        public override string ToString()
        {
            return base.ToString() + String.Format("Rapid: {0} Feed: {1} LocalStartNormal:{2} LocalEndNormal:{3}",
                Rapid, FeedRate, LocalStartNormal, LocalEndNormal);
        }

        /// <summary>
        /// Rebuilds the line from the current end points.
        /// </summary>
        protected override void UpdateMoveCurve()
        {
            MoveCurve = new Line(LocalStart, LocalEnd);
        }
    }
}
