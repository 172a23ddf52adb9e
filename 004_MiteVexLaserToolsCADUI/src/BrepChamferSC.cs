namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepChamferCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepChamferSC : SelectionDefinitionSC
    {
        public BrepChamferCommand Command => m_Command as BrepChamferCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
