namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepFixTopologyCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepFixTopologySC : SelectionDefinitionSC
    {
        public BrepFixTopologyCommand Command => m_Command as BrepFixTopologyCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
