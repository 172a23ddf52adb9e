// Stand-in for DevExpress's BarAndDockingController: shared look settings of bars and dock panels (kept).
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }
    }
}
