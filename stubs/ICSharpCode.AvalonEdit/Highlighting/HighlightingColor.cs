// Stand-in for AvalonEdit's HighlightingColor: a named colour of a highlighting definition.
namespace ICSharpCode.AvalonEdit.Highlighting
{
    public class HighlightingColor
    {
        public string Name { get; set; }
    }
}
