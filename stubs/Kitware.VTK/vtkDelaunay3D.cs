// Stand-in for VTK's vtkDelaunay3D: plain; tetrahedralization is not done, so the output holds the input points and no cells.
namespace Kitware.VTK
{
    public class vtkDelaunay3D : vtkPolyDataAlgorithm
    {
        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            var result = new vtkPolyData();
            if (input is vtkPolyData pd)
                result.SetPoints(pd.GetPoints());
            return result;
        }
    }
}
