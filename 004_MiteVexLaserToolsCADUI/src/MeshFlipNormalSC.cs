namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshFlipNormalCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class MeshFlipNormalSC : SelectionDefinitionSC
    {
        public MeshFlipNormalCommand Command => m_Command as MeshFlipNormalCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
