// Stand-in for VTK's vtkDecimatePro: removes the given fraction of triangles by edge collapse (as vtkQuadricDecimation here); with boundary vertex deletion off, boundary vertices stay; the topology option is kept, not enforced beyond skipping collapses that flip triangles.
namespace Kitware.VTK
{
    public class vtkDecimatePro : vtkPolyDataAlgorithm
    {
        private double m_TargetReduction = 0.9;
        private bool m_BoundaryVertexDeletion = true;
        private bool m_PreserveTopology;

        public static vtkDecimatePro New() { return new vtkDecimatePro(); }

        public void SetTargetReduction(double reduction) { m_TargetReduction = reduction; }

        public void BoundaryVertexDeletionOn() { m_BoundaryVertexDeletion = true; }

        public void BoundaryVertexDeletionOff() { m_BoundaryVertexDeletion = false; }

        public void PreserveTopologyOn() { m_PreserveTopology = true; }

        public void PreserveTopologyOff() { m_PreserveTopology = false; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            return EdgeCollapse.Run(input as vtkPolyData, m_TargetReduction, !m_BoundaryVertexDeletion);
        }
    }
}
