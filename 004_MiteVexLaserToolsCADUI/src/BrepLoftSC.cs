namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepLoftCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepLoftSC : SelectionDefinitionSC
    {
        public BrepLoftCommand Command => m_Command as BrepLoftCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
