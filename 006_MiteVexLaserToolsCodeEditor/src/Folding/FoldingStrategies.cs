/*
 * Gives the editor fold regions and read-only regions for LST programs, where a header runs from a
 * line reading BD to one reading START_TEXT and a footer from STOP_TEXT to ED. AFoldingStrategy
 * acts as the editor's read-only section provider: the subclass fills its segment collection in
 * UpdateReadOnlySegments, first from the constructor, and CanInsert and GetDeletableSegments
 * consult that collection to decide which edits go through. UpdateFoldings asks the subclass for
 * folds and passes them to a FoldingManager. FoldingStrategyLST folds the header, the footer and
 * each TC_LMD_ON to TC_LMD_OFF path, and it locks the header and footer unless
 * HeaderSectionEditable is set.
 */
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Folding;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CodeEditor.Folding {
    public enum SegmentType { Header, Footer };
    public class NCCodeSegment : TextSegment {
        public SegmentType Type;
    }

    public abstract class AFoldingStrategy : IReadOnlySectionProvider {
        #region Properties
        private bool m_HeaderSectionEditable = false;
        /// <summary>
        /// The setter does not rebuild the segments, so call UpdateReadOnlySegments after changing
        /// this value for the change to take effect.
        /// </summary>
        public bool HeaderSectionEditable {
            get {
                return m_HeaderSectionEditable;
            }
            set {
                m_HeaderSectionEditable = value;
            }
        }
        #endregion Properties

        #region Constructors
        public AFoldingStrategy(TextDocument doc) {
            if (doc == null) {
                throw new ArgumentNullException("doc");
            }
            m_Doc = doc;
            m_ReadOnlySegments = new TextSegmentCollection<NCCodeSegment>(m_Doc);

            // This runs the subclass override from the base constructor, which works only because
            // m_Doc and m_ReadOnlySegments are assigned just above.
            UpdateReadOnlySegments();
        }
        #endregion Constructors

        public void UpdateFoldings(FoldingManager manager, TextDocument document) {
            int firstErrorOffset;

            IEnumerable<NewFolding> newFoldings = CreateNewFoldings(document, out firstErrorOffset);
            // A firstErrorOffset of -1, as the LST strategy returns, means there was no parse
            // error, so the new folds replace the old ones.
            manager.UpdateFoldings(newFoldings, firstErrorOffset);
        }

        /// <summary>
        /// Creates New Foldings
        /// </summary>
        /// <param name="document">NC Text Document</param>
        public abstract IEnumerable<NewFolding> CreateNewFoldings(TextDocument document, out int firstErrorOffset);

        /// <summary>
        /// Updates the read only segments of the NC program if "HeaderSectionEditable" is false
        /// </summary>
        public abstract void UpdateReadOnlySegments();
        /// <summary>
        /// Is Insertion Possible
        /// </summary>
        public bool CanInsert(int offset) {
            foreach (NCCodeSegment segment in m_ReadOnlySegments) {
                // Contains(offset, 1) holds for StartOffset <= offset < EndOffset, so typing at a
                // segment's end offset is still allowed. With a segment 0..16, offset 15 is
                // refused and offset 16 is accepted.
                if (segment.Contains(offset, 1)) {
                    return false;
                }
            }

            return true;
        }
        public IEnumerable<ISegment> GetDeletableSegments(ISegment segment) {
            List<int> ls = new List<int>();
            List<NCCodeSegment> ls2 = new List<NCCodeSegment>((IEnumerable<NCCodeSegment>)m_ReadOnlySegments);
            // Sorting by start makes the flattened list run start, end, start, end, so even
            // indexes are starts and odd indexes are ends as long as no two segments overlap.
            ls2.Sort((NCCodeSegment a, NCCodeSegment b) => { return a.StartOffset.CompareTo(b.StartOffset); });
            foreach (NCCodeSegment seg in ls2) {
                ls.Add(seg.StartOffset);
                ls.Add(seg.EndOffset);
            }

            // find the range of Insertion points to check
            int firstInd = ls.FindIndex(idx => idx >= segment.Offset && idx <= segment.EndOffset);
            int lastInd = ls.FindLastIndex(idx => idx >= segment.Offset && idx <= segment.EndOffset);

            // No boundary falls inside the range, so the range lies wholly inside one read-only
            // segment, where nothing may go, or wholly in editable text, where all of it may go.
            if (firstInd == -1) {
                //segment is completely in one read only section
                foreach (NCCodeSegment seg in ls2) {
                    if (seg.Contains(segment)) {
                        return new List<ISegment>();
                    }
                }
                return new List<ISegment>() { segment };
            }

            // An even first boundary is a start, so the text before it is editable and the first
            // piece may be removed; an odd first boundary is an end, so the first piece is
            // read-only.
            bool removableSegment = firstInd % 2 == 0;

            // extract insertion points we need to check
            ls = ls.GetRange(firstInd, lastInd - firstInd + 1);

            //add original segment
            ls.Insert(0, segment.Offset);
            ls.Add(segment.EndOffset);

            List<ISegment> ls3 = new List<ISegment>();
            // Pieces between consecutive cut points alternate between editable and read-only. With
            // a read-only segment 10..20 and a deletion of 5..25, the points are 5,10,20,25 and
            // the result is 5..10 and 20..25; for a deletion of 15..25 the points are 15,20,25 and
            // only 20..25 is returned.
            for (int i = 1; i < ls.Count; ++i) {
                if (removableSegment) {
                    ls3.Add(new TextSegment() { StartOffset = ls[i - 1], EndOffset = ls[i] });
                }
                removableSegment = !removableSegment;
            }

            return ls3;
        }


        #region Fields
        protected TextDocument m_Doc;
        protected TextSegmentCollection<NCCodeSegment> m_ReadOnlySegments;
        #endregion Fields      
    }


    public class FoldingStrategyLST : AFoldingStrategy {
        public FoldingStrategyLST(TextDocument doc) : base(doc) { }

        public override IEnumerable<NewFolding> CreateNewFoldings(TextDocument document, out int firstErrorOffset) {
            firstErrorOffset = -1;
            return CreateNewFoldingsByLine(document);
        }

        /// <summary>
        /// Folding markers look like so:
        /// BD always as first line in LST
        /// START_TEXT as last Line in Header 
        /// ......
        /// STOP_TEXT as first line of footer
        /// ED - End of program always as last line in LST
        /// </summary>
        public IEnumerable<NewFolding> CreateNewFoldingsByLine(TextDocument document) {
            List<NewFolding> newFolds = new List<NewFolding>();
            DocumentLine startHeaderLine = null;

            DocumentLine startFooterLine = null;

            DocumentLine startPath = null;
            DocumentLine stopPath = null;

            foreach (DocumentLine line in document.Lines) {
                string text = document.GetText(line).Trim();
                if (text == s_HeaderStartLine) {
                    startHeaderLine = line;
                } else if (text == s_HeaderEndLine) {
                    if (startHeaderLine != null) {
                        // Get the offset of the first character in  the Folding segment
                        int startOffset = Math.Max(0, startHeaderLine.Offset);
                        // Get the offset of the last character in the Folding segment
                        int endOffset = Math.Min(document.TextLength, line.Offset + line.Length);
                        newFolds.Add(new NewFolding(startOffset, endOffset) { Name = "Header" });
                    }
                } else if (text == s_FooterStartLine) {
                    startFooterLine = line;
                } else if (text == s_FooterEndLine) {
                    if (startFooterLine != null) {
                        // Get the offset of the first character in  the Folding segment
                        int startOffset = Math.Max(0, startFooterLine.Offset);
                        // Get the offset of the last character in the Folding segment
                        int endOffset = Math.Min(document.TextLength, line.Offset + line.Length);
                        newFolds.Add(new NewFolding(startOffset, endOffset) { Name = "Footer" });
                    }
                } else {
                    // TC_LMD_OFF is checked before TC_LMD_ON, so a line holding both closes the
                    // running path and opens a new one. A second TC_LMD_ON seen before any
                    // TC_LMD_OFF moves the path start to the later line. These are substring
                    // matches, while marker lines never reach this branch.
                    if (text.Contains("TC_LMD_OFF") && startPath != null) {
                        stopPath = line;
                        int startOffset = Math.Max(0, startPath.Offset);
                        int endOffset = Math.Min(document.TextLength, stopPath.Offset + stopPath.Length);
                        newFolds.Add(new NewFolding(startOffset, endOffset) { Name = "Path" });
                        // Now clear the variables for the next cut
                        startPath = null;
                        stopPath = null;
                    }

                    if (text.Contains("TC_LMD_ON")) {
                        startPath = line;
                    }
                }
            }

            // Each fold is added when its closing line is met, so a path inside the footer is
            // added before the footer fold that starts earlier. Sorting restores the start-offset
            // order that FoldingManager expects.
            newFolds.Sort((NewFolding a, NewFolding b) => { return a.StartOffset.CompareTo(b.StartOffset); });
            return newFolds;
        }

        public override void UpdateReadOnlySegments() {
            m_ReadOnlySegments.Clear();
            // With the header editable the collection stays empty, so CanInsert accepts every
            // offset and GetDeletableSegments returns each request whole.
            if (HeaderSectionEditable) {
                return;
            }
            DocumentLine startHeaderLine = null;
            DocumentLine stopHeaderLine = null;

            foreach (DocumentLine line in m_Doc.Lines) {
                string text = m_Doc.GetText(line).Trim();
                if (text == s_HeaderStartLine) {
                    startHeaderLine = line;
                } else if (text == s_HeaderEndLine) {
                    stopHeaderLine = line;
                }
                // The scan stops once both markers have been seen, in either order.
                if (stopHeaderLine != null && startHeaderLine != null) {
                    break;
                }
            }
            if (stopHeaderLine != null && startHeaderLine != null) {
                // The span starts one character before the BD line, taking in the preceding line
                // break, and ends one character past the START_TEXT line, taking in its own break.
                // For the text "BD\nX\nSTART_TEXT\nrest" the span is 0..16, which blocks offsets 0
                // to 15 but still allows typing at the start of "rest".
                NCCodeSegment newSegment = new NCCodeSegment() {
                    StartOffset = Math.Max(0, startHeaderLine.Offset - 1),
                    EndOffset = Math.Min(m_Doc.TextLength - 1, stopHeaderLine.Offset + stopHeaderLine.Length + 1),
                    Type = SegmentType.Header
                };
                m_ReadOnlySegments.Add(newSegment);
            }

            DocumentLine startFooterLine = null;
            DocumentLine stopFooterLine = null;
            foreach (DocumentLine line in m_Doc.Lines) {
                string text = m_Doc.GetText(line).Trim();
                if (text == s_FooterStartLine) {
                    startFooterLine = line;
                } else if (text == s_FooterEndLine) {
                    stopFooterLine = line;
                }
                if (stopFooterLine != null && startFooterLine != null) {
                    break;
                }
            }
            if (stopFooterLine != null && startFooterLine != null) {
                // The footer span is built like the header span, but its end is clamped to
                // TextLength, so when ED is the last line, inserting at TextLength is still
                // allowed. Starting one character early also locks the end of the line just before
                // STOP_TEXT.
                NCCodeSegment newSegment = new NCCodeSegment() {
                    StartOffset = Math.Max(0, startFooterLine.Offset - 1),
                    EndOffset = Math.Min(m_Doc.TextLength, stopFooterLine.Offset + stopFooterLine.Length + 1),
                    Type = SegmentType.Footer
                };
                m_ReadOnlySegments.Add(newSegment);
            }
        }

        #region Fields
        /// <summary>
        /// Each marker must match a whole trimmed line, and the comparison is case-sensitive.
        /// </summary>
        private static readonly string s_HeaderStartLine = "BD";
        private static readonly string s_HeaderEndLine = "START_TEXT";
        private static readonly string s_FooterStartLine = "STOP_TEXT";
        private static readonly string s_FooterEndLine = "ED";
        #endregion Fields
    }
}
