/*
 * Find and replace for an AvalonEdit TextEditor supplied by the caller. Every search builds a
 * Regex from the option check boxes in GetRegEx. FindNext starts at the current selection, wraps
 * once to the other end of the text, then selects the hit and scrolls to it. Replace acts only
 * when the selection is already a full match, then calls FindNext, so the editor's selection
 * carries state between clicks. Replace All asks for confirmation, then rewrites every match as
 * one grouped change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;

namespace MiteVex.LaserTools.MachineSimulation.Forms
{

    public class frmSearchReplace : XtraForm
    {
        /// <summary>
        /// Set only by the two-argument constructor. All search and replace handlers read and
        /// change this editor's text and selection, so they need that constructor.
        /// </summary>
        private TextEditor editor;

        private IContainer components;
        private ComboBoxEdit comboBoxTextReplace;
        private ComboBoxEdit comboBoxText2Find4Replace;
        private SimpleButton buttonReplaceAll;
        private SimpleButton buttonReplace;
        private SimpleButton buttonContinueFind;
        private CheckEdit checkBoxSearchUpwards;
        private CheckEdit checkBoxSearchDownwards;
        private CheckEdit checkBoxMatchCase;
        private CheckEdit checkBoxMatchWholeWord;
        private CheckEdit checkBoxWildcards;
        private CheckEdit checkBoxRegex;
        private SimpleButton buttonCancelFind;
        private SimpleButton buttonSearch;
        private ComboBoxEdit comboBoxFind;
        private SimpleButton buttonCancel;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPageSearch;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private XtraTabPage xtraTabPageReplace;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;

        public frmSearchReplace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isReplace picks tab 0 (search) or tab 1 (replace) and focuses that tab's find box with
        /// its text selected, so typing overwrites the previous term.
        /// </summary>
        public frmSearchReplace(TextEditor edt, bool isReplace)
        {
            InitializeComponent();
            editor = edt;

            if (!isReplace)
            {
                xtraTabControl.SelectedTabPageIndex = 0;
                ActiveControl = comboBoxFind;
                comboBoxFind.SelectAll();
            }
            else
            {
                xtraTabControl.SelectedTabPageIndex = 1;
                ActiveControl = comboBoxText2Find4Replace;
                comboBoxText2Find4Replace.SelectAll();
            }
        }

        #region Event handlers

        /// <summary>
        /// Enter in the find box acts like the Search button. The handler ignores its event args,
        /// so null is passed.
        /// </summary>
        private void comboBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                buttonSearch_Click(this, null);
        }

        private void comboBoxText2Find4Replace_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                buttonContinueFind_Click(this, null);
        }

        private void buttonContinueFind_Click(object sender, EventArgs e)
        {
            var found = FindNext(comboBoxText2Find4Replace.Text);
            if (!found)
                SystemSounds.Beep.Play();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            var found = FindNext(comboBoxFind.Text);

            if (!found)
                SystemSounds.Beep.Play();
        }

        /// <summary>
        /// Replaces only when the pattern matches the whole selection from index 0. With "ab" as
        /// the term and "abc" selected, the match has length 2, not 3, so nothing is replaced and
        /// the click only moves on to the next hit. It beeps only when nothing was replaced and
        /// nothing was found.
        /// </summary>
        private void buttonReplace_Click(object sender, EventArgs e)
        {
            var regex = GetRegEx(comboBoxText2Find4Replace.Text);
            string selectedText = editor.Text.Substring(editor.SelectionStart, editor.SelectionLength);
            var match = regex.Match(selectedText);
            var replaced = false;

            if (match.Success && match.Index == 0 && match.Length == selectedText.Length)
            {
                editor.Document.Replace(editor.SelectionStart, editor.SelectionLength, comboBoxTextReplace.Text);
                replaced = true;
            }

            // Runs whether or not a replacement happened, so a first click with no matching
            // selection simply selects the next occurrence.
            var found = FindNext(comboBoxText2Find4Replace.Text);
            if (!found && !replaced)
                SystemSounds.Beep.Play();
        }

        private void buttonReplaceAll_Click(object sender, EventArgs e)
        {
            var dr = DevExpress.XtraEditors.XtraMessageBox.Show($"Are you sure you want to replace all occurences of \"{comboBoxText2Find4Replace.Text}\" with \"{comboBoxTextReplace.Text}\"?", "Replace All", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dr == DialogResult.OK)
            {
                // Passing true forces forward matching even when searching upwards, because the
                // offset arithmetic below assumes matches arrive in ascending order.
                var regex = GetRegEx(comboBoxText2Find4Replace.Text, true);
                var offset = 0;

                // Groups all the replacements into a single document change.
                editor.BeginChange();

                // Matches are computed once on the unedited text, so each Index is shifted by
                // offset, the running sum of length changes so far. Replacing "ab" with "xyz" in
                // "ab ab": the first match at 0 makes offset 1, so the match found at 3 is
                // replaced at 4.
                foreach (Match match in regex.Matches(editor.Text))
                {
                    editor.Document.Replace(offset + match.Index, match.Length, comboBoxTextReplace.Text);
                    offset += (comboBoxTextReplace.Text.Length - match.Length);
                }

                editor.EndChange();
            }
        }

        private bool FindNext(string textToFind)
        {
            var regex = GetRegEx(textToFind);
            // Upward search starts at the selection start and forward search starts at its end, so
            // the current selection is not found again.
            var offset = regex.Options.HasFlag(RegexOptions.RightToLeft) ? editor.SelectionStart : editor.SelectionStart + editor.SelectionLength;
            var match = regex.Match(editor.Text, offset);

            // Wraps around once: from the end of the text when searching upwards, else from the
            // start. This can land on the same occurrence again if it is the only one.
            if (!match.Success)
            {
                if (regex.Options.HasFlag(RegexOptions.RightToLeft))
                    match = regex.Match(editor.Text, editor.Text.Length);
                else
                    match = regex.Match(editor.Text, 0);
            }

            if (match.Success)
            {
                editor.Select(match.Index, match.Length);
                // Converts the character offset into the line and column that ScrollTo takes.
                TextLocation loc = editor.Document.GetLocation(match.Index);
                editor.ScrollTo(loc.Line, loc.Column);
            }

            return match.Success;
        }

        /// <summary>
        /// RightToLeft is set only when searching upwards and the caller has not forced forward
        /// order. IgnoreCase is set unless Match Case is checked. Wildcards and whole-word apply
        /// only outside regex mode.
        /// </summary>
        private Regex GetRegEx(string textToFind, bool leftToRight = false)
        {
            RegexOptions options = RegexOptions.None;

            if (checkBoxSearchUpwards.Checked && !leftToRight)
                options |= RegexOptions.RightToLeft;

            if (!checkBoxMatchCase.Checked)
                options |= RegexOptions.IgnoreCase;

            // In regex mode the text is used as it stands. A malformed pattern gives a Regex that
            // matches nothing, so the search just finds no match.
            if (checkBoxRegex.Checked)
            {
                try
                {
                    return new Regex(textToFind, options);
                }
                catch (ArgumentException)
                {
                    return new Regex("(?!)", options);
                }
            }
            else
            {
                // The text is escaped first so it matches literally. Wildcards then turn the
                // escaped \* and \? back into .* and . so "a*b" becomes "a\*b" and then "a.*b".
                // Whole word wraps the result in \b anchors.
                string pattern = Regex.Escape(textToFind);

                if (checkBoxWildcards.Checked)
                    pattern = pattern.Replace("\\*", ".*").Replace("\\?", ".");

                if (checkBoxMatchWholeWord.Checked)
                    pattern = "\\b" + pattern + "\\b";

                return new Regex(pattern, options);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Event handlers

        private void checkBoxMatchCase_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void frmSearchReplace_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the tab by control name and moves focus to that tab's find box, so Enter triggers
        /// the right handler.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page.Name.Equals("xtraTabPageReplace"))
            {
                ActiveControl = comboBoxText2Find4Replace;
                comboBoxText2Find4Replace.SelectAll();
            }
            else
            {
                ActiveControl = comboBoxFind;
                comboBoxFind.SelectAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one layout control per tab, plus an outer one holding the tab control and the
        /// option check boxes. Because the check boxes sit outside the tabs, both tabs share the
        /// same search options. Captions and sizes come from the form's resources, and the event
        /// handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSearchReplace));
            this.buttonCancelFind = new SimpleButton();
            this.layoutControl1 = new LayoutControl();
            this.buttonSearch = new SimpleButton();
            this.comboBoxFind = new ComboBoxEdit();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.buttonCancel = new SimpleButton();
            this.layoutControl2 = new LayoutControl();
            this.buttonReplaceAll = new SimpleButton();
            this.buttonReplace = new SimpleButton();
            this.buttonContinueFind = new SimpleButton();
            this.comboBoxTextReplace = new ComboBoxEdit();
            this.comboBoxText2Find4Replace = new ComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.checkBoxSearchDownwards = new CheckEdit();
            this.layoutControl3 = new LayoutControl();
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPageSearch = new XtraTabPage();
            this.xtraTabPageReplace = new XtraTabPage();
            this.checkBoxSearchUpwards = new CheckEdit();
            this.checkBoxWildcards = new CheckEdit();
            this.checkBoxRegex = new CheckEdit();
            this.checkBoxMatchWholeWord = new CheckEdit();
            this.checkBoxMatchCase = new CheckEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.comboBoxFind.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.comboBoxTextReplace.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxText2Find4Replace.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((ISupportInitialize)(this.checkBoxSearchDownwards.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageSearch.SuspendLayout();
            this.xtraTabPageReplace.SuspendLayout();
            ((ISupportInitialize)(this.checkBoxSearchUpwards.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkBoxWildcards.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkBoxRegex.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkBoxMatchWholeWord.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkBoxMatchCase.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancelFind
            // 
            this.buttonCancelFind.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonCancelFind, "buttonCancelFind");
            this.buttonCancelFind.Name = "buttonCancelFind";
            this.buttonCancelFind.StyleController = this.layoutControl1;
            this.buttonCancelFind.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.buttonCancelFind);
            this.layoutControl1.Controls.Add(this.buttonSearch);
            this.layoutControl1.Controls.Add(this.comboBoxFind);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // buttonSearch
            // 
            this.buttonSearch.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.StyleController = this.layoutControl1;
            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            // 
            // comboBoxFind
            // 
            resources.ApplyResources(this.comboBoxFind, "comboBoxFind");
            this.comboBoxFind.Name = "comboBoxFind";
            this.comboBoxFind.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxFind.Properties.Items")});
            this.comboBoxFind.StyleController = this.layoutControl1;
            this.comboBoxFind.KeyDown += new KeyEventHandler(this.comboBoxFind_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new Size(713, 227);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(693, 135);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxFind;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(528, 72);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new Size(88, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.buttonSearch;
            this.layoutControlItem3.Location = new Point(528, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(165, 36);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.buttonCancelFind;
            this.layoutControlItem4.Location = new Point(528, 36);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(165, 36);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.StyleController = this.layoutControl2;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.buttonCancel);
            this.layoutControl2.Controls.Add(this.buttonReplaceAll);
            this.layoutControl2.Controls.Add(this.buttonReplace);
            this.layoutControl2.Controls.Add(this.buttonContinueFind);
            this.layoutControl2.Controls.Add(this.comboBoxTextReplace);
            this.layoutControl2.Controls.Add(this.comboBoxText2Find4Replace);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            // 
            // buttonReplaceAll
            // 
            this.buttonReplaceAll.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonReplaceAll, "buttonReplaceAll");
            this.buttonReplaceAll.Name = "buttonReplaceAll";
            this.buttonReplaceAll.StyleController = this.layoutControl2;
            this.buttonReplaceAll.Click += new EventHandler(this.buttonReplaceAll_Click);
            // 
            // buttonReplace
            // 
            this.buttonReplace.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonReplace, "buttonReplace");
            this.buttonReplace.Name = "buttonReplace";
            this.buttonReplace.StyleController = this.layoutControl2;
            this.buttonReplace.Click += new EventHandler(this.buttonReplace_Click);
            // 
            // buttonContinueFind
            // 
            this.buttonContinueFind.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonContinueFind, "buttonContinueFind");
            this.buttonContinueFind.Name = "buttonContinueFind";
            this.buttonContinueFind.StyleController = this.layoutControl2;
            this.buttonContinueFind.Click += new EventHandler(this.buttonContinueFind_Click);
            // 
            // comboBoxTextReplace
            // 
            resources.ApplyResources(this.comboBoxTextReplace, "comboBoxTextReplace");
            this.comboBoxTextReplace.Name = "comboBoxTextReplace";
            this.comboBoxTextReplace.StyleController = this.layoutControl2;
            // 
            // comboBoxText2Find4Replace
            // 
            resources.ApplyResources(this.comboBoxText2Find4Replace, "comboBoxText2Find4Replace");
            this.comboBoxText2Find4Replace.Name = "comboBoxText2Find4Replace";
            this.comboBoxText2Find4Replace.StyleController = this.layoutControl2;
            this.comboBoxText2Find4Replace.KeyDown += new KeyEventHandler(this.comboBoxText2Find4Replace_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(713, 227);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.comboBoxText2Find4Replace;
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(544, 36);
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.TextSize = new Size(95, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 144);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(693, 63);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.comboBoxTextReplace;
            this.layoutControlItem6.Location = new Point(0, 36);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(544, 108);
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextSize = new Size(95, 19);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.buttonContinueFind;
            this.layoutControlItem7.Location = new Point(544, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(149, 36);
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.buttonReplace;
            this.layoutControlItem8.Location = new Point(544, 36);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(149, 36);
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.buttonReplaceAll;
            this.layoutControlItem9.Location = new Point(544, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(149, 36);
            this.layoutControlItem9.TextSize = new Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.buttonCancel;
            this.layoutControlItem10.Location = new Point(544, 108);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(149, 36);
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // checkBoxSearchDownwards
            // 
            resources.ApplyResources(this.checkBoxSearchDownwards, "checkBoxSearchDownwards");
            this.checkBoxSearchDownwards.Name = "checkBoxSearchDownwards";
            this.checkBoxSearchDownwards.Properties.Appearance.BackColor = Color.WhiteSmoke;
            this.checkBoxSearchDownwards.Properties.Appearance.Options.UseBackColor = true;
            this.checkBoxSearchDownwards.Properties.Caption = resources.GetString("checkBoxSearchDownwards.Properties.Caption");
            this.checkBoxSearchDownwards.StyleController = this.layoutControl3;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.xtraTabControl);
            this.layoutControl3.Controls.Add(this.checkBoxSearchDownwards);
            this.layoutControl3.Controls.Add(this.checkBoxSearchUpwards);
            this.layoutControl3.Controls.Add(this.checkBoxWildcards);
            this.layoutControl3.Controls.Add(this.checkBoxRegex);
            this.layoutControl3.Controls.Add(this.checkBoxMatchWholeWord);
            this.layoutControl3.Controls.Add(this.checkBoxMatchCase);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1227, 85, 975, 600);
            this.layoutControl3.Root = this.layoutControlGroup2;
            // 
            // xtraTabControl
            // 
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageSearch;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPageSearch,
            this.xtraTabPageReplace});
            this.xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPageSearch
            // 
            this.xtraTabPageSearch.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.xtraTabPageSearch, "xtraTabPageSearch");
            this.xtraTabPageSearch.Name = "xtraTabPageSearch";
            // 
            // xtraTabPageReplace
            // 
            this.xtraTabPageReplace.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.xtraTabPageReplace, "xtraTabPageReplace");
            this.xtraTabPageReplace.Name = "xtraTabPageReplace";
            // 
            // checkBoxSearchUpwards
            // 
            resources.ApplyResources(this.checkBoxSearchUpwards, "checkBoxSearchUpwards");
            this.checkBoxSearchUpwards.Name = "checkBoxSearchUpwards";
            this.checkBoxSearchUpwards.Properties.Appearance.BackColor = Color.WhiteSmoke;
            this.checkBoxSearchUpwards.Properties.Appearance.Options.UseBackColor = true;
            this.checkBoxSearchUpwards.Properties.Caption = resources.GetString("checkBoxSearchUpwards.Properties.Caption");
            this.checkBoxSearchUpwards.StyleController = this.layoutControl3;
            // 
            // checkBoxWildcards
            // 
            resources.ApplyResources(this.checkBoxWildcards, "checkBoxWildcards");
            this.checkBoxWildcards.Name = "checkBoxWildcards";
            this.checkBoxWildcards.Properties.Caption = resources.GetString("checkBoxWildcards.Properties.Caption");
            this.checkBoxWildcards.StyleController = this.layoutControl3;
            // 
            // checkBoxRegex
            // 
            resources.ApplyResources(this.checkBoxRegex, "checkBoxRegex");
            this.checkBoxRegex.Name = "checkBoxRegex";
            this.checkBoxRegex.Properties.Caption = resources.GetString("checkBoxRegex.Properties.Caption");
            this.checkBoxRegex.StyleController = this.layoutControl3;
            // 
            // checkBoxMatchWholeWord
            // 
            resources.ApplyResources(this.checkBoxMatchWholeWord, "checkBoxMatchWholeWord");
            this.checkBoxMatchWholeWord.Name = "checkBoxMatchWholeWord";
            this.checkBoxMatchWholeWord.Properties.Caption = resources.GetString("checkBoxMatchWholeWord.Properties.Caption");
            this.checkBoxMatchWholeWord.StyleController = this.layoutControl3;
            // 
            // checkBoxMatchCase
            // 
            resources.ApplyResources(this.checkBoxMatchCase, "checkBoxMatchCase");
            this.checkBoxMatchCase.Name = "checkBoxMatchCase";
            this.checkBoxMatchCase.Properties.Caption = resources.GetString("checkBoxMatchCase.Properties.Caption");
            this.checkBoxMatchCase.StyleController = this.layoutControl3;
            this.checkBoxMatchCase.CheckedChanged += new EventHandler(this.checkBoxMatchCase_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new Size(739, 472);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.xtraTabControl;
            this.layoutControlItem11.Location = new Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(719, 266);
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkBoxMatchCase;
            this.layoutControlItem12.Location = new Point(0, 266);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(719, 31);
            this.layoutControlItem12.TextSize = new Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkBoxMatchWholeWord;
            this.layoutControlItem13.Location = new Point(0, 297);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(719, 31);
            this.layoutControlItem13.TextSize = new Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.checkBoxRegex;
            this.layoutControlItem14.Location = new Point(0, 328);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(719, 31);
            this.layoutControlItem14.TextSize = new Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkBoxWildcards;
            this.layoutControlItem15.Location = new Point(0, 359);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(719, 31);
            this.layoutControlItem15.TextSize = new Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkBoxSearchUpwards;
            this.layoutControlItem16.Location = new Point(0, 390);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(719, 31);
            this.layoutControlItem16.TextSize = new Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.checkBoxSearchDownwards;
            this.layoutControlItem17.Location = new Point(0, 421);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(719, 31);
            this.layoutControlItem17.TextSize = new Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.buttonSearch;
            this.layoutControlItem2.Location = new Point(619, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(1, 529);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frmSearchReplace
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl3);
            this.DoubleBuffered = true;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchReplace";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frmSearchReplace_Load);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.comboBoxFind.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.comboBoxTextReplace.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxText2Find4Replace.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((ISupportInitialize)(this.checkBoxSearchDownwards.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageSearch.ResumeLayout(false);
            this.xtraTabPageReplace.ResumeLayout(false);
            ((ISupportInitialize)(this.checkBoxSearchUpwards.Properties)).EndInit();
            ((ISupportInitialize)(this.checkBoxWildcards.Properties)).EndInit();
            ((ISupportInitialize)(this.checkBoxRegex.Properties)).EndInit();
            ((ISupportInitialize)(this.checkBoxMatchWholeWord.Properties)).EndInit();
            ((ISupportInitialize)(this.checkBoxMatchCase.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
