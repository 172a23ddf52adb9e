using System.Collections.Generic;

using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    /// <summary>
    /// Class UndoableNCEditCommandInfo.
    /// </summary>
    internal class UndoableNCEditCommandInfo : IUndoableNCEditOperationInfo, IUndoableOperation
    {
        #region Fields

        public IEnumerable<string> m_StartStateLines;
        public IEnumerable<string> m_EndStateLines;
        /// <summary>
        /// A weak reference, so a stored undo entry does not keep a closed editor alive.
        /// </summary>
        public System.WeakReference<TextEditor> m_EditorReference;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the start state lines.
        /// </summary>
        /// <value>The start state lines.</value>
        public IEnumerable<string> StartStateLines
        {
            get
            {
                return m_StartStateLines;
            }
        }

        /// <summary>
        /// Gets the end state lines.
        /// </summary>
        /// <value>The end state lines.</value>
        public IEnumerable<string> EndStateLines
        {
            get
            {
                return m_EndStateLines;
            }
        }

        /// <summary>
        /// Gets the reference to the editor.
        /// </summary>
        /// <value>The editor reference.</value>
        public System.WeakReference<TextEditor> EditorReference
        {
            get
            {
                return m_EditorReference;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoableNCEditCommandInfo"/> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public UndoableNCEditCommandInfo(TextEditor editor)
        {
            m_EditorReference = new System.WeakReference<TextEditor>(editor);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Sets the start state.
        /// </summary>
        /// <param name="lines">The lines.</param>
        public void SetStartState(IEnumerable<string> lines)
        {
            m_StartStateLines = lines;
        }

        /// <summary>
        /// Sets the end state.
        /// </summary>
        /// <param name="lines">The lines.</param>
        public void SetEndState(IEnumerable<string> lines)
        {
            m_EndStateLines = lines;
        }

        #endregion Methods

        #region IUndoableOperation Members

        /// <summary>
        /// Performs the undo operation
        /// </summary>
        public void Undo()
        {
            try
            {
                // The editor is only looked up here; the stored lines are not written back.
                m_EditorReference.TryGetTarget(out TextEditor editor);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Redo is not supported.
        /// </summary>
        public void Redo()
        {
        }

        #endregion IUndoableOperation Members
    }
}
