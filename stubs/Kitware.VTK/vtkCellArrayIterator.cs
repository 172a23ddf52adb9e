// Stand-in for VTK's vtkCellArrayIterator: walks the cells of a cell array in order.
namespace Kitware.VTK
{
    public class vtkCellArrayIterator
    {
        private readonly vtkCellArray m_Array;
        private int m_Index;

        internal vtkCellArrayIterator(vtkCellArray array) { m_Array = array; }

        public void GoToFirstCell() { m_Index = 0; }

        public void GoToNextCell() { m_Index++; }

        public bool IsDoneWithTraversal() { return m_Index >= m_Array.Cells.Count; }

        /// <summary>
        /// New list each call; VTK reuses one owned by the iterator.
        /// </summary>
        public vtkIdList GetCurrentCell()
        {
            var list = new vtkIdList();
            foreach (var id in m_Array.Cells[m_Index])
                list.InsertNextId(id);
            return list;
        }
    }
}
