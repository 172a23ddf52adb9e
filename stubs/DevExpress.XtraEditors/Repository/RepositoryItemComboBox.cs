// Stand-in for DevExpress's RepositoryItemComboBox: the items and drop-down settings of a ComboBoxEdit.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public int DropDownRows { get; set; } = 7;

        public bool AllowDropDownWhenReadOnly { get; set; }
    }
}
