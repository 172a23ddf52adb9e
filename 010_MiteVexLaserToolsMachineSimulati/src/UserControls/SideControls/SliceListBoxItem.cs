using MiteVex.LaserTools.CAM.Operations.Slicing;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// A slice of the slicer operation as an item of the slice list, shown by its name.
    /// </summary>
    public class SliceListBoxItem
    {
        public SliceListBoxItem(SlicerOperationSlice slice)
        {
            Slice = slice;
        }

        public SlicerOperationSlice Slice { get; }

        public override string ToString()
        {
            return Slice?.Name ?? string.Empty;
        }
    }
}
