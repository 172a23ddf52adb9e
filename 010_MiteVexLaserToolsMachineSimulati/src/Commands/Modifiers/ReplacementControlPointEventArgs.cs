using System;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;

#nullable enable
namespace MiteVex.LaserTools.MachineSimulation.Commands.Modifiers
{
    /// <summary>
    /// Event arguments for ReplacementControlPoint events.
    /// </summary>
    public class ReplacementControlPointEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="posFrame">The Frame that defines the replacement control point.</param>
        public ReplacementControlPointEventArgs(Frame posFrame)
        {
            // Move stays null here, so handlers must check it before use when only a frame is
            // supplied.
            Frame = posFrame;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="move">The ACAMMove associated with the replacement control point.</param>
        public ReplacementControlPointEventArgs(ACAMMove move)
        {
            // Frame stays null here, and any position has to come from the move itself.
            Move = move;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="move">The ACAMMove associated with the replacement control point.</param>
        /// <param name="posFrame">The Frame that defines the replacement control point.</param>
        public ReplacementControlPointEventArgs(ACAMMove move, Frame posFrame)
            : this(move)
        {
            // The chained constructor has already set Move, so this line only adds the frame, and
            // both properties are set. Handlers can then use either the move or the explicit
            // position.
            Frame = posFrame;
        }

        /// <summary>
        /// Gets the Frame that defines the replacement control point.
        /// </summary>
        public Frame Frame { get; protected set; }

        /// <summary>
        /// Gets the ACAMMove that defines the replacement control point.
        /// </summary>
        public ACAMMove Move { get; protected set; }
    }
}
