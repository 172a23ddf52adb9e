// Stand-in for VTK's vtkTriangle: a cell of three point ids.
namespace Kitware.VTK
{
    public class vtkTriangle : vtkCell
    {
        public vtkTriangle() : base(3) { }
    }
}
