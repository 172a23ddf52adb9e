// Stand-in for AvalonEdit's IVisualLineTransformer: changes how the lines of a TextView look (no visual lines here).
namespace ICSharpCode.AvalonEdit.Rendering
{
    public interface IVisualLineTransformer
    {
    }
}
