// Stand-in for AvalonEdit's HighlightingRuleSet: the rules of a highlighting definition.
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public class HighlightingRuleSet
    {
        public string Name { get; set; }
        public IList<HighlightingRule> Rules { get; } = new List<HighlightingRule>();
    }
}
