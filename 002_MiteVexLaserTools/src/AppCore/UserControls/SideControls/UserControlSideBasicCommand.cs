using System.ComponentModel;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.AppCore.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the commands that need no settings of their own: it shows the command's
    /// selection steps (with the OK/Cancel buttons of the base) and nothing else.
    /// </summary>
    public class UserControlSideBasicCommand : CommandSideControlBase
    {
        private IContainer components;

        private UCSelectionSequence m_UCSelectionSequence;

        public UserControlSideBasicCommand()
        {
            InitializeComponent();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // The editor shows the command's own selection sequence, not a copy.
            m_UCSelectionSequence.Sequence = m_Command?.SelectionSequence;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_UCSelectionSequence = new UCSelectionSequence();
            this.SuspendLayout();
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.Dock = DockStyle.Fill;
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            // 
            // UserControlSideBasicCommand
            // 
            this.Controls.Add(this.m_UCSelectionSequence);
            this.Name = "UserControlSideBasicCommand";
            this.Size = new System.Drawing.Size(230, 444);
            this.ResumeLayout(false);
        }
    }
}
