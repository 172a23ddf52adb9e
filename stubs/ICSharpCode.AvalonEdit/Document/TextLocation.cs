// Stand-in for AvalonEdit's TextLocation: a one-based line and column.
namespace ICSharpCode.AvalonEdit.Document
{
    public struct TextLocation
    {
        public TextLocation(int line, int column)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; }
        public int Column { get; }
    }
}
