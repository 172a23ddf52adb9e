namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshConvertBrepCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class MeshConvertBrepSC : SelectionDefinitionSC
    {
        public MeshConvertBrepCommand Command => m_Command as MeshConvertBrepCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
