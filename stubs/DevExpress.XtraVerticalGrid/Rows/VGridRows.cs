// Stand-in for DevExpress's VGridRows: the rows of a vertical grid, or the child rows of a row.
using System.Collections.ObjectModel;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridRows : Collection<BaseRow>
    {
        public void AddRange(BaseRow[] rows)
        {
            foreach (var row in rows)
                Add(row);
        }
    }
}
