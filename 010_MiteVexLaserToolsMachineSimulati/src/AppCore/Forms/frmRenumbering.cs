/*
 * Dialog that rewrites the block numbers of an AvalonEdit document. OK reads Start and Step and
 * calls Renumber, which walks the lines in order. Every line with any non-blank text gets
 * "N<number> " at its start, replacing a leading block number when one is there, and the number
 * then grows by Step. Blank lines are skipped and keep no number.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ICSharpCode.AvalonEdit.Document;

namespace MiteVex.LaserTools.AppCore.Forms
{
    // =============================================================================================
    /// <summary>
    /// Numbers the blocks of the NC program in the editor: every line that is not empty gets
    /// N[start], N[start + step], ... at its start, in place of the block number it had. The
    /// renumbering is one undo step.
    /// </summary>
    // =============================================================================================
    public class frmRenumbering : Form
    {
        /// <summary>
        /// Matches a block number at the start of a line together with the whitespace around it, so
        /// both are replaced.
        /// </summary>
        private static readonly Regex s_BlockNumber = new Regex(@"^\s*N\d+\s*");

        private readonly TextDocument m_Document;
        /// <summary>
        /// The limits bound what the dialog can pass; the int casts on OK rely on them fitting in
        /// an int.
        /// </summary>
        private readonly NumericUpDown m_Start = new NumericUpDown { Minimum = 0, Maximum = 99999999, Value = 10 };
        private readonly NumericUpDown m_Step = new NumericUpDown { Minimum = 1, Maximum = 100000, Value = 10 };

        public frmRenumbering(TextDocument document)
        {
            m_Document = document ?? throw new ArgumentNullException(nameof(document));

            Text = "Renumbering";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(260, 110);

            Controls.Add(new Label { Text = "Start", Location = new Point(10, 13), Size = new Size(90, 20) });
            m_Start.Location = new Point(110, 10);
            Controls.Add(m_Start);
            Controls.Add(new Label { Text = "Step", Location = new Point(10, 43), Size = new Size(90, 20) });
            m_Step.Location = new Point(110, 40);
            Controls.Add(m_Step);

            var ok = new Button { Text = "OK", Location = new Point(90, 75), Size = new Size(75, 25) };
            // The document is renumbered before the dialog closes with OK, and Cancel leaves the
            // document unchanged.
            ok.Click += (s, e) => { Renumber((int)m_Start.Value, (int)m_Step.Value); DialogResult = DialogResult.OK; Close(); };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(175, 75), Size = new Size(75, 25) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Writes the block numbers, from start in steps of step, over the lines of the document.
        /// </summary>
        public void Renumber(int start, int step)
        {
            int number = start;
            m_Document.BeginUpdate();
            try
            {
                // Each line is looked up again by number after the replacement before it.
                // Replacing text within a line adds no line breaks, so LineCount stays the same.
                for (int i = 1; i <= m_Document.LineCount; i++)
                {
                    DocumentLine line = m_Document.GetLineByNumber(i);
                    string text = m_Document.GetText(line);
                    // Whitespace-only lines do not take up a number.
                    if (text.Trim().Length == 0)
                        continue;
                    Match m = s_BlockNumber.Match(text);
                    // Worked example with start 10 and step 10. The lines "N5 G1 X0", "", " N7 Y1"
                    // and "G0 Z2" become "N10 G1 X0", "", "N20 Y1" and "N30 G0 Z2". Unnumbered
                    // lines get a number inserted in front of their text.
                    m_Document.Replace(line.Offset, m.Success ? m.Length : 0, "N" + number + " ");
                    number += step;
                }
            }
            finally
            {
                m_Document.EndUpdate();
            }
        }
    }
}
