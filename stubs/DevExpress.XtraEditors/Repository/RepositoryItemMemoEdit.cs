// Stand-in for DevExpress's RepositoryItemMemoEdit: the settings of a MemoEdit.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }
}
