// Stand-in for VTK's vtkQuadricClustering: vertex clustering on an X x Y x Z grid over the mesh's bounds; each bin's point is the mean of its vertices (not the quadric-optimal point); the feature-edge option is kept, not used.
namespace Kitware.VTK
{
    public class vtkQuadricClustering : vtkPolyDataAlgorithm
    {
        private int m_X = 50, m_Y = 50, m_Z = 50;
        private bool m_UseFeatureEdges;

        public static vtkQuadricClustering New() { return new vtkQuadricClustering(); }

        public void SetNumberOfXDivisions(int n) { m_X = n; }

        public void SetNumberOfYDivisions(int n) { m_Y = n; }

        public void SetNumberOfZDivisions(int n) { m_Z = n; }

        public void UseFeatureEdgesOn() { m_UseFeatureEdges = true; }

        public void UseFeatureEdgesOff() { m_UseFeatureEdges = false; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            return GridClustering.Run(input as vtkPolyData, m_X, m_Y, m_Z, true);
        }
    }
}
