/*
 * Lists an IContourCommand's contours in a ListView and turns list and button actions into calls
 * on that command. Setting Command moves the ContoursAdded and ContoursRemoved subscriptions to
 * the new command and rebuilds the list. Each rebuild reselects the command's current Contour.
 * While a rebuild runs, m_Updating is true, so the selection and overlap handlers it triggers
 * don't write back into the command. A selection change by the user sets the command's Contour and
 * raises FocusedContourChanged, and Reverse turns that contour around in place and raises
 * FocusedContourReversed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// The contours of a contour command: a list to pick the focused one (it becomes the
    /// command's Contour) and the selected ones, with buttons to add, remove and reverse contours
    /// and, where shown, to pick a contour's start and end point, and the global contour overlap.
    /// </summary>
    public class UCContourSelection : UserControl
    {
        private readonly ListView m_List = new ListView();
        private readonly FlowLayoutPanel m_Buttons = new FlowLayoutPanel();
        private readonly Button m_BtnAdd = new Button { Text = "Add" };
        private readonly Button m_BtnRemove = new Button { Text = "Remove" };
        private readonly Button m_BtnReverse = new Button { Text = "Reverse" };
        private readonly Button m_BtnStart = new Button { Text = "Start point" };
        private readonly Button m_BtnEnd = new Button { Text = "End point" };
        private readonly Label m_LblOverlap = new Label { Text = "Overlap", AutoSize = true };
        /// <summary>
        /// NumericUpDown throws when given a value outside Minimum and Maximum, so RefreshContours
        /// clamps the command's overlap into this range before showing it.
        /// </summary>
        private readonly NumericUpDown m_Overlap = new NumericUpDown { DecimalPlaces = 3, Minimum = -100000, Maximum = 100000 };
        private IContourCommand m_Command;
        /// <summary>
        /// True while RefreshContours rebuilds the list; the handlers check it and ignore the
        /// events the rebuild itself raises.
        /// </summary>
        private bool m_Updating;

        public event EventHandler FocusedContourChanged;
        public event EventHandler FocusedContourReversed;

        public UCContourSelection()
        {
            m_List.Dock = DockStyle.Fill;
            m_List.View = View.Details;
            m_List.FullRowSelect = true;
            m_List.HideSelection = false;
            m_List.Columns.Add("Contour", 200);
            m_List.SelectedIndexChanged += List_SelectedIndexChanged;

            m_Buttons.Dock = DockStyle.Bottom;
            m_Buttons.AutoSize = true;
            m_Buttons.Controls.AddRange(new Control[] { m_BtnAdd, m_BtnRemove, m_BtnReverse, m_BtnStart, m_BtnEnd, m_LblOverlap, m_Overlap });
            m_BtnAdd.Click += (s, e) => m_Command?.StartAddContour();
            // Removes the selected items, not only the focused one; with nothing selected an empty
            // list is passed.
            m_BtnRemove.Click += (s, e) => m_Command?.RemoveContours(GetContourSelection().ToList());
            m_BtnReverse.Click += BtnReverse_Click;
            m_BtnStart.Click += (s, e) => m_Command?.StartContourStartSelection();
            m_BtnEnd.Click += (s, e) => m_Command?.StartContourEndSelection();
            // Only edits by the user reach the command, because the value RefreshContours loads
            // arrives while m_Updating is true.
            m_Overlap.ValueChanged += (s, e) =>
            {
                if (!m_Updating && m_Command != null)
                    m_Command.GlobalContourOverlap = (double)m_Overlap.Value;
            };

            // The Fill list is added before the bottom-docked buttons, so WinForms docks the
            // buttons first and the list fills only the space left above them.
            Controls.Add(m_List);
            Controls.Add(m_Buttons);
            // Both optional parts start hidden, and the host turns them on.
            ShowContourPoints = false;
            ShowGlobalContourOverlap = false;
        }

        /// <summary>
        /// The command whose contours are listed; the list follows its added and removed contours.
        /// </summary>
        public IContourCommand Command
        {
            get { return m_Command; }
            set
            {
                // Unsubscribing keeps the previous command's contour changes from rebuilding this
                // list once another command is shown.
                if (m_Command != null)
                {
                    m_Command.ContoursAdded -= Command_ContoursChanged;
                    m_Command.ContoursRemoved -= Command_ContoursChanged;
                }
                m_Command = value;
                if (m_Command != null)
                {
                    m_Command.ContoursAdded += Command_ContoursChanged;
                    m_Command.ContoursRemoved += Command_ContoursChanged;
                }
                // Runs for null too, which empties the list.
                RefreshContours();
            }
        }

        /// <summary>Shows the buttons that pick the focused contour's start and end point.</summary>
        public bool ShowContourPoints
        {
            get { return m_BtnStart.Visible; }
            set { m_BtnStart.Visible = m_BtnEnd.Visible = value; }
        }

        /// <summary>Shows the field of the command's global contour overlap.</summary>
        public bool ShowGlobalContourOverlap
        {
            get { return m_Overlap.Visible; }
            set { m_Overlap.Visible = m_LblOverlap.Visible = value; }
        }

        public ListView List => m_List;

        /// <summary>
        /// The selected contours, in list order.
        /// </summary>
        public IEnumerable<Contour> GetContourSelection()
        {
            // Every item gets a Contour in Tag from RefreshContours, so the cast holds; the result
            // is a separate list that later list changes don't alter.
            return m_List.SelectedItems.Cast<ListViewItem>().Select(i => (Contour)i.Tag).ToList();
        }

        /// <summary>
        /// Lists the command's contours again, keeping the command's focused contour selected.
        /// </summary>
        public void RefreshContours()
        {
            m_Updating = true;
            try
            {
                m_List.BeginUpdate();
                m_List.Items.Clear();
                // With no command, or with null Contours, the list stays empty and the overlap
                // field keeps its last value.
                if (m_Command?.Contours != null)
                {
                    int i = 1;
                    foreach (Contour c in m_Command.Contours)
                    {
                        // i counts every contour, named or not, so an unnamed contour is numbered
                        // by its one-based position: an unnamed third entry shows as "Contour 3".
                        var item = new ListViewItem(String.IsNullOrEmpty(c.Name) ? "Contour " + i : c.Name) { Tag = c };
                        m_List.Items.Add(item);
                        // Selecting here raises SelectedIndexChanged, which m_Updating suppresses,
                        // so the command's Contour isn't reassigned during the rebuild.
                        item.Selected = c == m_Command.Contour;
                        i++;
                    }
                    // Example: an overlap of 250000 shows as 100000, and the command keeps 250000
                    // because ValueChanged is ignored while updating.
                    m_Overlap.Value = (decimal)Math.Max((double)m_Overlap.Minimum, Math.Min((double)m_Overlap.Maximum, m_Command.GlobalContourOverlap));
                }
                m_List.EndUpdate();
            }
            finally
            {
                m_Updating = false;
            }
        }

        private void Command_ContoursChanged(object sender, EventArgs e)
        {
            // Any added or removed contour rebuilds the whole list.
            RefreshContours();
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Updating || m_Command == null)
                return;
            // Prefers the item with keyboard focus and falls back to the first selected one; with
            // neither, the command's Contour becomes null.
            var focused = m_List.FocusedItem?.Tag as Contour ?? GetContourSelection().FirstOrDefault();
            m_Command.Contour = focused;
            FocusedContourChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BtnReverse_Click(object sender, EventArgs e)
        {
            // Acts on the command's Contour, not on the list selection.
            Contour c = m_Command?.Contour;
            if (c == null)
                return;
            // Reverses in place without rebuilding the list; redrawing is left to
            // FocusedContourReversed handlers.
            c.Reverse();
            FocusedContourReversed?.Invoke(this, EventArgs.Empty);
        }
    }
}
