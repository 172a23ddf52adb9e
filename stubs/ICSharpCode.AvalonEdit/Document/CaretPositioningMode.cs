// Stand-in for AvalonEdit's CaretPositioningMode: where TextUtilities.GetNextCaretPosition stops.
namespace ICSharpCode.AvalonEdit.Document
{
    public enum CaretPositioningMode
    {
        Normal,
        WordBorder,
        WordStart,
        WordStartOrSymbol,
        WordBorderOrSymbol,
        EveryCodepoint
    }
}
