using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using Serilog;

namespace MiteVex.LaserTools.AppCore.Security
{
    // =============================================================================================
    /// <summary>
    /// The user's role and the controls locked for every role below the administrator. The locked
    /// controls are listed in the access file beside the program (one "panel type/control name" a
    /// line), so only who may write to the program folder can change them.
    /// </summary>
    // =============================================================================================
    public sealed class UIAccessManager
    {
        private static readonly Lazy<UIAccessManager> s_Instance = new Lazy<UIAccessManager>(() => new UIAccessManager());

        private HashSet<string> m_LockedControls;

        public static UIAccessManager Instance => s_Instance.Value;

        public UserRole CurrentRole { get; set; } = UserRole.StandardUser;

        /// <summary>
        /// The access file: UIAccess.txt in the program folder.
        /// </summary>
        public string AccessFilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UIAccess.txt");

        /// <summary>
        /// The keys ("panel type/control name") of the controls locked below the administrator role;
        /// read from the access file at the first use.
        /// </summary>
        public HashSet<string> LockedControls
        {
            get
            {
                if (m_LockedControls == null)
                {
                    m_LockedControls = new HashSet<string>(StringComparer.Ordinal);
                    try
                    {
                        if (File.Exists(AccessFilePath))
                        {
                            foreach (string line in File.ReadAllLines(AccessFilePath).Select(l => l.Trim()).Where(l => l.Length > 0))
                                m_LockedControls.Add(line);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "Could not read the UI access file.");
                    }
                }
                return m_LockedControls;
            }
        }

        private UIAccessManager()
        {
        }

        /// <summary>
        /// The protection holds only while the user cannot write to the program folder; where he
        /// can, the role drops to the standard role. Where it holds, an administrator works in the
        /// administrator role.
        /// </summary>
        public void VerifyAndEnforce()
        {
            if (!IsProgramFolderProtected())
            {
                Log.Warning("The program folder is writable: UI access protection is not in force.");
                CurrentRole = UserRole.StandardUser;
                return;
            }

            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                if (new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator))
                    CurrentRole = UserRole.Administrator;
            }
        }

        /// <summary>
        /// Disables the locked controls of the panel and its children, unless the user works in the
        /// administrator role.
        /// </summary>
        public void Apply(Control panel)
        {
            if (panel == null || CurrentRole == UserRole.Administrator)
                return;
            string prefix = panel.GetType().Name + "/";
            Apply(panel, prefix);
        }

        private void Apply(Control control, string prefix)
        {
            foreach (Control child in control.Controls)
            {
                if (!String.IsNullOrEmpty(child.Name) && LockedControls.Contains(prefix + child.Name))
                    child.Enabled = false;
                Apply(child, prefix);
            }
        }

        private static bool IsProgramFolderProtected()
        {
            string probe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllText(probe, String.Empty);
                File.Delete(probe);
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
