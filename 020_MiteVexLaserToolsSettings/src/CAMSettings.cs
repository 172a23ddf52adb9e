/*
 * Stores CAM display colors, visibility toggles, rapid-move options, library and post-processor
 * folder paths, print volume size and collision distances for XmlSerializer. The part, clamp and
 * tool colors use the same pattern as CADSettings: an [XmlIgnore] Color paired with an HTML string
 * that ColorTranslator converts on each access. Toolpath display options live in a nested
 * ToolpathDisplaySettings object. The copy constructor rebuilds that object rather than sharing
 * it.
 */
using System.Drawing;
using ColorTranslator = System.Drawing.ColorTranslator;
using System.Xml.Serialization;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Settings
{
    public class CAMSettings
    {
        /// <summary>
        /// ConfirmCAMOpsDelete and ShowRapidMoves already have matching initializers, so setting
        /// them here changes nothing. Folder paths, print sizes and collision distances keep their
        /// initializer values. EditorTemplatesFolder, PostProcessorOutputFolder and
        /// TechnologyDataBaseFolder start null.
        /// </summary>
        public CAMSettings()
        {
            PartColor = Color.Green;
            ClampColor = Color.Beige;
            ToolColor = Color.LightGray;

            ShowToolShape = true;
            ShowRapidMoves = true;
            ShowCoordinateSystems = false;

            RapidByFeedrate = true;
            RapidThreshold = 50000.0;

            AutoUpdateOperations = true;
            ConfirmCAMOpsDelete = true;

            // A default instance is created here so the property is non-null on new settings and
            // the copy constructor has a source to clone.
            ToolpathSettings = new ToolpathDisplaySettings();
        }

        /// <summary>
        /// Copies each setting across. ToolpathSettings goes through its own copy constructor, so
        /// the copy holds a separate object and edits to one do not show in the other.
        /// </summary>
        public CAMSettings(CAMSettings other)
        {
            PartColor = other.PartColor;
            ClampColor = other.ClampColor;
            ToolColor = other.ToolColor;

            ShowToolShape = other.ShowToolShape;
            ShowRapidMoves = other.ShowRapidMoves;
            ShowCoordinateSystems = other.ShowCoordinateSystems;

            RapidByFeedrate = other.RapidByFeedrate;
            RapidThreshold = other.RapidThreshold;

            AutoUpdateOperations = other.AutoUpdateOperations;
            ConfirmCAMOpsDelete = other.ConfirmCAMOpsDelete;

            ToolpathSettings = new ToolpathDisplaySettings(other.ToolpathSettings);

            DefaultNCExtensionIndex = other.DefaultNCExtensionIndex;
            EditorTemplatesFolder = other.EditorTemplatesFolder;

            LoadCncProgramAfterPost = other.LoadCncProgramAfterPost;
            MachineLibraryFolder = other.MachineLibraryFolder;
            MinimalRetractDistance = other.MinimalRetractDistance;
            PartTransparent = other.PartTransparent;
            PartColorHTML = other.PartColorHTML;
            ClampTransparent = other.ClampTransparent;
            ClampColorHTML = other.ClampColorHTML;
            ToolTransparent = other.ToolTransparent;
            ToolColorHTML = other.ToolColorHTML;
            ToolholderLibraryFolder = other.ToolholderLibraryFolder;
            ToolLibraryFolder = other.ToolLibraryFolder;
            PostProcessorFolder = other.PostProcessorFolder;
            PostProcessorOutputFolder = other.PostProcessorOutputFolder;
            TechnologyDataBaseFolder = other.TechnologyDataBaseFolder;
            PrintSizeX = other.PrintSizeX;
            PrintSizeY = other.PrintSizeY;
            PrintSizeZ = other.PrintSizeZ;
            CollisionDistAngular = other.CollisionDistAngular;
            CollisionDistLinear = other.CollisionDistLinear;
        }

        public bool AutoUpdateOperations { get; set; }

        [XmlIgnore]
        public Color ClampColor { get; set; }
        /// <summary>
        /// This is the serialized form of ClampColor and follows the same ToHtml/FromHtml
        /// round-trip rules as the CADSettings colors.
        /// </summary>
        public string ClampColorHTML
        {
            get => ColorTranslator.ToHtml(ClampColor);
            set => ClampColor = ColorTranslator.FromHtml(value);
        }
        public bool ClampTransparent { get; set; }

        public int DefaultNCExtensionIndex { get; set; }



        public string EditorTemplatesFolder { get; set; }

        public bool LoadCncProgramAfterPost { get; set; }

        [XmlIgnore]
        public Color PartColor { get; set; }
        public string PartColorHTML
        {
            get => ColorTranslator.ToHtml(PartColor);
            set => PartColor = ColorTranslator.FromHtml(value);
        }
        public bool PartTransparent { get; set; }

        public string PostProcessorOutputFolder { get; set; }

        public string TechnologyDataBaseFolder { get; set; }

        public bool RapidByFeedrate { get; set; }

        public double RapidThreshold { get; set; }

        public bool ShowCoordinateSystems { get; set; }

        public bool ShowToolShape { get; set; }

        [XmlIgnore]
        public Color ToolColor { get; set; }
        public string ToolColorHTML
        {
            get => ColorTranslator.ToHtml(ToolColor);
            set => ToolColor = ColorTranslator.FromHtml(value);
        }

        public ToolpathDisplaySettings ToolpathSettings { get; set; }

        public bool ToolTransparent { get; set; }
        public bool ConfirmCAMOpsDelete { get; set; } = true;
        public double CollisionDistAngular { get; set; } = 15;
        public double CollisionDistLinear { get; set; } = 0.5;
        /// <summary>
        /// These initializer defaults also cover deserialized files that omit the element. The
        /// folder defaults are fixed absolute paths, not built from
        /// Constants.LaserToolsAppDataPath.
        /// </summary>
        public string MachineLibraryFolder { get; set; } = @"C:\ProgramData\MiteVex\LaserTools\Machines";
        public double MinimalRetractDistance { get; set; } = 10.0;
        public string PostProcessorFolder { get; set; } = @"C:\ProgramData\MiteVex\LaserTools\Posts";
        public double PrintSizeX { get; set; } = 100.0;
        public double PrintSizeY { get; set; } = 100.0;
        public double PrintSizeZ { get; set; } = 100.0;
        public bool ShowRapidMoves { get; set; } = true;
        public string ToolholderLibraryFolder { get; set; } = @"C:\ProgramData\MiteVex\LaserTools\ToolHolders";
        public string ToolLibraryFolder { get; set; } = @"C:\ProgramData\MiteVex\LaserTools\Tools";
    }
}
