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
    }
}
