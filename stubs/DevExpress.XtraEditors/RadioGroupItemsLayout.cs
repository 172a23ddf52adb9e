// Stand-in for DevExpress's RadioGroupItemsLayout: whether a RadioGroup places its choices in columns or one after another.
namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout
    {
        Default,
        Columns,
        Flow
    }
}
