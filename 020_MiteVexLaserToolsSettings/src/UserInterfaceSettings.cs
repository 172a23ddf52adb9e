/*
 * Stores main-window placement and the visibility of docked panels and view overlays.
 * UserInterfaceSettings owns a MainWindowSettings instance, and its copy constructor clones that
 * instance rather than sharing it. Panel visibilities are DevExpress DockVisibility enum values,
 * copied by value.
 */
using DevExpress.XtraBars.Docking;

namespace MiteVex.LaserTools.Settings
{
    public class MainWindowSettings
    {
        public MainWindowSettings()
        {
        }

        /// <summary>
        /// A null source leaves the new instance at zero position and size and not maximized.
        /// </summary>
        public MainWindowSettings(MainWindowSettings other)
        {
            if (other == null)
                return;

            LocationX = other.LocationX;
            LocationY = other.LocationY;
            Width = other.Width;
            Height = other.Height;
            Maximized = other.Maximized;
        }

        public int LocationX { get; set; }
        public int LocationY { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Maximized { get; set; }
    }

    public class UserInterfaceSettings
    {
        public MainWindowSettings MainWindow { get; set; } = new MainWindowSettings();
        /// <summary>
        /// Panels without an initializer start at the enum's default value, unlike
        /// ErrorListVisibility, which starts auto-hidden.
        /// </summary>
        public DockVisibility DocFeatureTreeVisibility { get; set; }
        public DockVisibility ErrorListVisibility { get; set; } = DockVisibility.AutoHide;
        public DockVisibility MachineTreeVisibility { get; set; }
        public bool NavigationVisible { get; set; } = true;
        public DockVisibility NCEditorVisibility { get; set; }
        public DockVisibility ToolpathDynamicsVisibility { get; set; }
        public DockVisibility SimControlsVisibility { get; set; }
        public bool ViewCubeVisible { get; set; } = true;
        public bool ShowCursorTooltip { get; set; } = true;

        public UserInterfaceSettings()
        {
            ViewCubeVisible = true;
            NavigationVisible = true;
        }

        public UserInterfaceSettings(UserInterfaceSettings other)
        {
            // A null MainWindow on the source still yields a non-null, zeroed MainWindowSettings,
            // because that constructor tolerates null.
            MainWindow                  = new MainWindowSettings(other.MainWindow);
            DocFeatureTreeVisibility    = other.DocFeatureTreeVisibility;
            ErrorListVisibility         = other.ErrorListVisibility;
            MachineTreeVisibility       = other.MachineTreeVisibility;
            NavigationVisible           = other.NavigationVisible;
            NCEditorVisibility          = other.NCEditorVisibility;
            SimControlsVisibility       = other.SimControlsVisibility;
            ToolpathDynamicsVisibility  = other.ToolpathDynamicsVisibility;
            ViewCubeVisible             = other.ViewCubeVisible;
            ShowCursorTooltip           = other.ShowCursorTooltip;
        }
    }
}
