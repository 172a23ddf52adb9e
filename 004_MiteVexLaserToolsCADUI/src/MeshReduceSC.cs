namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshReduceCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class MeshReduceSC : SelectionDefinitionSC
    {
        public MeshReduceCommand Command => m_Command as MeshReduceCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
