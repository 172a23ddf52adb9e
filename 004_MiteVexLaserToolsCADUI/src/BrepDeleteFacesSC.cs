namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepDeleteFacesCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepDeleteFacesSC : SelectionDefinitionSC
    {
        public BrepDeleteFacesCommand Command => m_Command as BrepDeleteFacesCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
