namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for Sketch3DEdgeCurveCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class Sketch3DEdgeCurveSC : SelectionDefinitionSC
    {
        public Sketch3DEdgeCurveCommand Command => m_Command as Sketch3DEdgeCurveCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
