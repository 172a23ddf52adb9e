// Stand-in for DevExpress's OptionsTableLayoutGroup: the columns and rows of a table-layout group (kept; the items keep their own cells).
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
    public class OptionsTableLayoutGroup
    {
        public List<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();

        public List<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
    }
}
