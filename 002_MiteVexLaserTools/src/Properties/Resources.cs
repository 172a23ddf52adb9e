/*
 * Gives typed access to the program's embedded resources: one ResourceManager, created from the
 * assembly's Properties.Resources table, looks up each named image or icon for the culture held in
 * Culture.
 */
namespace MiteVex.LaserTools.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using DevExpress.Utils.Svg;

    /// <summary>
    /// The program's own resources (Properties/Resources.resx): the document icons and images the
    /// main window and the environments show.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Created on first use, then reused for every later lookup.
                    resourceMan = new ResourceManager("MiteVex.LaserTools.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property casts whatever GetObject returns, so a missing name gives null and a
        /// resource of another type throws InvalidCastException.
        /// </summary>
        internal static SvgImage Icon_LaserParallelBuild_Symmetrical => (SvgImage)ResourceManager.GetObject("Icon_LaserParallelBuild_Symmetrical", Culture);

        internal static Icon MiteVexLaserToolsMachSimProjectIcon => (Icon)ResourceManager.GetObject("MiteVexLaserToolsMachSimProjectIcon", Culture);

        internal static Icon MiteVexLaserToolsPartIcon => (Icon)ResourceManager.GetObject("MiteVexLaserToolsPartIcon", Culture);
    }
}
