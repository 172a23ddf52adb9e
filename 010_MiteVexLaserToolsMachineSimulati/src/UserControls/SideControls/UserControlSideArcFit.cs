using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the arc fit command: its OK and Cancel buttons accept or cancel the command;
    /// the manual arc's buttons start picking its start, end and centre and apply it.
    /// </summary>
    public class UserControlSideArcFit : CommandSideControlBase
    {
        private SimpleButton m_SBManualStart;
        private SimpleButton m_SBManualEnd;
        private SimpleButton m_SBManualCenter;
        private SimpleButton m_SBApplyManualArc;

        public UserControlSideArcFit()
        {
            // Docked to the top: the one added last is the topmost.
            m_SBApplyManualArc = AddButton("m_SBApplyManualArc", "Apply manual arc", m_SBApplyManualArc_Click);
            m_SBManualCenter = AddButton("m_SBManualCenter", "Select arc center", m_SBManualCenter_Click);
            m_SBManualEnd = AddButton("m_SBManualEnd", "Select arc end", m_SBManualEnd_Click);
            m_SBManualStart = AddButton("m_SBManualStart", "Select arc start", m_SBManualStart_Click);
        }

        public ArcFitCommand Command => m_Command as ArcFitCommand;

        private SimpleButton AddButton(string name, string text, EventHandler click)
        {
            var button = new SimpleButton { Name = name, Text = text, Dock = DockStyle.Top };
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void m_SBManualStart_Click(object sender, EventArgs e)
        {
            Command.SelectManualStart();
        }

        private void m_SBManualEnd_Click(object sender, EventArgs e)
        {
            Command.SelectManualEnd();
        }

        private void m_SBManualCenter_Click(object sender, EventArgs e)
        {
            Command.SelectManualCenter();
        }

        private void m_SBApplyManualArc_Click(object sender, EventArgs e)
        {
            Command.ApplyManualArc();
        }
    }
}
