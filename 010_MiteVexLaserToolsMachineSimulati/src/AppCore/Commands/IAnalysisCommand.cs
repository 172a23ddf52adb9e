using System;

using MiteVex.LaserTools.Core.Selection;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// A command that picks objects and shows what it found out about them (a measure, an object's
    /// geometry, a body's volume) in its side control.
    /// </summary>
    public interface IAnalysisCommand
    {
        SelectionSequence SelectionSequence { get; }

        /// <summary>The object whose properties the side control shows; null before a pick.</summary>
        object Result { get; }

        event EventHandler ResultChanged;
    }
}
