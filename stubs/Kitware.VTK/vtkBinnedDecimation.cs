// Stand-in for VTK's vtkBinnedDecimation: vertex clustering on an X x Y x Z grid over the mesh's bounds; each bin keeps the first input vertex that falls in it.
namespace Kitware.VTK
{
    public class vtkBinnedDecimation : vtkPolyDataAlgorithm
    {
        private int m_X = 100, m_Y = 100, m_Z = 100;

        public static vtkBinnedDecimation New() { return new vtkBinnedDecimation(); }

        public void SetNumberOfXDivisions(int n) { m_X = n; }

        public void SetNumberOfYDivisions(int n) { m_Y = n; }

        public void SetNumberOfZDivisions(int n) { m_Z = n; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            return GridClustering.Run(input as vtkPolyData, m_X, m_Y, m_Z, false);
        }
    }
}
