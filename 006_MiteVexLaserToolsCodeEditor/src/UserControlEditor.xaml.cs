/*
 * Hosts an AvalonEdit text editor for NC programs and links its lines to toolpath entities. The
 * constructor loads the theme-dependent highlighting, registers the marker service and the
 * current-line renderer, hooks caret, text and mouse events, and installs a folding manager.
 * LoadText replaces the whole document while m_LoadingDoc is set and reinstalls folding. For LST
 * sources it also installs a folding strategy that doubles as the read-only section provider. When
 * the caret moves to a new line, LineChanged is raised with the entity stored in IndexedEntities
 * under the zero-based index, except while HighlightNcLine holds m_bUpdatingHighlight. Typed text
 * queries the completion providers and can open a completion window.
 */
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.CodeEditor.CodeCompletion;
using MiteVex.LaserTools.CodeEditor.Folding;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Folding;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using ICSharpCode.AvalonEdit.Rendering;

namespace MiteVex.LaserTools.CodeEditor
{
    public partial class UserControlEditor
    {
        /// <summary>
        /// Created after the highlighting is loaded, and registered with the text view both as a
        /// renderer and as a service.
        /// </summary>
        private readonly TextMarkerService                      m_TextMarkerService;
        private FoldingManager                                  m_FoldingManager;

        /// <summary>
        /// Set only for LST documents. When set, it also serves as the text area's read-only
        /// section provider, so a null value means the whole document is editable.
        /// </summary>
        private AFoldingStrategy                                m_FoldingStrategy;
        /// <summary>
        /// The provider the text area had at construction, restored by LoadText whenever a document
        /// has no folding strategy.
        /// </summary>
        private IReadOnlySectionProvider                        m_DefaultReadOnlyProvider;

        private CompletionWindow                                m_CompletionWindow;
        /// <summary>
        /// Queried on each typed character. It holds a single LST provider, separate from the
        /// provider instances used to extend the highlighting.
        /// </summary>
        private List<ACompletionDataProvider>                   m_CompletionProviders = new List<ACompletionDataProvider>() { new LSTCompletionDataProvider() };
        private IHighlightingDefinition                         m_CustomHighlighting;

        /// <summary>
        /// Matches a number with an optional leading minus and optional fraction, such as "-12.5"
        /// or "3". SelectCoordinate uses it on double-click.
        /// </summary>
        private static readonly Regex                           s_CoordRegex = new Regex(@"(?:-)?\d+(?:\.\d+)?");
        /// <summary>
        /// -1 means no line has been highlighted yet; it is otherwise the 1-based line last passed
        /// to HighlightNcLine.
        /// </summary>
        private int                                             m_CurrentLine = -1;
        private HighlightCurrentLineBackgroundRenderer          m_HighlightRenderer;

        /// <summary>
        /// Kept here so that a value set before any LST file is loaded is still applied when
        /// LoadText creates the strategy.
        /// </summary>
        private bool m_HeaderFooterEditable;
        public bool HeaderFooterEditable
        {
            get { return m_HeaderFooterEditable; }
            set
            {
                m_HeaderFooterEditable = value;

                // Only an LST strategy is told about the change; for other documents the value is
                // just stored.
                if ((m_FoldingStrategy != null) && (m_FoldingStrategy is FoldingStrategyLST))
                {
                    m_FoldingStrategy.HeaderSectionEditable = m_HeaderFooterEditable;
                    // Recomputes the protected segments so the new setting takes effect on the
                    // current document at once.
                    m_FoldingStrategy.UpdateReadOnlySegments();
                }
            }
        }
        /// <summary>
        /// True only during HighlightNcLine; Caret_PositionChanged raises no LineChanged while it
        /// is set.
        /// </summary>
        private bool m_bUpdatingHighlight;

        /// <summary>
        /// Raised with the 1-based caret line and its entity from IndexedEntities.
        /// </summary>
        public event EventHandler<NcLineEventArgs> LineChanged;
        /// <summary>
        /// Raised with the zero-based caret line and no entity.
        /// </summary>
        public event EventHandler<NcLineEventArgs> LineDoubleClick;
        public event EventHandler ToolpathUpdateRequested;

        /// <summary>
        /// Keyed by zero-based line index; GetEntityForLineNumber subtracts one from the 1-based
        /// line it is given.
        /// </summary>
        public Dictionary<int, Entity> IndexedEntities { get; set; }
        
