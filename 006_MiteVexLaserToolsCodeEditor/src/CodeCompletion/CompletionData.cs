using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media;

namespace MiteVex.LaserTools.CodeEditor.CodeCompletion {
    /// <summary>
    /// Complete replaces the whole completionSegment with Text.
    /// </summary>
    public class CompletionData : ICompletionData {
        #region Data Member
        private int m_CharactersToRemove;
        #endregion Data Member

        #region Properties
        public double Priority {
            get {
                return 1.0f;
            }
        }
        #endregion Properties

        #region Constructors

        public CompletionData(string text, int charstoremove) {
            this.m_CharactersToRemove = charstoremove;
            this.Text = text;
        }
        #endregion Constructors

        #region ICompletionData
        public ImageSource Image {
            get {
                return null;
            }
        }

        public string Text {
            get; private set;
        }

        // Use this property if you want to show a fancy UIElement in the list.
        public object Content {
            get {
                return this.Text;
            }
        }

        public object Description {
            get {
                return "Description for " + this.Text;
            }
        }

        public void Complete(TextArea textArea, ISegment completionSegment, EventArgs insertionRequestEventArgs) {
            textArea.Document.Replace(completionSegment, this.Text);
        }
        #endregion
    }




    public abstract class ACompletionDataProvider {
        /// <summary>
        /// Returns completion suggestions depending on the current editor text and caret position.
        /// </summary>
        /// <param name="editor">Ref to the edditor control</param>
        /// <param name="word">Ref to the text from whther suggetions will draw their source</param>
        public abstract List<ICompletionData> GetSuggestions(TextEditor editor, string word, int wordStart, int wordLength);
        /// <summary>
        /// Finds the word that ends at the caret. Example: caret at 105 after "TC_LA" that starts
        /// at 100 gives "TC_LA", start 100, length 5.
        /// </summary>
        public static string GetWord(TextEditor editor, System.Windows.Input.TextCompositionEventArgs e, out int wordStartIndex, out int wordLength) {
            DocumentLine currentLine = editor.Document.GetLineByOffset(editor.CaretOffset);
            wordStartIndex = TextUtilities.GetNextCaretPosition(editor.Document, editor.CaretOffset, System.Windows.Documents.LogicalDirection.Backward, CaretPositioningMode.WordStartOrSymbol);
            // The word start would fall on an earlier line, or no start exists (-1). Either way
            // there is no word, and the start is reported as -1.
            if (wordStartIndex < currentLine.Offset) {
                wordStartIndex = -1;
                wordLength = 0;
                return string.Empty;
            }
            wordLength = editor.CaretOffset - wordStartIndex;
            return editor.Document.GetText(wordStartIndex, wordLength);
        }

        public abstract void AddToSyntaxHighlighting(IHighlightingDefinition highlighting);
    }


    public class LSTCompletionDataProvider : ACompletionDataProvider {
        /// <summary>
        /// Replacing the list changes suggestions at once. Colouring changes only after
        /// AddToSyntaxHighlighting runs again.
        /// </summary>
        public List<string> KnownCommands {
            get {
                return m_KnownCommands;
            }
            set {
                m_KnownCommands = value;
            }
        }

        private List<string> m_KnownCommands = new List<string>() { "TC_LASER_ON()", "TC_LASER_OFF()", "TC_LMD_ON()" };

        public override List<ICompletionData> GetSuggestions(TextEditor editor, string word, int wordStart, int wordLength) {
            if (string.IsNullOrEmpty(word)) {
                //no suggestions if we are not in a word
                return new List<ICompletionData>();
            }

            List<ICompletionData> ss = new List<ICompletionData>();
            foreach (string s in m_KnownCommands) {
                // Prefix match ignoring case, so "tc_l" offers all three default commands.
                if (s.StartsWith(word, StringComparison.CurrentCultureIgnoreCase)) {
                    ss.Add(new CompletionData(s, wordLength));
                }
            }
            return ss;
        }


        /// <summary>
        /// Each call appends rules and never removes earlier ones. If the definition has no colour
        /// named "FunctionKeywords", First throws and the empty catch leaves the definition
        /// unchanged. A failure mid-loop keeps the rules already added.
        /// </summary>
        public override void AddToSyntaxHighlighting(IHighlightingDefinition highlighting) {
            try {
                // Make match for non-word characters for easy checking
                Regex nonword = new Regex(@"\W");
                // Get references to the colors/highlighting objects to be used below
                var funcColor = highlighting.NamedHighlightingColors.First(c => c.Name == "FunctionKeywords");
                foreach (var s in m_KnownCommands) {
                    // Create a glocal modifier variables for escaped and end by strings
                    bool escstart, escend;
                    // Make match for non-word chars at start and end of the string (for easy checking)
                    escstart = nonword.IsMatch(s.Substring(0, 1));
                    // \b only works next to a word character. Commands ending in ")" get no
                    // trailing \b. Example: "TC_LASER_ON()" becomes \bTC_LASER_ON\(\).
                    escend = nonword.IsMatch(s, s.Length - 1);

                    // have a temp string to store the c
                    string ss = Regex.Escape(s) + string.Empty;
                    // Start word pre-fix (if string does not start with a non-word character)
                    if (!escstart) ss = @"\b" + ss;
                    // End word appended (if string does not end in a non-word character)
                    if (!escend) ss = ss + @"\b";
                    // Create the regular expression from the created string
                    Regex commandRegex = new Regex(ss);
                    // Add the rules to the highlighting definition
                    highlighting.MainRuleSet.Rules.Add(new HighlightingRule() {
                        Color = funcColor,
                        Regex = commandRegex
                    });
                }
            }
            catch {
            }
        }

        private List<string> CreateCandidateList() {
            return this.m_KnownCommands.ToList().ConvertAll(x => x);
        }
    }

    public class MacroCompletionDataProvider : ACompletionDataProvider {
        public override List<ICompletionData> GetSuggestions(TextEditor editor, string word, int wordStart, int wordLength) {
            if (string.IsNullOrEmpty(word)) {

                return new List<ICompletionData>();
            }

            var suggestions = new List<ICompletionData>();
            return suggestions.ToList();
        }

        public override void AddToSyntaxHighlighting(IHighlightingDefinition highlighting) {            
        }
    }
}
