using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// A frame provider (part, tool, holder, attach point, clamp) as a combo box item, shown by
    /// its name; null stands for "none".
    /// </summary>
    public class IGlobalFrameProviderComboItem
    {
        public IGlobalFrameProviderComboItem(IGlobalFrameProvider provider)
        {
            Provider = provider;
        }

        public IGlobalFrameProvider Provider { get; }

        public override string ToString()
        {
            if (Provider == null)
                return "(none)";
            return (Provider as INamedObject)?.Name ?? Provider.ToString();
        }
    }
}
