// Stand-in for DevExpress's DockPanelOptions: what the user may do with a dock panel (kept).
namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public bool AllowDockLeft { get; set; } = true;

        public bool AllowDockRight { get; set; } = true;

        public bool AllowDockTop { get; set; } = true;

        public bool AllowDockBottom { get; set; } = true;

        public bool AllowFloating { get; set; } = true;

        public bool ShowCloseButton { get; set; } = true;

        public Helpers.ResizeDirection ResizeDirection { get; set; }
    }
}
