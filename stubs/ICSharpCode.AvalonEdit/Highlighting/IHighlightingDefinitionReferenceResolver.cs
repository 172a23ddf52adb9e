// Stand-in for AvalonEdit's IHighlightingDefinitionReferenceResolver: finds a highlighting definition by name.
namespace ICSharpCode.AvalonEdit.Highlighting
{
    public interface IHighlightingDefinitionReferenceResolver
    {
        IHighlightingDefinition GetDefinition(string name);
    }
}
