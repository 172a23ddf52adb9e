using System.Xml.Schema;

namespace MiteVex.LaserTools.OCCT.CAM
{
    /// <summary>
    /// Shared base for library wrappers.
    /// </summary>
    public class Library
    {
        public Library()
        {
        }

        /// <summary>
        /// Static, so the unlocked state is shared across the whole process.
        /// </summary>
        protected static bool s_Unlocked = false;

        /// <summary>
        /// Unlocks the native CAM library with its licence. No licence is at hand, so the library
        /// stays locked and s_Unlocked stays false.
        /// </summary>
        public static void UnlockLicense()
        {
        }
    }
}
