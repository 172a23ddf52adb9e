// Stand-in for DevExpress's ItemCheckEventArgs: the index and new check state of a CheckedListBoxControl item.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; }

        public CheckState State { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}
