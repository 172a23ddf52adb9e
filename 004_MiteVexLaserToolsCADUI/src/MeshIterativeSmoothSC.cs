namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshIterativeSmoothCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class MeshIterativeSmoothSC : SelectionDefinitionSC
    {
        public MeshIterativeSmoothCommand Command => m_Command as MeshIterativeSmoothCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
