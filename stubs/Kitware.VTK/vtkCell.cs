// Stand-in for VTK's vtkCell: a cell given by the ids of its points.
namespace Kitware.VTK
{
    public abstract class vtkCell
    {
        private readonly vtkIdList m_PointIds = new vtkIdList();

        protected vtkCell(int numberOfPoints)
        {
            for (int i = 0; i < numberOfPoints; i++)
                m_PointIds.SetId(i, 0);
        }

        public vtkIdList GetPointIds() { return m_PointIds; }
    }
}
