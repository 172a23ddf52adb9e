// Stand-in for VTK's vtkSurfaceReconstructionFilter: plain; the signed-distance volume is not computed, so the output is empty.
namespace Kitware.VTK
{
    public class vtkSurfaceReconstructionFilter : vtkPolyDataAlgorithm
    {
        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            return new vtkPolyData();
        }
    }
}
