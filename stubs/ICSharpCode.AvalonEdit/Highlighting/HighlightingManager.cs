// Stand-in for AvalonEdit's HighlightingManager: the registry of highlighting definitions by name (none built in).
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public class HighlightingManager : IHighlightingDefinitionReferenceResolver
    {
        private readonly Dictionary<string, IHighlightingDefinition> m_Definitions = new Dictionary<string, IHighlightingDefinition>();

        public static HighlightingManager Instance { get; } = new HighlightingManager();

        public IHighlightingDefinition GetDefinition(string name)
        {
            return name != null && m_Definitions.TryGetValue(name, out var def) ? def : null;
        }

        public void RegisterHighlighting(string name, string[] extensions, IHighlightingDefinition highlighting)
        {
            // The extensions are ignored here. AvalonEdit also maps each extension to the
            // definition for lookup by file extension.
            m_Definitions[name] = highlighting;
        }
    }
}
