namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepOffsetFaceCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepOffsetFaceSC : SelectionDefinitionSC
    {
        public BrepOffsetFaceCommand Command => m_Command as BrepOffsetFaceCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
