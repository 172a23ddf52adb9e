using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.Help
{
    /// <summary>
    /// Opens the program's help for a topic. The help folder comes from the settings at start-up;
    /// the help file is the first .chm found there.
    /// </summary>
    public static class HelpManager
    {
        public static string HelpFolder { get; set; }

        /// <summary>
        /// The help file in HelpFolder, or null when there is none.
        /// </summary>
        public static string HelpFile
        {
            get
            {
                if (string.IsNullOrEmpty(HelpFolder) || !Directory.Exists(HelpFolder))
                    return null;
                return Directory.GetFiles(HelpFolder, "*.chm").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).FirstOrDefault();
            }
        }

        /// <summary>
        /// Shows the help topic named by helpIDTag, or the help's start page when it is null or empty.
        /// </summary>
        public static void ShowContextHelpforF1(Control parent, string helpIDTag)
        {
            var file = HelpFile;
            if (file == null)
                return;
            if (string.IsNullOrEmpty(helpIDTag))
                System.Windows.Forms.Help.ShowHelp(parent, file);
            else
                System.Windows.Forms.Help.ShowHelp(parent, file, HelpNavigator.KeywordIndex, helpIDTag);
        }

        /// <summary>
        /// Lets F1 on the control, or on any control inside it whose Tag names a help topic, open that topic.
        /// </summary>
        public static void SetSuperTooltips(Control root)
        {
            if (root == null)
                return;
            if (root.Tag is string topic && !string.IsNullOrEmpty(topic))
            {
                root.HelpRequested -= Control_HelpRequested;
                root.HelpRequested += Control_HelpRequested;
            }
            foreach (Control child in root.Controls)
                SetSuperTooltips(child);
        }

        /// <summary>
        /// Gives each item of the ribbon whose Tag names a help topic a tooltip telling that F1
        /// opens its help (the main window opens the topic of the item under the mouse on F1).
        /// </summary>
        public static void SetSuperTooltipsForBarItems(DevExpress.XtraBars.Ribbon.RibbonControl ribbon)
        {
            if (ribbon == null)
                return;
            foreach (DevExpress.XtraBars.BarItem item in ribbon.Items)
            {
                if (item.Tag is string topic && !string.IsNullOrEmpty(topic) && string.IsNullOrEmpty(item.Hint))
                    item.Hint = item.Caption + " (F1: help)";
            }
        }

        private static void Control_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            var ctrl = (Control)sender;
            ShowContextHelpforF1(ctrl, ctrl.Tag as string);
            hlpevent.Handled = true;
        }
    }
}
