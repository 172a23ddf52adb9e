/*
 * Holds one plugin folder path, and the copy constructor duplicates it.
 */
namespace MiteVex.LaserTools.Settings
{
    public class PluginSettings
    {
        public PluginSettings()
        {
        }

        public PluginSettings(PluginSettings other)
        {
            BasePluginsFolder = other.BasePluginsFolder;
        }

        public string BasePluginsFolder { get; set; }
    }
}
