// Stand-in for DevExpress's PGridOptionsBehavior: behaviour settings of a property grid.
namespace DevExpress.XtraVerticalGrid
{
    public class PGridOptionsBehavior
    {
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
    }
}
