namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshFaceToolsCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class MeshFaceToolsSC : SelectionDefinitionSC
    {
        public MeshFaceToolsCommand Command => m_Command as MeshFaceToolsCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
