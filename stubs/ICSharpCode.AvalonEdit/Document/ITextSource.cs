// Stand-in for AvalonEdit's ITextSource: a piece of text, as the changed text of a document change.
namespace ICSharpCode.AvalonEdit.Document
{
    public interface ITextSource
    {
        string Text { get; }
    }

    internal sealed class StringTextSource : ITextSource
    {
        public StringTextSource(string text) { Text = text ?? string.Empty; }
        public string Text { get; }
    }
}
