// Stand-in for DevExpress's LabelAutoSizeMode: whether a LabelControl sizes itself to its text.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default = 0,
        None = 1,
        Horizontal = 2,
        Vertical = 3
    }
}
