using System.Linq;

namespace MiteVex.Cryptolens.Licensing
{
    /// <summary>
    /// Class to hold the current resource manager object reference
    /// </summary>
    public class ResourceHandler
    {
        /// <summary>
        /// Get a reference to the resource manager
        /// </summary>
        public static System.Resources.ResourceManager? ResourceManager;

        /// <summary>
        /// Initializes the resource manager reference from the license project
        /// </summary>
        public static void InitializeResourceManager()
        {
            // The base name must match the embedded .resources name of this assembly, or every
            // GetString returns null.
            ResourceManager = new System.Resources.ResourceManager("MiteVex.Cryptolens.Licensing.Resources", typeof(ResourceHandler).Assembly);
        }
    }
}
