namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for Sketch3DFaceEdgeCurvesCommand: shows its selection steps and lets the feature definition's values
    /// be edited in a property grid.
    /// </summary>
    public class Sketch3DFaceEdgeCurvesSC : SelectionDefinitionSC
    {
        public Sketch3DFaceEdgeCurvesCommand Command => m_Command as Sketch3DFaceEdgeCurvesCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
