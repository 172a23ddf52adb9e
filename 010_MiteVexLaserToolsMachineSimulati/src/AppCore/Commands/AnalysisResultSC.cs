using System;
using System.Windows.Forms;

using DevExpress.XtraVerticalGrid;

using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// Side panel of the analysis commands: shows their selection steps and the properties of their
    /// result in a read-only property grid, refreshed when the result changes.
    /// </summary>
    public class AnalysisResultSC : CommandSideControlBase
    {
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private PropertyGridControl m_PropGridResult;

        public AnalysisResultSC()
        {
            m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence
            {
                Name = "m_UCSelectionSequence",
                Dock = DockStyle.Top,
                Height = 200
            };
            m_PropGridResult = new PropertyGridControl
            {
                Name = "m_PropGridResult",
                Dock = DockStyle.Fill
            };
            Controls.Add(m_PropGridResult);
            Controls.Add(m_UCSelectionSequence);
            // The analysis commands only show results, so they are closed rather than accepted.
            Buttons = CommandSideControlButtons.Close;
        }

        public IAnalysisCommand Command => m_Command as IAnalysisCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            if (Command == null) return;

            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
            m_PropGridResult.SelectedObject = Command.Result;
            Command.ResultChanged += Command_ResultChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Command != null)
                Command.ResultChanged -= Command_ResultChanged;
            base.Dispose(disposing);
        }

        private void Command_ResultChanged(object sender, EventArgs e)
        {
            m_PropGridResult.SelectedObject = Command.Result;
        }
    }
}
