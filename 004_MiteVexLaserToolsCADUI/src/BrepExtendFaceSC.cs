namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepExtendFaceCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepExtendFaceSC : SelectionDefinitionSC
    {
        public BrepExtendFaceCommand Command => m_Command as BrepExtendFaceCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
