namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepFilletCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepFilletSC : SelectionDefinitionSC
    {
        public BrepFilletCommand Command => m_Command as BrepFilletCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
