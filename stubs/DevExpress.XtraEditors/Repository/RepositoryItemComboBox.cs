// Stand-in for DevExpress's RepositoryItemComboBox: the items and drop-down settings of a ComboBoxEdit.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public int DropDownRows { get; set; } = 7;

        public DevExpress.Utils.DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

        /// <summary>Raised when an editor made from these settings picks another item.</summary>
        public event System.EventHandler SelectedIndexChanged;

        internal void RaiseSelectedIndexChanged(object editor)
        {
            SelectedIndexChanged?.Invoke(editor, System.EventArgs.Empty);
        }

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
