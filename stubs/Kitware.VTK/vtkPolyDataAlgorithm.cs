// Stand-in for VTK's vtkPolyDataAlgorithm: a filter whose output is poly data (empty until Update has run).
namespace Kitware.VTK
{
    public abstract class vtkPolyDataAlgorithm : vtkAlgorithm
    {
        public vtkPolyData GetOutput() { return Output as vtkPolyData ?? new vtkPolyData(); }
    }
}
