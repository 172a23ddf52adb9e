namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BestFitCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BestFitSC : SelectionDefinitionSC
    {
        public BestFitCommand Command => m_Command as BestFitCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
