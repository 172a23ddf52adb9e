// Stand-in for VTK's vtkDataObject: the base of everything a pipeline filter takes in or puts out.
namespace Kitware.VTK
{
    public class vtkDataObject
    {
    }
}
