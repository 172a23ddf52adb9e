using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// A reference frame provider (origin, part, setup, hinge joint) as an item of the reference
    /// frame combo box, shown by its name; the item without a provider stands for no reference frame.
    /// </summary>
    public class RefFrameProviderComboItem
    {
        public RefFrameProviderComboItem()
        {
        }

        public RefFrameProviderComboItem(IGlobalFrameProvider provider)
        {
            Provider = provider;
        }

        public IGlobalFrameProvider Provider { get; }

        public override string ToString()
        {
            if (Provider == null)
                return string.Empty;
            return (Provider as INamedObject)?.Name ?? Provider.ToString();
        }
    }
}
