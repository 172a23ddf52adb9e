// Stand-in for DevExpress's MemoEdit: a multi-line TextEdit with a vertical scroll bar.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }
    }
}
