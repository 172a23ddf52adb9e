// Stand-in for DevExpress's RowProperties: what a grid row shows: its caption, the bound field, the editor and the display format.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; } = string.Empty;

        public string FieldName { get; set; } = string.Empty;

        public RepositoryItem RowEdit { get; set; }

        public Type UnboundDataType { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public bool ReadOnly { get; set; }
    }
}
