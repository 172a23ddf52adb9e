// Stand-in for AvalonEdit's FoldingManager: the foldings of a text area, replaced by UpdateFoldings (kept in start order; nothing is folded on screen).
using System;
using System.Collections.Generic;
using System.Linq;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.Folding
{
    public class FoldingManager
    {
        private readonly List<NewFolding> m_Foldings = new List<NewFolding>();

        private FoldingManager(TextArea textArea) { TextArea = textArea; }

        public TextArea TextArea { get; private set; }

        public IEnumerable<NewFolding> AllFoldings { get { return m_Foldings; } }

        public static FoldingManager Install(TextArea textArea)
        {
            if (textArea == null)
                throw new ArgumentNullException(nameof(textArea));
            return new FoldingManager(textArea);
        }

        public static void Uninstall(FoldingManager manager)
        {
            if (manager == null)
                throw new ArgumentNullException(nameof(manager));
            manager.m_Foldings.Clear();
            manager.TextArea = null;
        }

        /// <summary>Replaces the foldings; they must come sorted by start offset. firstErrorOffset -1 means none.</summary>
        public void UpdateFoldings(IEnumerable<NewFolding> newFoldings, int firstErrorOffset)
        {
            List<NewFolding> list = newFoldings.ToList();
            for (int i = 1; i < list.Count; i++)
                if (list[i].StartOffset < list[i - 1].StartOffset)
                    throw new ArgumentException("newFoldings must be sorted by start offset");
            m_Foldings.Clear();
            m_Foldings.AddRange(firstErrorOffset < 0 ? list : list.Where(f => f.StartOffset < firstErrorOffset));
        }
    }
}
