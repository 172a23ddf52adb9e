namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for BrepFlipNormalCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class BrepFlipNormalSC : SelectionDefinitionSC
    {
        public BrepFlipNormalCommand Command => m_Command as BrepFlipNormalCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
