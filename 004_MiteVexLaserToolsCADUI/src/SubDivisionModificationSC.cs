namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for SubDivisionModificationCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class SubDivisionModificationSC : SelectionDefinitionSC
    {
        public SubDivisionModificationCommand Command => m_Command as SubDivisionModificationCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
