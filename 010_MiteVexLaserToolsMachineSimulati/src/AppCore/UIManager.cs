using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using Serilog;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// The user interface of the application: the main window, the side control of the running
    /// command in its dock panel, the context menu of the active environments.
    /// </summary>
    // =============================================================================================
    public class UIManager : IUserInterfaceManager
    {
        public UIManager(IApplication app)
        {
            App = app;
        }

        public IApplication App { get; private set; }

        public IMainAppForm MainWindow { get; set; }

        /// <summary>
        /// The side control shown in the command panel of the main window; null when none is.
        /// </summary>
        public CommandSideControlBase GetActiveSideControl()
        {
            Control container = MainWindow?.CommandControlContainer;
            if (container == null) return null;
            return container.Controls.OfType<CommandSideControlBase>().FirstOrDefault(c => c.Visible)
                ?? container.Controls.OfType<CommandSideControlBase>().FirstOrDefault();
        }

        /// <summary>
        /// Shows the side control of the running command in the command panel of the main window:
        /// the one before leaves the panel, the command's own (its UIProvider's SideControlType,
        /// given the command) takes its place; without a command or a side control of it the panel
        /// is left empty and hidden.
        /// </summary>
        public void ShowCommandSideControl(ACommand cmd)
        {
            Control container = MainWindow?.CommandControlContainer;
            if (container == null) return;
            foreach (CommandSideControlBase old in container.Controls.OfType<CommandSideControlBase>().ToList())
            {
                container.Controls.Remove(old);
                old.Dispose();
            }
            CommandUIControl ui = cmd?.UIProvider;
            if (ui != null && ui.UseCommandSideControl && ui.SideControlType != null)
            {
                CommandSideControlBase sideControl = null;
                try
                {
                    sideControl = (CommandSideControlBase)Activator.CreateInstance(ui.SideControlType);
                    sideControl.Dock = DockStyle.Fill;
                    sideControl.SetCommand(cmd);
                    container.Controls.Add(sideControl);
                }
                catch (Exception ex)
                {
                    sideControl?.Dispose();
                    Log.Error(ex, "The side control of {Command} could not be shown", cmd.GetType().FullName);
                }
            }
            UpdateDockPanelVisibility();
        }

        /// <summary>
        /// Gives the active environments' context menus the items the environments hold now.
        /// </summary>
        public void RebuildContextMenu()
        {
            IEnvironmentManager envs = App?.EnvManager;
            if (envs == null) return;
            foreach (IEnvironment env in envs.ActiveEnvironments)
            {
                env.UpdateCommandBarItemLicensing();
            }
        }

        /// <summary>
        /// Shows the command panel while a command with a side control runs, and hides it otherwise.
        /// </summary>
        public void UpdateDockPanelVisibility()
        {
            DockPanel panel = MainWindow?.CommandDockPanel;
            if (panel == null) return;
            bool hasSideControl = GetActiveSideControl() != null;
            panel.Visibility = hasSideControl ? DockVisibility.Visible : DockVisibility.Hidden;
        }
    }
}
