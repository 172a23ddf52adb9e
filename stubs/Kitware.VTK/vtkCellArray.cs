// Stand-in for VTK's vtkCellArray: the cells of one kind (vertices, lines or polygons) of a poly data, each a list of point ids.
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkCellArray
    {
        internal readonly List<long[]> Cells = new List<long[]>();

        public long GetNumberOfCells() { return Cells.Count; }

        // Reserves room for the given number of cells; cells are still added one by one with InsertNextCell.
        public void SetNumberOfCells(long number)
        {
            if (Cells.Capacity < number)
                Cells.Capacity = (int)number;
        }

        public long InsertNextCell(vtkCell cell)
        {
            var ids = cell.GetPointIds();
            var copy = new long[ids.GetNumberOfIds()];
            for (int i = 0; i < copy.Length; i++)
                copy[i] = ids.GetId(i);
            return InsertNextCell(copy);
        }

        internal long InsertNextCell(long[] ids)
        {
            Cells.Add(ids);
            return Cells.Count - 1;
        }

        public vtkCellArrayIterator NewIterator() { return new vtkCellArrayIterator(this); }
    }
}
