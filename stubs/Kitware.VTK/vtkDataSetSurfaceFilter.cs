// Stand-in for VTK's vtkDataSetSurfaceFilter: the outer surface of a data set; for poly data that is its points and polygons.
namespace Kitware.VTK
{
    public class vtkDataSetSurfaceFilter : vtkPolyDataAlgorithm
    {
        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            var result = new vtkPolyData();
            if (input is vtkPolyData pd)
            {
                result.SetPoints(pd.GetPoints());
                result.SetPolys(pd.GetPolys());
            }
            return result;
        }
    }
}
