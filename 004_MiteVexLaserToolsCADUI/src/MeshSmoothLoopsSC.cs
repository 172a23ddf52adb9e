namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshSmoothLoopsCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class MeshSmoothLoopsSC : SelectionDefinitionSC
    {
        public MeshSmoothLoopsCommand Command => m_Command as MeshSmoothLoopsCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