        public bool IsDirty { get; set; }
        public TextEditor EditorControl { get { return editorControl; } }

        public UserControlEditor()
        {
            InitializeComponent();

            // Runs before the marker service exists. It only touches the editor's highlighting,
            // and any failure there falls back to plain text.
            InitializeSyntaxHighlighting();

            m_TextMarkerService = new TextMarkerService(editorControl);

            TextView textView = editorControl.TextArea.TextView;
            textView.BackgroundRenderers.Add(m_TextMarkerService);
            textView.LineTransformers.Add(m_TextMarkerService);
            // Adding the service lets other code fetch the marker service from the text view by
            // its type.
            textView.Services.AddService(typeof(TextMarkerService), m_TextMarkerService);

            editorControl.MouseDoubleClick                      += EditorControl_MouseDoubleClick;

            editorControl.TextArea.TextEntering                 += TextArea_TextEntering;
            editorControl.TextArea.TextEntered                  += TextArea_TextEntered;
            editorControl.TextArea.Caret.PositionChanged        += Caret_PositionChanged;
            editorControl.TextArea.MouseDoubleClick             += TextArea_MouseDoubleClick;

            editorControl.Document.Changed                      += Document_Changed;

            // Draws the background of the line chosen through HighlightNcLine.
            m_HighlightRenderer = new HighlightCurrentLineBackgroundRenderer(editorControl, this);
            editorControl.TextArea.TextView.BackgroundRenderers.Add(m_HighlightRenderer);

            m_FoldingManager                                    = FoldingManager.Install(editorControl.TextArea);
            // Captured before any folding strategy replaces it, so LoadText can switch back for
            // non-LST sources.
            m_DefaultReadOnlyProvider                           = editorControl.TextArea.ReadOnlySectionProvider;
        }

