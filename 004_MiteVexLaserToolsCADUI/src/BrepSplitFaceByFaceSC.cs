namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepSplitFaceByFaceCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepSplitFaceByFaceSC : SelectionDefinitionSC
    {
        public BrepSplitFaceByFaceCommand Command => m_Command as BrepSplitFaceByFaceCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
