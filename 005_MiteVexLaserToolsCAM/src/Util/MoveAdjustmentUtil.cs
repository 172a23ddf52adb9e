using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Util {
    /// <summary>
    /// Collection of static methods which adjust or correct already existing moves/geometry.
    /// </summary>
    public static class MoveAdjustmentUtil {
        /// <summary>
        /// Rotates the normal vectors of the given moves be the given angles. The angles are given in radiants.
        /// The rotation is applied based on the coordination system/frames of the respective moves. And again, based on the corresponding normal vectors, i.e. the rotation
        /// is applied to the LOCAL start and end frames. However, the relative displacement of the moves is **not** modified or adjusted.
        /// </summary>
        /// <param name="moves">All moves which should be rotated. This method assumes that all moves are part of the same curve/path and ordered by it.</param>
        /// <param name="startAngleAroundTangentRad">Rotation angle at the start of the first move in radiants. Around the tangent of the moves's curve/path.</param>
        /// <param name="endAngleAroundTangentRad">Rotation angle at the end of the last move in radiants. Around the tangent of the moves's curve/path.</param>
        /// <param name="startAngleAroundBinormalRad">Rotation angle at the start of the first move in radiants. And around its binormal vector.</param>
        /// <param name="endAngleAroundBinormalRad">Rotation angle at the end of the last move in radiants. And around its binormal vector.</param>
        public static void RotateNormals(IEnumerable<ACAMMove> moves, double startAngleAroundTangentRad, double endAngleAroundTangentRad, double startAngleAroundBinormalRad, double endAngleAroundBinormalRad) {
            // An empty sequence leaves nothing to change. Checking here also keeps First() from
            // throwing below.
            if(moves.FirstOrDefault() == null) {
                return;
            }

            // Lengths are computed once and looked up per move. This assumes no move appears twice
            // in the sequence, since ToDictionary throws on a duplicate key.
            Dictionary<ACAMMove, double> movesLength = moves.ToDictionary(m => m, m => m.MoveCurve.Length());
            double trajectoryLength = movesLength.Values.Sum();

            ACAMMove prevMove = moves.First();
            var prevFrame = prevMove.LocalStartFrame.Copy();
            // Only the first move's start frame gets the start angles directly. Every later start
            // frame comes from the previous end frame.
            prevFrame.RotateAroundX(startAngleAroundTangentRad);
            prevFrame.RotateAroundY(startAngleAroundBinormalRad);

            double traversedLength = 0.0;
            double factor, angleAroundTangent, angleAroundBinormal;
            foreach(ACAMMove move in moves) {
                if(prevMove.Parent != move.Parent) {
                    // Frames are stored relative to each move's parent, so when the parent changes
                    // the carried frame is taken through global coordinates into the new move's
                    // frame. Without this, a start frame would be read in the wrong coordinate
                    // system.
                    prevFrame = move.GlobalFrame.ToLocalFrame(prevMove.GlobalFrame.ToGlobalFrame(prevFrame));
                }

                // Each start frame is a copy of the previous move's rotated end frame, so
                // consecutive moves meet without a jump in orientation. Copies keep later
                // rotations from changing frames that were already assigned.
                move.LocalStartFrame = prevFrame.Copy();
                move.LocalStartNormal = prevFrame.Z.Copy();
                move.LocalStartTangent = prevFrame.X.Copy();

                traversedLength += movesLength[move];

                // The factor is the share of the path length reached at the end of this move,
                // running from 0 up to 1 at the last move. For example, moves of length 2, 3 and 5
                // give factors 0.2, 0.5 and 1.0, so the last end frame gets exactly the end
                // angles.
                factor = traversedLength / trajectoryLength;
                double invFactor = 1.0 - factor;

                angleAroundTangent = invFactor * startAngleAroundTangentRad + factor * endAngleAroundTangentRad;
                angleAroundBinormal = invFactor * startAngleAroundBinormalRad + factor * endAngleAroundBinormalRad;

                // The end frame is rotated from the move's own unmodified end frame, not from the
                // new start frame. This way the move's original change in orientation is kept.
                prevFrame = move.LocalEndFrame.Copy();
                prevFrame.RotateAroundX(angleAroundTangent); // Needs to be executed first since after the binormal was modified, the tangent could be changed
                prevFrame.RotateAroundY(angleAroundBinormal);
                move.LocalEndFrame = prevFrame;
                move.LocalEndNormal = prevFrame.Z.Copy();
                move.LocalEndTangent = prevFrame.X.Copy();

                prevMove = move;
            }

        }

        /// <summary>
        /// Rotates the normal and tangent vectors of the given trajectory paths the given angles. The angles are given in radiants. 
        /// The rotation is applied based on the coordination system/frames of the respective path. None, based on the global/local frame. However, the rotation
        /// is applied to the LOCAL start and end frames of all moves. The rotation starts with all moves of the first path, then continues
        /// with all moves of the second path, etc.
        /// </summary>
        /// <param name="paths">
        /// Trajectory paths to be processed. For every provided path, all contained moves are extracted. For all moves of the first path, the rotation is applied. Then all moves of the second path are rotated, etc.
        /// </param>
        /// <param name="startAngleAroundTangentRad">Rotation angle at the start of the first move in radians, around the tangent at the start (x-axis).</param>
        /// <param name="endAngleAroundTangentRad">Rotation angle at the end of the last move in radians, around the tangent at the end (x-axis).</param>
        /// <param name="startAngleAroundBinormalRad">Rotation angle at the start of the first move in radians, around its binormal vector (y-axis).</param>
        /// <param name="endAngleAroundBinormalRad">Rotation angle at the end of the last move in radians, around its binormal vector (y-axis).</param>
        /// <param name="globallyUniformAngles">
        /// Indicates whether the rotation angle should be uniform also between paths, or if it should be negated for every other path. 
        /// Such that it ensures a continuous rotation over the whole mold's cross section.
        /// </param>
        public static void RotateNormals(IEnumerable<Path> paths, double startAngleAroundTangentRad, double endAngleAroundTangentRad, double startAngleAroundBinormalRad, double endAngleAroundBinormalRad, bool globallyUniformAngles = false) {
            double overallTraversedLength = 0.0;
            // Paths are handled in enumeration order, and the index decides which paths get
            // negated angles. The sequence is enumerated again on every Count() and ElementAt()
            // call.
            for(int pathCounter = 0; pathCounter < paths.Count(); pathCounter++) {
                List<ACAMMove> moves = paths.ElementAt(pathCounter).GetElements<ACAMMove>(true, false);
                // An empty path is skipped, and the paths after it are still rotated.
                if(moves.FirstOrDefault() == null) {
                    continue;
                }

                Dictionary<ACAMMove, double> movesLength = moves.ToDictionary(m => m, m => m.MoveCurve.Length());
                double trajectoryLength = movesLength.Values.Sum();

                ACAMMove prevMove = moves.First();
                // Every path starts again from the start angles, applied to its own first move's
                // frame, and negated on every other path when the angles are globally uniform.
                var prevFrame = prevMove.LocalStartFrame.Copy();
                double startSign = globallyUniformAngles && pathCounter % 2 == 1 ? -1.0 : 1.0;
                prevFrame.RotateAroundX(startSign * startAngleAroundTangentRad);
                prevFrame.RotateAroundY(startSign * startAngleAroundBinormalRad);

                double factor, angleAroundTangent, angleAroundBinormal;
                foreach(ACAMMove move in moves) {
                    if(prevMove.Parent != move.Parent) {
                        prevFrame = move.GlobalFrame.ToLocalFrame(prevMove.GlobalFrame.ToGlobalFrame(prevFrame));
                    }

                    move.LocalStartFrame = prevFrame.Copy();
                    move.LocalStartNormal = prevFrame.Z.Copy();
                    move.LocalStartTangent = prevFrame.X.Copy();

                    // This sum is reset at the first move of every path, like trajectoryLength,
                    // which covers only the current path.
                    if(move == moves.First()) {
                        overallTraversedLength = 0.0;
                    }
                    overallTraversedLength += movesLength[move];

                    factor = overallTraversedLength / trajectoryLength;
                    double invFactor = 1.0 - factor;

                    angleAroundTangent = invFactor * startAngleAroundTangentRad + factor * endAngleAroundTangentRad;
                    angleAroundBinormal = invFactor * startAngleAroundBinormalRad + factor * endAngleAroundBinormalRad;
                    // If the angles are set to be uniform throughout the whole mold's cross section, the angles are negated for every other path, such that it ensures a continuous rotation
                    // For example 45° > -45° > 45°... This way, the end vector of one path is continuously rotated towards the start vector of the next path.
                    if(globallyUniformAngles && pathCounter % 2 == 1) {
                        angleAroundTangent *= -1;
                        angleAroundBinormal *= -1;
                    }

                    prevFrame = move.LocalEndFrame.Copy();
                    prevFrame.RotateAroundX(angleAroundTangent); // Needs to be executed first since after the binormal was modified, the tangent could be changed
                    prevFrame.RotateAroundY(angleAroundBinormal);
                    move.LocalEndFrame = prevFrame;
                    move.LocalEndNormal = prevFrame.Z.Copy();
                    move.LocalEndTangent = prevFrame.X.Copy();

                    prevMove = move;
                }
            }
        }
    }
}
