/*
 * Base contract for post-processors that turn a CAM definition into output at a file or folder
 * path.
 */
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM
{
    public abstract class APostProcessor
    {
        public abstract Control ConfigurationControl { get; }
        public abstract bool ExpectedPathIsFolder { get; }
        public abstract void Process(CAMDefinition definition, string path);
    }
}
