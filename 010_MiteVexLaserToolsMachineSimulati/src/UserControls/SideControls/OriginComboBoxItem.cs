using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// An origin of the project as an item of the active-origin combo box, shown by its name.
    /// </summary>
    public class OriginComboBoxItem
    {
        public OriginComboBoxItem(Origin origin)
        {
            Origin = origin;
        }

        public Origin Origin { get; }

        public override string ToString()
        {
            return Origin?.Name ?? string.Empty;
        }
    }
}
