// Stand-in for AvalonEdit's CompletionList: the entries of a completion window; RequestInsertion completes with the selected (first) entry.
using System;
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.CodeCompletion
{
    public class CompletionList
    {
        public IList<ICompletionData> CompletionData { get; } = new List<ICompletionData>();

        public ICompletionData SelectedItem { get; set; }

        public event EventHandler InsertionRequested;

        public void RequestInsertion(EventArgs e)
        {
            if (SelectedItem == null && CompletionData.Count > 0)
                SelectedItem = CompletionData[0];
            InsertionRequested?.Invoke(this, e);
        }
    }
}
