namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepFlipFaceNormalCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepFlipFaceNormalSC : SelectionDefinitionSC
    {
        public BrepFlipFaceNormalCommand Command => m_Command as BrepFlipFaceNormalCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
