// Stand-in for DevExpress's CheckBoxVisibility: where a BarCheckItem shows its check box.
namespace DevExpress.XtraBars
{
    public enum CheckBoxVisibility
    {
        None = 0,
        BeforeText = 1,
        AfterText = 2
    }
}
