// Stand-in for VTK's vtkVertex: a cell of one point id.
namespace Kitware.VTK
{
    public class vtkVertex : vtkCell
    {
        public vtkVertex() : base(1) { }
    }
}
