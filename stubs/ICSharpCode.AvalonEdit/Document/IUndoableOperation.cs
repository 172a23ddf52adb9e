// Stand-in for AvalonEdit's IUndoableOperation: an edit the undo stack can take back and do again.
namespace ICSharpCode.AvalonEdit.Document
{
    public interface IUndoableOperation
    {
        void Undo();
        void Redo();
    }
}
