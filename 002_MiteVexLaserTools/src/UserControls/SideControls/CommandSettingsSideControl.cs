using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of a command whose settings are its public properties: the command's selection
    /// steps (see UserControlSideBasicCommand) and, below them, a property grid on the command, so
    /// the settings the command computes with are seen and edited there. The side controls the
    /// commands name and no file holds derive from it (one class per command); they add the buttons
    /// and boxes their command runs or reads (AddButton, AddTextBox).
    /// </summary>
    public class CommandSettingsSideControl : UserControlSideBasicCommand
    {
        private PropertyGrid m_PropertyGrid;

        public CommandSettingsSideControl()
        {
            m_PropertyGrid = new PropertyGrid
            {
                Name = "m_PropertyGrid",
                Dock = DockStyle.Bottom,
                Height = 260,
                HelpVisible = false,
                ToolbarVisible = false
            };
            this.Controls.Add(m_PropertyGrid);
        }

        /// <summary>
        /// A button below the settings that runs one step of the command (its Apply, Update, ...).
        /// </summary>
        protected SimpleButton AddButton(string name, string text, EventHandler click)
        {
            var button = new SimpleButton { Name = name, Text = text, Dock = DockStyle.Bottom };
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// A read-only box below the settings, for a figure the command writes.
        /// </summary>
        protected TextEdit AddTextBox(string name, string caption)
        {
            var box = new TextEdit { Name = name, Dock = DockStyle.Bottom };
            box.Properties.ReadOnly = true;
            this.Controls.Add(new LabelControl { Name = name + "Label", Text = caption, Dock = DockStyle.Bottom });
            this.Controls.Add(box);
            return box;
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_PropertyGrid.SelectedObject = m_Command;
        }

        /// <summary>
        /// Shows the command's selection steps and settings again, after the command changed them
        /// (a new selection sequence, new results).
        /// </summary>
        protected void ShowCommand()
        {
            base.OnCommandSet();
            m_PropertyGrid.SelectedObject = m_Command;
            m_PropertyGrid.Refresh();
        }
    }
}
