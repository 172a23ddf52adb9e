// Stand-in for DevExpress's RepositoryItemCheckedComboBoxEdit: the settings of a drop-down of check boxes: its items with their check states.
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public List<CheckedListBoxItem> Items { get; } = new List<CheckedListBoxItem>();

        public EditValueTypeCollection EditValueType { get; set; }
    }
}
