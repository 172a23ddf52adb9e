// Stand-in for DevExpress's BaseRow: a row of a vertical grid, with its properties and child rows.
using System.ComponentModel;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public abstract class BaseRow : Component
    {
        public string Name { get; set; }

        public RowProperties Properties { get; } = new RowProperties();

        public VGridRows ChildRows { get; } = new VGridRows();
    }
}
