namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepAlignNormalsCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepAlignNormalsSC : SelectionDefinitionSC
    {
        public BrepAlignNormalsCommand Command => m_Command as BrepAlignNormalsCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
