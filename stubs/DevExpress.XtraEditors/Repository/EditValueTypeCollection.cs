// Stand-in for DevExpress's EditValueTypeCollection: whether a checked combo box gives its checked values as one text or as a list.
namespace DevExpress.XtraEditors.Repository
{
    public enum EditValueTypeCollection
    {
        CSV,
        List
    }
}
