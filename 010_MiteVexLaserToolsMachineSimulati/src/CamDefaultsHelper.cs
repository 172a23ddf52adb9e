namespace MiteVex.LaserTools.MachineSimulation
{
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using MiteVex.LaserTools.Settings;

    /// <summary>
    /// Helper class for managing CAM operation defaults
    /// </summary>
    public class CamDefaultsHelper
    {
        /// <summary>
        /// Gets the defaults folder path, creating it if it doesn't exist
        /// </summary>
        /// <returns>The full path to the CamDefaults folder in LaserToolsAppDataPath</returns>
        public static string GetDefaultsFolder()
        {
            // Any failure to build or create the folder reaches the caller unchanged, since the
            // catch only rethrows.
            try
            {
                string defaultsFolder = Path.Combine(Constants.LaserToolsAppDataPath, "CamDefaults");

                // CreateDirectory also succeeds when the folder already exists, so this check only
                // avoids a redundant call.
                if (!Directory.Exists(defaultsFolder))
                {
                    Directory.CreateDirectory(defaultsFolder);
                }

                return defaultsFolder;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the default file name for an operation type (e.g., "Nesting.xml")
        /// </summary>
        /// <param name="operationName">The operation name (e.g., "Nesting")</param>
        /// <returns>The full path to the defaults file</returns>
        public static string GetDefaultFileNameForOperation(string operationName)
        {
            // Unlike GetDefaultsFolder, failures here are logged and swallowed, so callers get an
            // empty string instead of an exception.
            try
            {
                string defaultsFolder = Path.Combine(Constants.LaserToolsAppDataPath, "CamDefaults");
                if (!Directory.Exists(defaultsFolder))
                {
                    Directory.CreateDirectory(defaultsFolder);
                }

                // Example: operationName "Nesting" gives
                // "<LaserToolsAppDataPath>\CamDefaults\Nesting.xml".
                return Path.Combine(defaultsFolder, operationName + ".xml");

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew_FormClosing(...)");
            }

            return string.Empty;
        }
    }
}
