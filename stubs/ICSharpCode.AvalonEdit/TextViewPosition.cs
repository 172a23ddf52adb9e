// Stand-in for AvalonEdit's TextViewPosition: the caret's one-based line and column.
namespace ICSharpCode.AvalonEdit
{
    public struct TextViewPosition
    {
        public TextViewPosition(int line, int column)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; set; }
        public int Column { get; set; }
    }
}
