// Stand-in for DevExpress's WindowsFormsSettings: application-wide editor settings (kept).
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static DefaultBoolean UseDXDialogs { get; set; }

        // Mono's Windows Forms has no per-monitor DPI mode to switch on.
        public static void SetPerMonitorDpiAware()
        {
        }
    }
}
