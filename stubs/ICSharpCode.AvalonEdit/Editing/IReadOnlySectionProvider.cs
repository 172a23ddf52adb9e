// Stand-in for AvalonEdit's IReadOnlySectionProvider: says where text may be inserted and which parts of a range may be deleted.
using System.Collections.Generic;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Editing
{
    public interface IReadOnlySectionProvider
    {
        bool CanInsert(int offset);
        IEnumerable<ISegment> GetDeletableSegments(ISegment segment);
    }

    internal sealed class NoReadOnlySections : IReadOnlySectionProvider
    {
        public bool CanInsert(int offset) { return true; }
        public IEnumerable<ISegment> GetDeletableSegments(ISegment segment) { return new[] { segment }; }
    }
}
