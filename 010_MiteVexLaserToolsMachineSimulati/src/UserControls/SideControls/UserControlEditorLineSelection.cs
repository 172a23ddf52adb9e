/*
 * Shows a line range in two spin boxes and forwards every edit and button click as its own event,
 * leaving the work to the handlers. The control never changes Command; it reads Command only to
 * bound the values set through StartLine and EndLine.
 */
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// The range of NC editor lines an NC edit command works on: first and last line (one-based),
    /// and buttons that ask the command to take the start, the end, the feed path or all lines
    /// from the editor.
    /// </summary>
    public class UserControlEditorLineSelection : UserControl
    {
        /// <summary>
        /// The spin boxes themselves allow 0 to int.MaxValue; the tighter bound from Clamp applies
        /// only to values set in code.
        /// </summary>
        private readonly NumericUpDown m_Start = new NumericUpDown { Minimum = 0, Maximum = int.MaxValue };
        private readonly NumericUpDown m_End = new NumericUpDown { Minimum = 0, Maximum = int.MaxValue };
        private readonly Button m_BtnStart = new Button { Text = "Start" };
        private readonly Button m_BtnEnd = new Button { Text = "End" };
        private readonly Button m_BtnPath = new Button { Text = "Path" };
        private readonly Button m_BtnAll = new Button { Text = "All" };

        public event EventHandler StartLineChanged;
        public event EventHandler EndLineChanged;
        public event EventHandler SelectStartClick;
        public event EventHandler SelectEndClick;
        public event EventHandler SelectPathClick;
        public event EventHandler SelectAllClick;

        public UserControlEditorLineSelection()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2, AutoSize = true };
            table.Controls.Add(new Label { Text = "First line", AutoSize = true }, 0, 0);
            table.Controls.Add(m_Start, 1, 0);
            table.Controls.Add(m_BtnStart, 2, 0);
            table.Controls.Add(new Label { Text = "Last line", AutoSize = true }, 0, 1);
            table.Controls.Add(m_End, 1, 1);
            table.Controls.Add(m_BtnEnd, 2, 1);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(m_BtnPath);
            buttons.Controls.Add(m_BtnAll);
            Controls.Add(table);
            Controls.Add(buttons);

            // Fires for typed values and for values set through StartLine alike, so handlers can't
            // tell the two apart.
            m_Start.ValueChanged += (s, e) => StartLineChanged?.Invoke(this, EventArgs.Empty);
            m_End.ValueChanged += (s, e) => EndLineChanged?.Invoke(this, EventArgs.Empty);
            m_BtnStart.Click += (s, e) => SelectStartClick?.Invoke(this, EventArgs.Empty);
            m_BtnEnd.Click += (s, e) => SelectEndClick?.Invoke(this, EventArgs.Empty);
            m_BtnPath.Click += (s, e) => SelectPathClick?.Invoke(this, EventArgs.Empty);
            m_BtnAll.Click += (s, e) => SelectAllClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The NC edit command whose line range is shown; its editor's line count bounds the range.</summary>
        public ANcEditCommandBase Command { get; set; }

        public int StartLine
        {
            get { return (int)m_Start.Value; }
            // Clamping first keeps the assignment from throwing, for example on a negative line.
            set { m_Start.Value = Clamp(value); }
        }

        public int EndLine
        {
            get { return (int)m_End.Value; }
            set { m_End.Value = Clamp(value); }
        }

        public bool SelectAllVisible
        {
            get { return m_BtnAll.Visible; }
            set { m_BtnAll.Visible = value; }
        }

        public bool SelectPathVisible
        {
            get { return m_BtnPath.Visible; }
            set { m_BtnPath.Visible = value; }
        }

        private decimal Clamp(int line)
        {
            // Without a command or editor the upper bound is int.MaxValue, and a negative
            // LineCount counts as 0. Example: with LineCount 120, setting 500 gives 120 and
            // setting -3 gives 0.
            int max = Command?.Editor != null ? Math.Max(Command.Editor.LineCount, 0) : int.MaxValue;
            return Math.Max(0, Math.Min(line, max));
        }
    }
}
