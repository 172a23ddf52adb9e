// Stand-in for VTK's vtkPolyData: points with vertex, line and polygon cells that refer to them by point id.
namespace Kitware.VTK
{
    public class vtkPolyData : vtkDataSet
    {
        private vtkPoints m_Points = new vtkPoints();
        private vtkCellArray m_Verts = new vtkCellArray();
        private vtkCellArray m_Lines = new vtkCellArray();
        private vtkCellArray m_Polys = new vtkCellArray();

        public vtkPoints GetPoints() { return m_Points; }

        /// <summary>
        /// In this stub a null argument stores a new empty vtkPoints, so GetPoints never returns
        /// null; VTK keeps the null.
        /// </summary>
        public void SetPoints(vtkPoints points) { m_Points = points ?? new vtkPoints(); }

        public vtkCellArray GetVerts() { return m_Verts; }

        public void SetVerts(vtkCellArray verts) { m_Verts = verts ?? new vtkCellArray(); }

        public vtkCellArray GetLines() { return m_Lines; }

        public void SetLines(vtkCellArray lines) { m_Lines = lines ?? new vtkCellArray(); }

        public vtkCellArray GetPolys() { return m_Polys; }

        public void SetPolys(vtkCellArray polys) { m_Polys = polys ?? new vtkCellArray(); }

        public override long GetNumberOfPoints() { return m_Points.GetNumberOfPoints(); }

        public override long GetNumberOfCells()
        {
            return m_Verts.GetNumberOfCells() + m_Lines.GetNumberOfCells() + m_Polys.GetNumberOfCells();
        }
    }
}
