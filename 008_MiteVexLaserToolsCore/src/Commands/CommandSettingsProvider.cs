/*
 * Holds one process-wide Settings object, loaded on the first read of Instance and kept until
 * Refresh loads it again or Save writes it back; both take the same lock.
 */
namespace MiteVex.LaserTools.Core.Commands
{
    using MiteVex.LaserTools.Settings;

    public static class CommandSettingsProvider
    {
        private static readonly object s_Lock = new object();
        private static MiteVex.LaserTools.Settings.Settings s_Settings;

        public static MiteVex.LaserTools.Settings.Settings Instance
        {
            get
            {
                if (s_Settings == null)
                {
                    Refresh();
                }
                return s_Settings;
            }
        }

        public static void Refresh()
        {
            lock (s_Lock)
            {
                s_Settings = MiteVex.LaserTools.Settings.Settings.Load();
                if (s_Settings.CommandSettings == null)
                {
                    // Load may yield no CommandSettings, so an empty one is made and callers can
                    // read it without a null check.
                    s_Settings.CommandSettings = new CommandSettings();
                }
            }
        }

        public static void Save()
        {
            lock (s_Lock)
            {
                s_Settings?.Save();
            }
        }
    }
}
