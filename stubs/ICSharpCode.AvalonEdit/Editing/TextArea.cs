// Stand-in for AvalonEdit's TextArea: the editing area of a TextEditor (document, caret, text view, read-only sections, text input events).
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Rendering;

namespace ICSharpCode.AvalonEdit.Editing
{
    public class TextArea : Control
    {
        public TextArea()
        {
            Caret = new Caret(this);
            TextView = new TextView();
            ReadOnlySectionProvider = new NoReadOnlySections();
        }

        public event TextCompositionEventHandler TextEntering;
        public event TextCompositionEventHandler TextEntered;

        public TextDocument Document { get; set; }
        public Caret Caret { get; }
        public TextView TextView { get; }
        public IReadOnlySectionProvider ReadOnlySectionProvider { get; set; }
        public event System.EventHandler SelectionChanged;

        public Selection Selection
        {
            get { return m_Selection; }
            set
            {
                // A null selection becomes Selection.Empty in this stub. AvalonEdit throws
                // ArgumentNullException.
                m_Selection = value ?? Selection.Empty;
                SelectionChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }

        private Selection m_Selection = Selection.Empty;
        public Brush SelectionBrush { get; set; }
        public Brush SelectionForeground { get; set; }
        public Pen SelectionBorder { get; set; }
    }
}
