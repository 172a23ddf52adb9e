// Stand-in for AvalonEdit's IHighlightingDefinition: a syntax highlighting (named colours, main rule set).
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public interface IHighlightingDefinition
    {
        string Name { get; }
        HighlightingRuleSet MainRuleSet { get; }
        IEnumerable<HighlightingColor> NamedHighlightingColors { get; }
    }

    internal sealed class HighlightingDefinition : IHighlightingDefinition
    {
        public string Name { get; set; }
        public HighlightingRuleSet MainRuleSet { get; } = new HighlightingRuleSet();
        public List<HighlightingColor> Colors { get; } = new List<HighlightingColor>();
        public IEnumerable<HighlightingColor> NamedHighlightingColors { get { return Colors; } }
    }
}
