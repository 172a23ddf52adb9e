/*
 * Builds the selection-set panel in code and forwards its buttons to the ManageSelectionSet
 * command. The list is refilled from the command's SelectionSetNames each time the command raises
 * SelectionSetsChanged. The buttons therefore only call the command and never edit the list
 * themselves.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// Side panel of ManageSelectionSet: the saved sets in a list, a name box with a button that
    /// saves the current selection, and buttons that activate or remove the set chosen in the list.
    /// </summary>
    public class ManageSelectionSetSC : CommandSideControlBase
    {
        private readonly ListBox m_ListSets;
        private readonly TextEdit m_TextName;
        private readonly SimpleButton m_SBSave;
        private readonly SimpleButton m_SBActivate;
        private readonly SimpleButton m_SBRemove;

        public ManageSelectionSetSC()
        {
            m_TextName = new TextEdit { Name = "m_TextName", Dock = DockStyle.Top };
            m_SBSave = new SimpleButton { Name = "m_SBSave", Text = Resources.Resources.sSaveSelectionSet, Dock = DockStyle.Top };
            m_ListSets = new ListBox { Name = "m_ListSets", Dock = DockStyle.Top, Height = 200 };
            m_SBActivate = new SimpleButton { Name = "m_SBActivate", Text = "Activate", Dock = DockStyle.Top };
            m_SBRemove = new SimpleButton { Name = "m_SBRemove", Text = "Remove", Dock = DockStyle.Top };

            // Docked to the top in reverse order, so they stand from top to bottom as listed above.
            Controls.Add(m_SBRemove);
            Controls.Add(m_SBActivate);
            Controls.Add(m_ListSets);
            Controls.Add(m_SBSave);
            Controls.Add(m_TextName);

            m_SBSave.Click += SBSave_Click;
            m_SBActivate.Click += SBActivate_Click;
            m_SBRemove.Click += SBRemove_Click;
            m_ListSets.DoubleClick += SBActivate_Click;
            Buttons = CommandSideControlButtons.Close;
        }

        /// <summary>
        /// Null while no command is set or when the command is of another type; the click handlers
        /// rely on it being set.
        /// </summary>
        public ManageSelectionSet Command => m_Command as ManageSelectionSet;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            if (Command == null) return;
            // The subscription keeps the list in step with later changes, and the direct FillList
            // call shows the sets that exist now.
            Command.SelectionSetsChanged += (s, e) => FillList();
            FillList();
        }

        private void FillList()
        {
            // Clears and re-adds every name, so each refresh drops the list's current choice.
            m_ListSets.Items.Clear();
            foreach (string name in Command.SelectionSetNames)
                m_ListSets.Items.Add(name);
        }

        private void SBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result shows the no-selection message, and the name box is cleared
                // either way. An ArgumentException from the command shows its message and leaves
                // the typed name in place.
                if (!Command.SaveCurrentSelection(m_TextName.Text))
                    XtraMessageBox.Show(Resources.Resources.sNoSelectionSetDefined);
                m_TextName.Text = String.Empty;
            }
            catch (ArgumentException ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void SBActivate_Click(object sender, EventArgs e)
        {
            // Does nothing when no entry is chosen; a double-click on the list runs this same
            // handler.
            if (m_ListSets.SelectedItem is string name)
                Command.Activate(name);
        }

        private void SBRemove_Click(object sender, EventArgs e)
        {
            if (m_ListSets.SelectedItem is string name)
                Command.Remove(name);
        }
    }
}
