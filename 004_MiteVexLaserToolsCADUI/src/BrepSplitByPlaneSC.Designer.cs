namespace MiteVex.LaserTools.CAD.UI
{
    partial class BrepSplitByPlaneSC
    {
        /// <summary>
        /// The panel holds the command's selection steps only.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            this.SuspendLayout();
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BrepSplitByPlaneSC
            // 
            this.Controls.Add(this.m_UCSelectionSequence);
            this.Name = "BrepSplitByPlaneSC";
            this.ResumeLayout(false);
        }

        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    }
}
