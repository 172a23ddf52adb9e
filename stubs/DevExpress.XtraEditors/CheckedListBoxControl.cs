// Stand-in for DevExpress's CheckedListBoxControl: a Windows Forms CheckedListBox whose Items are CheckedListBoxItems (value and
// check state); a check change by the user or by SetItemChecked raises ItemCheck with the item's index and new state.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            CheckOnClick = true;
        }

        public new CheckedListBoxItemCollection Items { get; }

        public IStyleController StyleController { get; set; }

        public new event Controls.ItemCheckEventHandler ItemCheck;

        public void SetItemChecked(int index, bool value)
        {
            SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
        }

        internal System.Windows.Forms.CheckedListBox.ObjectCollection BaseItems => base.Items;

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (ice.Index >= 0 && ice.Index < Items.Count)
                Items[ice.Index].CheckState = ice.NewValue;
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
