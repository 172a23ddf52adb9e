/*
 * Undo entry for an AvalonEdit document that keeps the NC text lines from before and after an
 * edit, plus a weak link to the editor.
 */
using ICSharpCode.AvalonEdit.Document;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    internal interface IUndoableNCEditOperationInfo
    : IUndoableOperation
    {
        IEnumerable<string> StartStateLines { get; }
        IEnumerable<string> EndStateLines { get; }
        void SetStartState(IEnumerable<string> lines);
        void SetEndState(IEnumerable<string> lines);

        /// <summary>
        /// A weak reference lets the editor be garbage-collected while this entry still sits in an
        /// undo stack.
        /// </summary>
        WeakReference<ICSharpCode.AvalonEdit.TextEditor> EditorReference { get; }
    }
}
