// Stand-in for DevExpress's SuperToolTip: a rich tool tip of a button (kept, not shown).
namespace DevExpress.Utils
{
    public class SuperToolTip
    {
    }
}
