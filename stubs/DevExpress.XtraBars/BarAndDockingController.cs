// Stand-in for DevExpress's BarAndDockingController: shared look settings of bars and dock panels (kept); initialised like the designer's other components.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
