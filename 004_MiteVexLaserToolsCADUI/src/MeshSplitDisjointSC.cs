namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshSplitDisjointCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class MeshSplitDisjointSC : SelectionDefinitionSC
    {
        public MeshSplitDisjointCommand Command => m_Command as MeshSplitDisjointCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
