// Stand-in for VTK's vtkDataSet: a data object made of points and cells.
namespace Kitware.VTK
{
    public abstract class vtkDataSet : vtkDataObject
    {
        public abstract long GetNumberOfPoints();

        public abstract long GetNumberOfCells();
    }
}
