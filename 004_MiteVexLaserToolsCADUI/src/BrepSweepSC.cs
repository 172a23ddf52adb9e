namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepSweepCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepSweepSC : SelectionDefinitionSC
    {
        public BrepSweepCommand Command => m_Command as BrepSweepCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
