using System;
using System.Linq;
using ICSharpCode.AvalonEdit.Document;
using MiteVex.LaserTools.CodeEditor.Folding;
using Xunit;

namespace Tests.CodeEditor
{
    // The NC editor's handling of an LST program, as LoadText sets it up: header, laser paths
    // and footer fold, and the header is protected from edits unless made editable.
    public class LstFoldingTests
    {
        private static readonly string Program = string.Join("\n",
            "BD",                 // line 1: header start
            "HEADER DATA",
            "START_TEXT",         // line 3: header end
            "G1 X10 Y10",
            "TC_LMD_ON(1)",       // line 5: path start
            "G1 X20 Y10",
            "TC_LMD_OFF",         // line 7: path end
            "STOP_TEXT",          // line 8: footer start
            "ED");                // line 9: footer end

        [Fact]
        public void HeaderPathAndFooterFoldInOrder()
        {
            var doc = new TextDocument(Program);
            var strategy = new FoldingStrategyLST(doc);

            var folds = strategy.CreateNewFoldings(doc, out int firstError).ToList();

            Assert.Equal(-1, firstError);
            Assert.Equal(new[] { "Header", "Path", "Footer" }, folds.Select(f => f.Name));
            Assert.Equal(doc.GetLineByNumber(1).Offset, folds[0].StartOffset);
            Assert.Equal(doc.GetLineByNumber(3).EndOffset, folds[0].EndOffset);
            Assert.Equal(doc.GetLineByNumber(5).Offset, folds[1].StartOffset);
            Assert.Equal(doc.GetLineByNumber(7).EndOffset, folds[1].EndOffset);
            Assert.Equal(doc.GetLineByNumber(9).EndOffset, folds[2].EndOffset);
        }

        [Fact]
        public void HeaderIsReadOnlyAndOnlyTheEditablePartOfADeletionIsKept()
        {
            var doc = new TextDocument(Program);
            var strategy = new FoldingStrategyLST(doc);
            int headerLine = doc.GetLineByNumber(2).Offset;
            int bodyLine = doc.GetLineByNumber(4).Offset + 3;

            Assert.False(strategy.CanInsert(headerLine));
            Assert.True(strategy.CanInsert(bodyLine));

            // A deletion from inside the header to the middle of line 4 keeps only the part
            // after the header's protected range.
            var deletable = strategy.GetDeletableSegments(new TextSegment { StartOffset = headerLine, EndOffset = bodyLine }).ToList();
            var kept = Assert.Single(deletable);
            Assert.Equal(bodyLine, kept.EndOffset);
            Assert.True(kept.Offset > doc.GetLineByNumber(3).EndOffset);

            // Fully inside the header: nothing may go.
            Assert.Empty(strategy.GetDeletableSegments(new TextSegment { StartOffset = headerLine, EndOffset = headerLine + 2 }));
        }

        [Fact]
        public void EditableHeaderIsNotProtected()
        {
            var doc = new TextDocument(Program);
            var strategy = new FoldingStrategyLST(doc) { HeaderSectionEditable = true };
            strategy.UpdateReadOnlySegments();

            Assert.True(strategy.CanInsert(doc.GetLineByNumber(2).Offset));
        }
    }
}
