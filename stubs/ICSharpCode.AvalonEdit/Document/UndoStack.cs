// Stand-in for AvalonEdit's UndoStack: groups of edits; this stand-in keeps no undo history.
namespace ICSharpCode.AvalonEdit.Document
{
    public sealed class UndoStack
    {
        private int m_GroupDepth;

        public void StartContinuedUndoGroup(object groupDescriptor = null) { m_GroupDepth++; }
        public void EndUndoGroup() { if (m_GroupDepth > 0) m_GroupDepth--; }
    }
}
