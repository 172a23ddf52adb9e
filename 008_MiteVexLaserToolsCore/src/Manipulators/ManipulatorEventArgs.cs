namespace MiteVex.LaserTools.Core.Manipulators
{
	#region Using Directives

	using System;

    using MiteVex.LaserTools.Core.Geometry;

	#endregion
    
    /// <summary>
    /// Passes manipulator drag information to event handlers.
    /// </summary>
    public class ManipulatorEventArgs : EventArgs
    {
        /// <summary>
        /// The argument order differs from the property order: axisIndex is stored as FrameAxis.
        /// </summary>
        public ManipulatorEventArgs(Frame f, ManipulatorBase.DragAction dragType, ManipulatorBase.ActionAxis axisIndex, double amount)
        {
            FrameAxis = axisIndex;
            DragType = dragType;
            Frame = f;
            Delta = amount;
        }

        /// <summary>
        /// Type of transformation
        /// </summary>
        public ManipulatorBase.DragAction DragType { get; protected set; }

        /// <summary>
        /// Axis being dragged
        /// </summary>
        public ManipulatorBase.ActionAxis FrameAxis { get; protected set; }

        /// <summary>
        /// Index of the axis being dragged.
        /// </summary>
        public int AxisIndex { get { return (int)this.FrameAxis; } }

        /// <summary>
        /// Amount of movement detected by the manipulator
        /// </summary>
        public double Delta { get; protected set; }

        /// <summary>
        /// The frame that is being manipulated
        /// </summary>
        public Frame Frame { get; protected set; }
    }
}
