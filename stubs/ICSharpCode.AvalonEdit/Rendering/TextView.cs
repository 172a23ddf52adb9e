// Stand-in for AvalonEdit's TextView: holds renderers, line transformers and services; lays out nothing (fixed line height).
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows;

namespace ICSharpCode.AvalonEdit.Rendering
{
    public class TextView : FrameworkElement
    {
        public IList<IBackgroundRenderer> BackgroundRenderers { get; } = new List<IBackgroundRenderer>();
        public IList<IVisualLineTransformer> LineTransformers { get; } = new List<IVisualLineTransformer>();
        public ServiceContainer Services { get; } = new ServiceContainer();

        /// <summary>Height of one line; the stand-in lays out no text.</summary>
        public double DefaultLineHeight { get; set; } = 16;

        public void EnsureVisualLines() { }

        /// <summary>Top of a one-based line, each line DefaultLineHeight high.</summary>
        public double GetVisualTopByDocumentLine(int line)
        {
            return (line - 1) * DefaultLineHeight;
        }
    }
}
