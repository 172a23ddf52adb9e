// Stand-in for AvalonEdit's TextUtilities: the next caret stop (character, word start or symbol) in a direction.
using System.Windows.Documents;

namespace ICSharpCode.AvalonEdit.Document
{
    public static class TextUtilities
    {
        /// <summary>Returns the next caret stop from offset in direction, or -1 when there is none.</summary>
        public static int GetNextCaretPosition(TextDocument textSource, int offset, LogicalDirection direction, CaretPositioningMode mode)
        {
            string text = textSource.Text;
            int step = direction == LogicalDirection.Backward ? -1 : 1;
            for (int pos = offset + step; pos >= 0 && pos <= text.Length; pos += step)
            {
                // Normal and EveryCodepoint both stop at every char index here. AvalonEdit never
                // stops inside a surrogate pair, and Normal also keeps combining marks with their
                // base character.
                if (mode == CaretPositioningMode.Normal || mode == CaretPositioningMode.EveryCodepoint)
                    return pos;
                char before = pos > 0 ? text[pos - 1] : '\n';
                char after = pos < text.Length ? text[pos] : '\n';
                bool wordStart = IsWord(after) && !IsWord(before);
                bool wordEnd = IsWord(before) && !IsWord(after);
                bool symbol = !IsWord(after) && !char.IsWhiteSpace(after) && pos < text.Length;
                switch (mode)
                {
                    case CaretPositioningMode.WordStart:
                        if (wordStart) return pos;
                        break;
                    case CaretPositioningMode.WordStartOrSymbol:
                        if (wordStart || symbol) return pos;
                        break;
                    case CaretPositioningMode.WordBorder:
                        if (wordStart || wordEnd) return pos;
                        break;
                    case CaretPositioningMode.WordBorderOrSymbol:
                        if (wordStart || wordEnd || symbol) return pos;
                        break;
                }
            }
            return -1;
        }

        private static bool IsWord(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }
    }
}
