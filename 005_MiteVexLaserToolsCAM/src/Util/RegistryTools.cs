using Microsoft.Win32;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Reads the program's settings kept in the registry under HKEY_CURRENT_USER\SOFTWARE\MiteVex\&lt;application&gt;
    /// (where the main window keeps its own under LaserTools\Window).
    /// </summary>
    public static class RegistryTools
    {
        /// <summary>The value stored under the name, or <paramref name="defaultValue"/> when there is none.</summary>
        public static object GetSetting(string application, string name, object defaultValue)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\MiteVex\" + application))
            {
                return key?.GetValue(name, defaultValue) ?? defaultValue;
            }
        }
    }
}
