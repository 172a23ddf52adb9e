// Stand-in for AvalonEdit's UndoStack: the document's edits (and pushed operations) in groups, taken back and done again in order.
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.Document
{
    public sealed class UndoStack
    {
        private readonly Stack<List<IUndoableOperation>> m_Undo = new Stack<List<IUndoableOperation>>();
        private readonly Stack<List<IUndoableOperation>> m_Redo = new Stack<List<IUndoableOperation>>();
        private List<IUndoableOperation> m_Group;
        private int m_GroupDepth;

        internal bool IsReplaying { get; private set; }

        public bool CanUndo { get { return m_Undo.Count > 0; } }
        public bool CanRedo { get { return m_Redo.Count > 0; } }

        public void StartUndoGroup() { StartContinuedUndoGroup(); }

        public void StartContinuedUndoGroup(object groupDescriptor = null)
        {
            if (m_GroupDepth++ == 0)
                m_Group = new List<IUndoableOperation>();
        }

        public void EndUndoGroup()
        {
            // An EndUndoGroup with no open group is ignored in this stub. AvalonEdit throws
            // InvalidOperationException.
            if (m_GroupDepth == 0 || --m_GroupDepth > 0)
                return;
            if (m_Group.Count > 0)
                m_Undo.Push(m_Group);
            m_Group = null;
        }

        /// <summary>Records an operation (in the open group, else as a step of its own); a new step drops what could be redone.</summary>
        public void Push(IUndoableOperation operation)
        {
            if (IsReplaying)
                return;
            m_Redo.Clear();
            if (m_Group != null)
                m_Group.Add(operation);
            else
                m_Undo.Push(new List<IUndoableOperation> { operation });
        }

        /// <summary>
        /// Undo and Redo run here even while a group is open. AvalonEdit throws
        /// InvalidOperationException in that case.
        /// </summary>
        public bool Undo()
        {
            if (m_Undo.Count == 0)
                return false;
            var group = m_Undo.Pop();
            IsReplaying = true;
            try
            {
                for (int i = group.Count - 1; i >= 0; i--)
                    group[i].Undo();
            }
            finally { IsReplaying = false; }
            m_Redo.Push(group);
            return true;
        }

        public bool Redo()
        {
            if (m_Redo.Count == 0)
                return false;
            var group = m_Redo.Pop();
            IsReplaying = true;
            try
            {
                foreach (var op in group)
                    op.Redo();
            }
            finally { IsReplaying = false; }
            m_Undo.Push(group);
            return true;
        }

        public void ClearAll()
        {
            m_Undo.Clear();
            m_Redo.Clear();
        }
    }
}
