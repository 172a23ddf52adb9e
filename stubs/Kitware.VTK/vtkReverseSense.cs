// Stand-in for VTK's vtkReverseSense: reverses the point order of each cell (so the winding and the facing flip); the stand-in's poly data holds no normal arrays to negate.
using System.Linq;

namespace Kitware.VTK
{
    public class vtkReverseSense : vtkPolyDataAlgorithm
    {
        private bool m_ReverseCells;
        private bool m_ReverseNormals;

        public void ReverseCellsOn() { m_ReverseCells = true; }

        public void ReverseNormalsOn() { m_ReverseNormals = true; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            var result = new vtkPolyData();
            if (!(input is vtkPolyData pd))
                return result;
            result.SetPoints(pd.GetPoints());
            result.SetVerts(pd.GetVerts());
            result.SetLines(pd.GetLines());
            if (m_ReverseCells)
            {
                var polys = new vtkCellArray();
                foreach (var cell in pd.GetPolys().Cells)
                    polys.InsertNextCell(cell.Reverse().ToArray());
                result.SetPolys(polys);
            }
            else
            {
                result.SetPolys(pd.GetPolys());
            }
            return result;
        }
    }
}
