// Stand-in for AvalonEdit's HighlightingRule: text matching Regex is shown in Color.
using System.Text.RegularExpressions;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public class HighlightingRule
    {
        public Regex Regex { get; set; }
        public HighlightingColor Color { get; set; }
    }
}
