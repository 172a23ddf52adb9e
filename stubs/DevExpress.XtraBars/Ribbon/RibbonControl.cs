// Stand-in for DevExpress's RibbonControl: the ribbon at the top of a form; a plain Windows Forms control here (the pages and groups it shows are added by the callers that name them).
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control
    {
    }
}
