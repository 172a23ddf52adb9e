// Stand-in for AvalonEdit's CompletionWindow: the completion popup of a text area (no window is shown); an insertion completes the chosen entry over StartOffset..EndOffset and closes it.
using System;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.CodeCompletion
{
    public class CompletionWindow
    {
        public CompletionWindow(TextArea textArea)
        {
            TextArea = textArea ?? throw new ArgumentNullException(nameof(textArea));
            StartOffset = EndOffset = textArea.Caret.Offset;
            CompletionList.InsertionRequested += CompletionList_InsertionRequested;
        }

        public event EventHandler Closed;

        public TextArea TextArea { get; }
        public CompletionList CompletionList { get; } = new CompletionList();
        public int StartOffset { get; set; }
        public int EndOffset { get; set; }
        public bool IsOpen { get; private set; }

        /// <summary>
        /// Show only sets IsOpen in this stub. AvalonEdit's CompletionWindow is a WPF window that
        /// Show puts on screen.
        /// </summary>
        public void Show() { IsOpen = true; }

        public void Close()
        {
            if (!IsOpen)
                return;
            IsOpen = false;
            Closed?.Invoke(this, EventArgs.Empty);
        }

        private void CompletionList_InsertionRequested(object sender, EventArgs e)
        {
            ICompletionData item = CompletionList.SelectedItem;
            if (item != null)
                item.Complete(TextArea, new TextSegment { StartOffset = StartOffset, EndOffset = EndOffset }, e);
            Close();
        }
    }
}
