namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for Sketch3DIntersectionCurveCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class Sketch3DIntersectionCurveSC : SelectionDefinitionSC
    {
        public Sketch3DIntersectionCurveCommand Command => m_Command as Sketch3DIntersectionCurveCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