        public void InsertTextMarker()
        {
            // Adds a marker over the first ten characters of the document.
            m_TextMarkerService.Markers.Add(new TextMarkerService.TextMarker(0, 10));
        }
        public void SetErrorMarkerForLine(string message, int lineLength, int lineNumber)
        {
            // Line numbers are 1-based; anything outside 1..LineCount is ignored silently.
            if (lineNumber < 1 || lineNumber > editorControl.Document.LineCount)
                return;

            // Offset of the line's first character. The marker then covers lineLength characters
            // from there and carries the message.
            int startOffset = editorControl.Document.GetOffset(new TextLocation(lineNumber, 0));

            m_TextMarkerService.Create(startOffset, lineLength, message);
        }
        public void DisplayValidationError(string message, int lineLength, int lineNumber)
        {
            if (lineNumber < 1 || lineNumber > editorControl.Document.LineCount)
                return;

            int startOffset = editorControl.Document.GetOffset(new TextLocation(lineNumber, 0));

            m_TextMarkerService.Create(startOffset, lineLength, message);
        }
        public void SetCodeCompletionData(List<string> codeCompletionData)
        {
            try
            {
                // Only LST providers take the command list; other provider types are left
                // unchanged.
                foreach (ACompletionDataProvider provider in m_CompletionProviders)
                {
                    if (provider is LSTCompletionDataProvider lstProvider)
                    {
                        // A null list empties the provider's current commands rather than
                        // replacing them. Exceptions from either path are swallowed.
                        if (codeCompletionData != null)
                            lstProvider.KnownCommands  = codeCompletionData;
                        else
                            lstProvider.KnownCommands?.Clear();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// True while LoadText replaces the text, so Document_Changed skips refolding for that bulk
        /// change.
        /// </summary>
        private bool m_LoadingDoc;
        /// <summary>
        /// Replaces the whole document with the given lines joined by the platform line break, so
        /// an empty array leaves an empty document. Reloading the same path keeps the caret and
        /// scroll position; a new path starts at the top. Exceptions are swallowed, and the loading
        /// flag is cleared in finally.
        /// </summary>
        public void LoadText(string[] lines, string sourceFilePath, SourceType type)
        {
            try
            {
                m_LoadingDoc = true;
                int caretOffset = 0;
                double vOffset = 0;
                // Only a reload of the file already shown keeps its position; otherwise both
                // values stay 0.
                if (editorControl.Document.FileName == sourceFilePath)
                {
                    caretOffset = editorControl.CaretOffset;
                    vOffset = editorControl.VerticalOffset;
                }
                // Groups the replacement under one undo group named "Open file".
                editorControl.Document.UndoStack.StartContinuedUndoGroup("Open file");
                // Batches the change notifications of the replacement until EndUpdate.
                editorControl.Document.BeginUpdate();
                string fullText = String.Join(Environment.NewLine, lines);
                if (m_FoldingManager != null)
                {
                    // The old folding manager is removed before the text changes, so no foldings
                    // from the previous document carry over to the new one.
                    FoldingManager.Uninstall(m_FoldingManager);
                    m_FoldingManager = null;
                }
                editorControl.Document.Replace(0, editorControl.Document.TextLength, fullText);
                editorControl.Document.EndUpdate();
                m_FoldingManager = FoldingManager.Install(editorControl.TextArea);
                editorControl.Document.UndoStack.EndUndoGroup();
                editorControl.Document.FileName = sourceFilePath;

                // Deferred through the current synchronization context so that caret and scroll
                // are set after the load finishes. The caret is clamped to the new length: an old
                // offset of 500 in a 300-character text becomes 300.
                SynchronizationContext.Current.Post(delegate
                {
                    editorControl.CaretOffset = Math.Min(editorControl.Document.TextLength, caretOffset);
                    editorControl.ScrollToVerticalOffset(vOffset);

                    // Uses the clamped caret offset set above.
                    editorControl.ScrollToLine(editorControl.Document.GetLineByOffset(editorControl.CaretOffset).LineNumber);
                }, null);

                // Cleared first so that a non-LST load never keeps the strategy of a previously
                // loaded LST file.
                m_FoldingStrategy = null;
                switch (type)
                {
                    default:
                        break;
                    case SourceType.MPF:
                    case SourceType.SPF:
                        break;
                    case SourceType.LST:
                        // The strategy works on the new document and gets the stored header/footer
                        // setting before its read-only segments are computed.
                        m_FoldingStrategy = new FoldingStrategyLST(editorControl.Document);
                        m_FoldingStrategy.HeaderSectionEditable = m_HeaderFooterEditable;
                        m_FoldingStrategy.UpdateReadOnlySegments();
                        break;
                    case SourceType.ARC:
                        break;
                }
                if (m_FoldingStrategy != null)
                    m_FoldingStrategy?.UpdateFoldings(m_FoldingManager, editorControl.Document);

                // The strategy decides which offsets accept insertions; without one the original
                // provider is restored.
                if (m_FoldingStrategy != null)
                    editorControl.TextArea.ReadOnlySectionProvider = m_FoldingStrategy;
                else
                    editorControl.TextArea.ReadOnlySectionProvider = m_DefaultReadOnlyProvider;
            }
            catch
            {
            }
            finally
            {
                m_LoadingDoc = false;
            }
        }
        /// <summary>
        /// Returns each line's text without its line break.
        /// </summary>
        public string[] GetAllLines()
        {
            return EditorControl.Document.Lines.Select(dl => EditorControl.Document.GetText(dl)).ToArray();
        }
        /// <summary>
        /// lineIdx is zero-based. For example, in "A\r\nB", deleting index 1 starts at the end of
        /// "A" (offset 1) and removes 3 characters, "\r\nB", leaving "A"; deleting index 0 removes
        /// "A\r\n" from offset 0.
        /// </summary>
        public void DeleteLine(int lineIdx)
        {
            if (lineIdx < 0 || lineIdx >= editorControl.Document.LineCount)
                return;

            DocumentLine lineToRemove   = editorControl.Document.Lines[lineIdx];
            // Removes the line with its own line break; the last line has none, so the break
            // ending the previous line is removed instead.
            int          nStartIndex    = lineToRemove.DelimiterLength > 0 ? lineToRemove.Offset : (lineToRemove.PreviousLine?.EndOffset ?? 0);
            // The span ends after the line's own break, or at the line end for the last line.
            int          nlength        = lineToRemove.EndOffset + lineToRemove.DelimiterLength - nStartIndex;

            editorControl.Document.Remove(nStartIndex, nlength);
        }
        /// <summary>
        /// lineIdx is zero-based. Example: in "A\r\nBC\r\nD", index 1 is "BC" at offsets 3..5, so
        /// the start is 2 and the length is min(6, 9) - 2 = 4, giving "\nBC\r".
        /// </summary>
        public string GetLineText(int lineIdx)
        {
            if (lineIdx < 0 || lineIdx >= editorControl.Document.LineCount)
                return string.Empty;

            DocumentLine lineToGet  = editorControl.Document.Lines[lineIdx];
            // The returned text includes the preceding break and one character after the line,
            // limited to the document end.
            int          nStartIndex = Math.Max(0, lineToGet.Offset - 1);
            int          nlength     = Math.Min(lineToGet.EndOffset + 1, editorControl.Document.TextLength) - nStartIndex;
            string       text        = editorControl.Document.GetText(nStartIndex, nlength);
            return text;
        }
        /// <summary>
        /// Inserts commentText at the start of the zero-based line, ahead of its existing text; an
        /// out-of-range index does nothing.
        /// </summary>
        public void CommentLine(int lineIdx, string commentText)
        {
            if (lineIdx < 0 || lineIdx >= editorControl.Document.LineCount)
                return;

            DocumentLine lineToComment = editorControl.Document.Lines[lineIdx];
            int          index         = Math.Max(0, lineToComment.Offset);

            editorControl.Document.Insert(index, commentText);
        }
        /// <summary>
        /// Inserts text plus a line break before the zero-based line lineIdx. An index at or past
        /// LineCount is clamped and places the text at the document end, ahead of the added break.
        /// A negative index does nothing.
        /// </summary>
        public void InsertLine(int lineIdx, string text)
        {
            if (lineIdx < 0)
                return;

            lineIdx = Math.Min(lineIdx, editorControl.Document.LineCount);

            int index = -1;

            if (lineIdx == editorControl.Document.LineCount)
                index = editorControl.Document.TextLength;
            else
                index = editorControl.Document.Lines[lineIdx].Offset;

            editorControl.Document.Insert(index, text + Environment.NewLine);
        }
        /// <summary>
        /// iLineNumber is 1-based. With scrollto set, the view is scrolled so the line sits about
        /// eight lines below the top. If the target offset equals the current one, 0.01 is added so
        /// the call still changes the vertical offset; without scrollto, the same 0.01 nudge is
        /// applied. Exceptions are swallowed, and the flag is reset in finally.
        /// </summary>
        public void HighlightNcLine(int iLineNumber, bool scrollto, bool notifyChange = true)
        {
            try
            {
                // Set before anything moves so that caret changes caused here do not raise
                // LineChanged.
                m_bUpdatingHighlight = true;

                if (editorControl.Document.Lines.Count >= iLineNumber)
                {
                    m_HighlightRenderer.HighlightLine = iLineNumber;

                    if (scrollto)
                    {
                        DocumentLine      line       = editorControl.Document.Lines[iLineNumber - 1];

                        double ldNewVisTopPos = EditorControl.TextArea.TextView.GetVisualTopByDocumentLine(Math.Max(1, iLineNumber - 8));
                        if (ldNewVisTopPos == editorControl.VerticalOffset)
                            editorControl.ScrollToVerticalOffset(ldNewVisTopPos + .01);
                        else
                            editorControl.ScrollToVerticalOffset(ldNewVisTopPos);
                    }
                    else
                    {
                        editorControl.ScrollToVerticalOffset(editorControl.VerticalOffset + .01);
                    }

                    if (m_CurrentLine != iLineNumber)
                    {
                        m_CurrentLine = iLineNumber;
                    }
                }
            }
            catch { }
            finally
            {
                m_bUpdatingHighlight = false;
            }
        }

        public Entity GetEntityForLineNumber(int lineNumber)
        {
            if (IndexedEntities == null || !IndexedEntities.TryGetValue(lineNumber - 1, out var ent))
                return null;

            return ent; 
        }

        /// <summary>
        /// A line counts as read-only when the folding strategy refuses an insertion at its start
        /// offset. Without a strategy, no line is read-only.
        /// </summary>
        public bool IsLineInReadonlySegment(DocumentLine line)
        {
            if (m_FoldingStrategy != null)
            {
                bool bEditable = m_FoldingStrategy.CanInsert(line.Offset);
                if (bEditable)
                    return false;
                else
                    return true;
            }

            return false;
        }

        #region Highlighting

        /// <summary>
        /// Builds a folder under the roaming application-data directory and creates it on every
        /// call; CreateDirectory does nothing when the folder already exists.
        /// </summary>
        private static string GetEditorTemplatesFolder()
        {
            string sFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LaserTools 2025", "Editor templates");
            Directory.CreateDirectory(sFolder);

            return sFolder;
        }
        private static string GetLightFilePath()
        {
            return Path.Combine(GetEditorTemplatesFolder(), "S840D_GCode.Light.xshd");
        }
        private static string GetDarkFilePath()
        {
            return Path.Combine(GetEditorTemplatesFolder(), "S840D_GCode.Dark.xshd");
        }
        /// <summary>
        /// Matches an address letter, optional digits, an optional "=", an optional minus and a
        /// number. Examples are "X-12.5", "X1=10" and "F.5". Since the rule set ignores case,
        /// lowercase letters match too.
        /// </summary>
        private static string AxisWordRegex()
        {
            return @"\b([XYZABCUVW]|F|S|T|H|R|I|J|K)\d*(?:\s*=)?\s*-?(?:\d+(?:\.\d+)?|\.\d+)\b";
        }
        /// <summary>
        /// Produces the XSHD text written to the light template file. Besides the colours, it
        /// defines comments from ";" to line end and between parentheses, quoted strings, numbers,
        /// N block numbers, axis words, a fixed G and M code list, and the function keywords.
        /// </summary>
        private static string BuildLightXshd()
        {
            string axisRule = AxisWordRegex();

            return
            "<?xml version=\"1.0\"?>\r\n" +
            "<SyntaxDefinition name=\"S840D_GCode_Light\" extensions=\".mpf;.spf;.lst\" xmlns=\"http://icsharpcode.net/sharpdevelop/syntaxdefinition/2008\">\r\n" +
            "  <Color name=\"Comment\" foreground=\"#008000\" exampleText=\"; comment\"/>\r\n" +
            "  <Color name=\"String\" foreground=\"#A31515\"/>\r\n" +
            "  <Color name=\"Numbers\" foreground=\"#0000FF\"/>\r\n" +
            "  <Color name=\"FunctionKeywords\" foreground=\"#B000B0\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"AxisWords\" foreground=\"#2B91AF\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"BlockNumbers\" foreground=\"#6600CC\"/>\r\n" +
            "  <Color name=\"GCodes\" foreground=\"#000000\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"MCodes\" foreground=\"#000000\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"Error\" foreground=\"#FFFFFF\" background=\"#FF0000\"/>\r\n\r\n" +
            "  <RuleSet ignoreCase=\"true\">\r\n" +
            "    <Span color=\"Comment\" begin=\"\\;\" end=\"\\n\" />\r\n" +
            "    <Span color=\"Comment\" begin=\"\\(\" end=\"\\)\" />\r\n" +
            "    <Span color=\"String\" begin=\"&quot;\" end=\"&quot;\" />\r\n\r\n" +
            "    <Rule color=\"Numbers\">\\b\\d+(\\.\\d+)?\\b</Rule>\r\n" +
            "    <Rule color=\"BlockNumbers\">\\bN\\d+\\b</Rule>\r\n" +
            $"    <Rule color=\"AxisWords\">{axisRule}</Rule>\r\n" +
            "    <Rule color=\"GCodes\">\\bG(0|00|1|01|2|02|3|03|4|40|41|42|64|70|90|91|94|95|96|97|98|99)\\b</Rule>\r\n" +
            "    <Rule color=\"MCodes\">\\bM(0|00|1|01|2|02|3|03|6|30|60|62|63)\\b</Rule>\r\n\r\n" +
            "    <Keywords color=\"FunctionKeywords\">\r\n" +
            "      <Word>TRAFO</Word>\r\n" +
            "      <Word>TRANS</Word>\r\n" +
            "      <Word>ROT</Word>\r\n" +
            "      <Word>SCAL</Word>\r\n" +
            "      <Word>SETMS</Word>\r\n" +
            "      <Word>SETMSV</Word>\r\n" +
            "      <Word>TOOLCALL</Word>\r\n" +
            "      <Word>DEF</Word>\r\n" +
            "      <Word>IF</Word>\r\n" +
            "      <Word>ELSE</Word>\r\n" +
            "      <Word>ENDIF</Word>\r\n" +
            "      <Word>WHILE</Word>\r\n" +
            "      <Word>ENDWHILE</Word>\r\n" +
            "      <Word>FOR</Word>\r\n" +
            "      <Word>ENDFOR</Word>\r\n" +
            "      <Word>GOTO</Word>\r\n" +
            "      <Word>PROC</Word>\r\n" +
            "      <Word>ENDPROC</Word>\r\n" +
            "      <Word>RETURN</Word>\r\n" +
            "    </Keywords>\r\n" +
            "  </RuleSet>\r\n" +
            "</SyntaxDefinition>";
        }

        /// <summary>
        /// Same rules and keywords as the light definition; only the definition name and the
        /// colours differ.
        /// </summary>
        private static string BuildDarkXshd()
        {
            string axisRule = AxisWordRegex();

            return
            "<?xml version=\"1.0\"?>\r\n" +
            "<SyntaxDefinition name=\"S840D_GCode_Dark\" extensions=\".mpf;.spf;.lst\" xmlns=\"http://icsharpcode.net/sharpdevelop/syntaxdefinition/2008\">\r\n" +
            "  <Color name=\"Comment\" foreground=\"#7EC48B\" exampleText=\"; comment\"/>\r\n" +
            "  <Color name=\"String\" foreground=\"#CE9178\"/>\r\n" +
            "  <Color name=\"Numbers\" foreground=\"#4FC1FF\"/>\r\n" +
            "  <Color name=\"FunctionKeywords\" foreground=\"#C586C0\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"AxisWords\" foreground=\"#9CDCFE\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"BlockNumbers\" foreground=\"#D7BA7D\"/>\r\n" +
            "  <Color name=\"GCodes\" foreground=\"#FFFFFF\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"MCodes\" foreground=\"#FFFFFF\" fontWeight=\"bold\"/>\r\n" +
            "  <Color name=\"Error\" foreground=\"#FFFFFF\" background=\"#D13438\"/>\r\n\r\n" +
            "  <RuleSet ignoreCase=\"true\">\r\n" +
            "    <Span color=\"Comment\" begin=\"\\;\" end=\"\\n\" />\r\n" +
            "    <Span color=\"Comment\" begin=\"\\(\" end=\"\\)\" />\r\n" +
            "    <Span color=\"String\" begin=\"&quot;\" end=\"&quot;\" />\r\n\r\n" +
            "    <Rule color=\"Numbers\">\\b\\d+(\\.\\d+)?\\b</Rule>\r\n" +
            "    <Rule color=\"BlockNumbers\">\\bN\\d+\\b</Rule>\r\n" +
            $"    <Rule color=\"AxisWords\">{axisRule}</Rule>\r\n" +
            "    <Rule color=\"GCodes\">\\bG(0|00|1|01|2|02|3|03|4|40|41|42|64|70|90|91|94|95|96|97|98|99)\\b</Rule>\r\n" +
            "    <Rule color=\"MCodes\">\\bM(0|00|1|01|2|02|3|03|6|30|60|62|63)\\b</Rule>\r\n\r\n" +
            "    <Keywords color=\"FunctionKeywords\">\r\n" +
            "      <Word>TRAFO</Word>\r\n" +
            "      <Word>TRANS</Word>\r\n" +
            "      <Word>ROT</Word>\r\n" +
            "      <Word>SCAL</Word>\r\n" +
            "      <Word>SETMS</Word>\r\n" +
            "      <Word>SETMSV</Word>\r\n" +
            "      <Word>TOOLCALL</Word>\r\n" +
            "      <Word>DEF</Word>\r\n" +
            "      <Word>IF</Word>\r\n" +
            "      <Word>ELSE</Word>\r\n" +
            "      <Word>ENDIF</Word>\r\n" +
            "      <Word>WHILE</Word>\r\n" +
            "      <Word>ENDWHILE</Word>\r\n" +
            "      <Word>FOR</Word>\r\n" +
            "      <Word>ENDFOR</Word>\r\n" +
            "      <Word>GOTO</Word>\r\n" +
            "      <Word>PROC</Word>\r\n" +
            "      <Word>ENDPROC</Word>\r\n" +
            "      <Word>RETURN</Word>\r\n" +
            "    </Keywords>\r\n" +
            "  </RuleSet>\r\n" +
            "</SyntaxDefinition>";
        }

        /// <summary>
        /// Writes each template only when its file is missing, so a template already on disk is
        /// kept and used in place of the built-in text.
        /// </summary>
        private static void EnsureHighlightingFilesExist()
        {
            string sLightFile = GetLightFilePath();
            string sDarkFile  = GetDarkFilePath();

            if (!File.Exists(sLightFile))
                File.WriteAllText(sLightFile, BuildLightXshd());

            if (!File.Exists(sDarkFile))
                File.WriteAllText(sDarkFile, BuildDarkXshd());
        }

        /// <summary>
        /// Picks the light or dark template from the editor background and loads it through the
        /// highlighting manager. A background that is not a solid colour keeps the light template.
        /// </summary>
        private IHighlightingDefinition LoadS840DHighlightingForTheme()
        {
            EnsureHighlightingFilesExist();

            // Decide dark vs light based on editor background
            bool isLight = true;
            if (editorControl.Background is SolidColorBrush scb)
            {
                // The weights add up to 1, so a grey with all channels at 30 gives 30 and selects
                // dark, while white gives 255 and selects light. Pure blue (0,0,255) gives about
                // 18.4, which also selects dark.
                byte r = scb.Color.R, g = scb.Color.G, b = scb.Color.B;
                // perceived luminance
                double lum = (0.2126 * r + 0.7152 * g + 0.0722 * b);
                isLight = (lum >= 128);
            }

            string xshd = isLight ? GetLightFilePath() : GetDarkFilePath();
            using (var r = new StreamReader(xshd))
            using (var reader = new XmlTextReader(r))
            {
                // Stops the XML reader from resolving external resources while reading the
                // template file.
                reader.XmlResolver = null;
                return HighlightingLoader.Load(reader, HighlightingManager.Instance);
            }
        }

        /// <summary>
        /// Any failure while writing, reading or extending the definition leaves the editor without
        /// highlighting instead of throwing from the constructor.
        /// </summary>
        private void InitializeSyntaxHighlighting()
        {
            try
            {
                m_CustomHighlighting = LoadS840DHighlightingForTheme();
                if (m_CustomHighlighting == null)
                {
                    editorControl.SyntaxHighlighting = null;
                    return;
                }

                // Our LST/GCode completion providers extend the base highlighting
                // with task codes / commands / word pairs at runtime.
                ACompletionDataProvider[] providers = new ACompletionDataProvider[]
                {
                    new LSTCompletionDataProvider(),
                    new MacroCompletionDataProvider()
                };

                // Each provider adds its words to the loaded definition before it is assigned, so
                // they take effect from the first render on.
                foreach (var p in providers)
                    p.AddToSyntaxHighlighting(m_CustomHighlighting);

                editorControl.SyntaxHighlighting = m_CustomHighlighting;
            }
            catch
            {
                // fail gracefully -> plain text
                editorControl.SyntaxHighlighting = null;
            }
        }

        #endregion Highlighting

        /// <summary>
        /// Selects the number under the caret within its line and returns its text. Example: in
        /// "X-12.5 Y3" with the caret at column 3, the match "-12.5" at index 1 with length 5
        /// covers it, so document offsets line.Offset+1 to +6 are selected. A caret at column 6,
        /// just past the match, finds nothing and returns false.
        /// </summary>
        private bool SelectCoordinate(int caretPos, out string coordText)
        {
            coordText       = string.Empty;
            DocumentLine  line            = editorControl.Document.GetLineByOffset(caretPos);
            string        strCurrentLine  = editorControl.Document.GetText(line);

            var           matches         = s_CoordRegex.Matches(strCurrentLine);
            int           caretRelPos     = caretPos - line.Offset;

            foreach (Match match in matches)
            {
                if (caretRelPos >= match.Index && caretRelPos < match.Index + match.Length) // if match includes caret
                {
                    editorControl.SelectionStart    = match.Index + line.Offset;
                    editorControl.SelectionLength   = match.Length;

                    coordText                       = match.Value;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Refolds only when a line break is inserted or removed, since edits inside one line leave
        /// the line structure unchanged. Changes made while LoadText runs are skipped, because
        /// LoadText folds the new document itself.
        /// </summary>
        private void Document_Changed(object sender, DocumentChangeEventArgs e)
        {
            if (m_LoadingDoc == false)
            {
                if ((e.InsertionLength > 0 && e.InsertedText.Text.Contains("\n")) ||
                    (e.RemovalLength > 0 && e.RemovedText.Text.Contains('\n')))
                {
                    m_FoldingStrategy?.UpdateFoldings(m_FoldingManager, editorControl.Document);
                }
            }
        }

        private void TextArea_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The event is marked handled only when a number was found and selected.
            e.Handled = SelectCoordinate(editorControl.CaretOffset, out string coordText);
        }

        /// <summary>
        /// Asks every provider for suggestions about the word at the caret. A negative start means
        /// there is no word, and no window opens. The window spans startPos to startPos + offset,
        /// so the chosen item replaces the typed word.
        /// </summary>
        private void TextArea_TextEntered(object sender, TextCompositionEventArgs e)
        {
            bool bLineEnded = e.Text.Contains('\n');

            string strWord = ACompletionDataProvider.GetWord(editorControl, e, out int startPos, out int offset);
            if (startPos < 0)
                return;

            List<ICompletionData> suggestions = new List<ICompletionData>();
            foreach (ACompletionDataProvider provider in m_CompletionProviders)
                suggestions.AddRange(provider.GetSuggestions(editorControl, strWord, startPos, offset));

            // Open code completion suggestion window
            if (suggestions.Count > 0)
            {
                m_CompletionWindow = new CompletionWindow(editorControl.TextArea)
                {
                    StartOffset = startPos,
                    EndOffset = startPos + offset
                };

                foreach (var suggestion in suggestions)
                    m_CompletionWindow.CompletionList.CompletionData.Add(suggestion);

                m_CompletionWindow.Closed += M_CompletionWindow_Closed;
                m_CompletionWindow.Show();

                // Clearing the field on close stops TextArea_TextEntering from forwarding keys to
                // a closed window.
                m_CompletionWindow.Closed += delegate
                {
                    m_CompletionWindow = null;
                };
            }
        }

        void M_CompletionWindow_Closed(object sender, EventArgs e)
        {
            int pos = editorControl.CaretOffset;
            DocumentLine line = editorControl.Document.GetLineByOffset(pos);
            string strLine = editorControl.Document.GetText(line.Offset, line.Length);
        }

        /// <summary>
        /// While a completion window is open, a typed character that is not a letter or digit, such
        /// as a space or "=", first commits the selected suggestion, and then the character is
        /// entered.
        /// </summary>
        private void TextArea_TextEntering(object sender, TextCompositionEventArgs e)
        {
            if (e.Text.Length > 0 && m_CompletionWindow != null)
            {
                if (!char.IsLetterOrDigit(e.Text[0]))
                {
                    m_CompletionWindow.CompletionList.RequestInsertion(e);
                }
            }
        }

        /// <summary>
        /// Starts at 0, and caret lines are 1-based, so the first caret position always counts as a
        /// line change.
        /// </summary>
        protected int LastLine;
        private void Caret_PositionChanged(object sender, EventArgs e)
        {
            TextViewPosition oPos = editorControl.TextArea.Caret.Position;

            // Only a move to a different line raises LineChanged; moves within the same line do
            // not.
            if (oPos.Line != LastLine)
            {
                LastLine = oPos.Line;
                if (!m_bUpdatingHighlight)
                    LineChanged?.Invoke(this, new NcLineEventArgs(oPos.Line, GetEntityForLineNumber(oPos.Line)));
            }
        }

        private void EditorControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (editorControl.TextArea.Caret.Position.Line >= 0)
                {
                    // Passes the zero-based line and no entity; exceptions from handlers are
                    // swallowed.
                    LineDoubleClick?.Invoke(this, new NcLineEventArgs(editorControl.TextArea.Caret.Position.Line - 1, null));
                }
            }
            catch { }
        }

        private void editorControl_TextChanged(object sender, EventArgs e)
        {
            // Any text change sets IsDirty.
            IsDirty = true;
        }

        /// <summary>
        /// F5 raises ToolpathUpdateRequested. Marking it handled in the preview phase keeps the
        /// editor from processing the key.
        /// </summary>
        private void editorControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                ToolpathUpdateRequested?.Invoke(this, EventArgs.Empty);
                e.Handled = true;
            }
        }
    }
}
