/*
 * Wraps a post-processor script info for a combo box list, using its post name as the displayed
 * item text.
 */
namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    internal class PostProcessorComboItem
    {
        public PostProcessorComboItem(CAM.PostProcessing.PostProcessorScriptInfo ppsi)
        {
            PostProcessorScriptInfo = ppsi;
        }
        public CAM.PostProcessing.PostProcessorScriptInfo PostProcessorScriptInfo { get; }
    
        public override string ToString()
        {
            // A null post name displays as "<Error>", while an empty name passes through
            // unchanged.
            if (PostProcessorScriptInfo.PostName == null) return "<Error>";
            return PostProcessorScriptInfo.PostName;
        }
    }
}
