// Stand-in for VTK's vtkQuadricDecimation: removes the given fraction of triangles by edge collapse under the quadric error measure.
namespace Kitware.VTK
{
    public class vtkQuadricDecimation : vtkPolyDataAlgorithm
    {
        private double m_TargetReduction = 0.9;

        public static vtkQuadricDecimation New() { return new vtkQuadricDecimation(); }

        public void SetTargetReduction(double reduction) { m_TargetReduction = reduction; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            return EdgeCollapse.Run(input as vtkPolyData, m_TargetReduction, false);
        }
    }
}
