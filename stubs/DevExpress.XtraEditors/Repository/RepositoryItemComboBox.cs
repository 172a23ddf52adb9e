// Stand-in for DevExpress's RepositoryItemComboBox: the items and drop-down settings of a ComboBoxEdit.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public int DropDownRows { get; set; } = 7;

        public bool AllowDropDownWhenReadOnly { get; set; }

        // Lets a handler set the text a list item is shown with.
        public event CustomItemDisplayTextEventHandler CustomItemDisplayText;

        internal string GetItemDisplayText(object editor, object value)
        {
            var e = new CustomItemDisplayTextEventArgs(value, System.Convert.ToString(value));
            CustomItemDisplayText?.Invoke(editor, e);
            return e.DisplayText;
        }
    }
}
