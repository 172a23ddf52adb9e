/*
 * Sets up the machine-simulation ribbon environment and keeps it in step with whichever project is
 * active. The constructor builds the designer UI, subscribes to document activation and fills the
 * machine gallery from the machine library folder. Each .ltm file becomes a gallery item with a
 * tooltip built from an optional PNG preview and the file's XML description; clicking an item
 * loads that machine into the active project. On every document activation the environment loads
 * text templates once, rebuilds the recent-file popups for parts and clamps, moves its hover
 * subscription to the new project and syncs toggle buttons with that project's render settings.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Parameters;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;
using MiteVex.LaserTools.Resources;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace MiteVex.LaserTools.MachineSimulation.Environments
{
    /// <summary>
    /// The MachineSimulation project environment
    /// </summary>
    public partial class MachineSimulationProjectEnvironment : DocumentBaseEnvironment
    {
        #region Fields

        /// <summary>
        /// Project last seen on activation, or null when none is active or it has been disposed;
        /// M_App_DocumentActivate uses it to unsubscribe from the previous project before
        /// switching.
        /// </summary>
        private Project m_Project = null;
        /// <summary>
        /// Application cast from the constructor argument; the button handlers and gallery click
        /// handlers reach the active project and main window through it.
        /// </summary>
        private LaserToolsApp m_App = null;
        /// <summary>
        /// Loaded lazily by InitialiseTemplates and kept across activations, so templates are only
        /// reloaded when forced or after a load that failed before assignment.
        /// </summary>
        private TextTemplateManager m_TemplateManager = null;
        #endregion

        #region Designer Fields

        /// <summary>
        /// Container created by the designer for components that need disposing together with the
        /// environment.
        /// </summary>
        private IContainer components;
        private BarButtonItem m_BBILoadMachine;
        private BarButtonItem m_BBIOpenNcFile;
        private BarButtonItem m_BBIOpenPartModel;
        private BarButtonItem m_BBIAddClamp;
        private BarButtonItem m_BBIToolpathManipulation;
        private BarButtonItem m_BBIToolpathReplacment;
        private BarButtonItem m_BBIUpdateToolpath;
        private BarButtonItem m_BBIDeposition;
        private BarButtonItem m_BBIPostprocessor;
        private RibbonPage m_RPProject;
        private RibbonPageGroup m_RPGMachine;
        private RibbonPageGroup m_RPGProject;
        private RibbonPageGroup m_RPGToolpath;
        private RibbonPageGroup m_RPGVerification;
        private RibbonPageGroup m_RPGPostprocessor;
        private RibbonPage m_RPEditor;
        private RibbonPageGroup m_RPGFile;
        private BarButtonItem m_BBIOpenNcFile2;
        private BarButtonItem m_BBISaveNcFile;
        private BarButtonItem m_BBISaveNcFileAs;
        private BarButtonItem m_BBIEditorCut;
        private BarButtonItem m_BBIEditorCopy;
        private BarButtonItem m_BBIEditorPaste;
        private BarButtonItem m_BBIEditorUndo;
        private BarButtonItem m_BBIEditorRedo;
        private RibbonPageGroup m_RPGEdit;
        private BarButtonItem m_BBIDeleteEditorSelection;
        private BarButtonItem m_BBIMarkOrDeleteInEditor;
        private BarButtonItem m_BBIInsertNcFile;
        private BarSubItem m_BSITextTemplate;
        private BarButtonItem m_BBIRenumber;
        private BarButtonItem m_BBIEditorSearch;
        private BarButtonItem m_BBISerachReplace;
        private RibbonPage m_RPNCEdit;
        private BarButtonItem m_BBITranslateToolpath;
        private BarButtonItem m_BBIRotateToolpath;
        private BarButtonItem m_BBIMirrorToolpath;
        private BarButtonItem m_BBIToolpathOptimize;
        private BarButtonItem m_BBIAnalyzeAngleChanges;
        private RibbonPageGroup m_RPGToolpathOptimization;
        private BarButtonItem m_BBIAnjustAngles;
        private BarButtonItem m_BBILimitAngles;
        private BarButtonItem m_BBIInvertAngles;
        private BarButtonItem m_BBIArcFit;
        private BarButtonItem m_BBIRemoveAngleIndicators;
        private BarButtonItem m_BBISplitToolpathMove;
        private BarButtonItem m_BBIToolpathEditManipulate;
        private BarButtonItem m_BBIToolpathEditReplace;
        private RibbonPageGroup m_RPGTolpathEdit;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem m_BBIViewShow;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem m_BBISaveFile;
        private BarButtonItem m_BBISaveFileAs;
        private BarButtonItem m_BBISelectObject;
        private BarButtonItem m_BBIDeleteSelection;
        private BarSubItem m_BSIDeleteByType;
        private BarButtonItem m_BBIDeleteSolids;
        private BarButtonItem m_BBIDeleteSurfaces;
        private BarButtonItem m_BBIDeleteMeshes;
        private BarSubItem m_BSIDeleteByTypeGeometry;
        private BarButtonItem m_BBIDeleteGeometry;
        private BarButtonItem m_BBIDeleteText;
        private BarButtonItem m_BBIDeleteDimension;
        private BarButtonItem m_BBIDeleteHatch;
        private BarButtonGroup barButtonGroup1;
        private BarButtonItem m_BBICut;
        private BarButtonItem m_BBICopy;
        private BarButtonItem m_BBIPaste;
        private RibbonPageGroup m_RPGModify;
        private BarButtonItem m_BBIObjectManipulator;
        private BarButtonItem m_BBIAlign;
        private BarSubItem barSubItem1;
        private BarButtonItem m_BBIReversePath;
        private BarButtonItem m_BBICynozoLiftOffs;
        private RibbonPageGroup m_RPGMachSimTestCommands;
        private BarButtonItem m_BBITransformTest;
        private BarButtonItem m_BBIAxesMinMax;
        private BarButtonItem m_BBIFreezeAngles;
        private BarButtonItem m_BBICloosPointReader;
        private BarButtonItem m_BBIMirrorPath;
        private BarButtonItem m_BBITranslatePath;
        private BarButtonItem m_BBISplitOperation;
        private BarButtonItem m_BBIReverseOperation;
        private BarButtonItem m_BBIAngleLock;
        private BarButtonItem m_BBIUpdateConnMoves;
        private BarButtonItem m_BBIDisplayToolpathNormals;
        private BarButtonItem m_BBIDisplayToolpathNormalMeshes;
        private BarButtonItem barButtonItem1;
        private BarButtonItem m_BBISetOrigin;
        private BarButtonItem m_BBIAnalyzeObject;
        private BarButtonItem m_BBIMeasure;
        private BarButtonItem m_BBIHandleTRAOFOOF;
        private RibbonPage m_RPNesting;
        private RibbonPageGroup m_RPGNestingPart;
        private BarButtonItem barButtonItem2;
        private BarButtonItem m_BBINestingNew;
        private BarButtonItem m_BBINestingOpen;
        private BarButtonItem m_BBINestingSave;
        private RibbonPageGroup m_RPGNestingManagement;
        private BarSubItem m_BSINestingNewPart;
        private BarButtonItem m_BBINewPart;
        private BarButtonItem m_BBINewPartFromDxDwg;
        private BarButtonItem m_BBINewPartFromIGES;
        private BarButtonItem m_BBINewPartFromPredefinedShape;
        private BarButtonItem barButtonItem3;
        private BarButtonItem m_BBIRemoveLineNumber;
        private BarButtonItem m_BBITestToolpathTrim;
        private BarButtonItem m_BBITeachLinearMoves;
        private BarButtonItem m_BBIToolpathLimits;
        private BarButtonItem m_BBITrimToolpath;
        private BarButtonItem m_BBIFixedViewOnTCP;
        private BarButtonItem m_BBIEntityList;
        private BarButtonItem m_BBICynozoConnections;
        private BarButtonItem m_BBIScaleCoordinates;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem m_BBIInsertTool;
        private BarButtonItem m_BBIInsertToolHolder;
        private BarButtonItem barButtonItem7;
        private BarButtonItem m_BBIMeasure2;
        private BarButtonItem m_BBIRemoveAxisFlipsFromHoles;
        private BarButtonItem m_BBIIResolveCollisions;
        private BarButtonItem m_BBIDisplayRapidMoves;
        private BarButtonItem m_BBIDisplayToolpath;
        private RibbonPageGroup m_RPGToolpathViewOptions;
        private BarButtonItem m_BBICenterOnTCP;
        private PopupMenu popupMenuPartSub;
        private BarHeaderItem barHeaderItem1;
        private BarManager barManager;
        private Bar bar1;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuClampSub;
        private BarButtonItem m_BBINormalDeviationCheck;
        private BarButtonItem m_BBIDebugSolver;
        private BarButtonItem m_BBITransformFeature;
        private BarButtonItem m_BBIDisplayInterpolatedNormals;
        private BarButtonItem m_BBIFilterToolpath;
        private GalleryDropDown galleryDropDownMachines;
        private BarButtonItem m_BBIEyeshotExport;
        private BarButtonItem m_BBIProjectEntityList;
        private BarButtonItem m_BBIExportToolpath;
        private CommandBarItem m_BBIPositioningOperation;
        private CommandBarItem m_CMDBIEditCAMNodes;
        private CommandBarItem m_CMDEditTechDefaults;
        private RibbonPageGroup m_RPGTechnology;
        private CommandBarItem m_BBIDetectFeatures;
        private RibbonPageGroup m_RPGFeedrateDepthOpt;
        private CommandBarItem m_BBIOptimizeFeedrate;
        private BarButtonItem m_BBIReport;
        private BarButtonItem m_BBIReachableWorkspace;
        private RibbonPage m_RPToolpath;
        private RibbonPageGroup m_RPGDocumentSettings;
        private BarButtonItem m_BBIDosumentProperties;
        #endregion

        #region Constructor
        /// <summary>
        /// Private so the designer will not be able to use this constructor.
        /// </summary>
        private MachineSimulationProjectEnvironment() : this(null) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public MachineSimulationProjectEnvironment(IApplication app)
            : base(app, typeof(MachineSimulationProjectEnvironment).FullName)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Needs InitializeComponent to have run first, because the default tab name comes from
            // the designer-built project ribbon page.
            DefaultTabName = m_RPProject.Text;

            m_Project = null;
            // If the application is not a LaserToolsApp this is null and the subscription on the
            // next line throws a NullReferenceException; the private parameterless constructor
            // passes null in the same way.
            m_App = app as LaserToolsApp;

            // Activation drives all per-project UI state; see M_App_DocumentActivate.
            m_App.DocumentActivate += M_App_DocumentActivate;

            SetTooltips();
            // Passes the configured machine library folder, so the default path on
            // FillGalleryControl is used only by other callers that leave it out.
            FillGalleryControl(galleryDropDownMachines, LaserToolsApp.Instance.Settings.CAMSettings.MachineLibraryFolder);

            // Hidden in code, so these buttons stay invisible whatever the designer settings are.
            m_BBIDisplayVertices.Visibility = BarItemVisibility.Never;
            m_BBIDetectFeatures.Visibility = BarItemVisibility.Never;
            m_BBIEyeshotExport.Visibility = BarItemVisibility.Never;
            m_BBIProjectEntityList.Visibility = BarItemVisibility.Never;
            m_BBIExportToolpath.Visibility = BarItemVisibility.Never;
        }


        #endregion

        #region UI

        /// <summary>
        /// Turns embedded SVG bytes into a DevExpress SVG image. Any parse or stream error is
        /// logged and null is returned; AddItemToMachineGallery handles null by falling back to the
        /// bitmap machine icon.
        /// </summary>
        public DevExpress.Utils.Svg.SvgImage ConvertByteArrayToSvg(byte[] byteArray)
        {
            try
            {
                // The stream is disposed on return, which assumes FromStream has finished reading
                // it by then.
                using (MemoryStream stream = new MemoryStream(byteArray))
                {
                    return DevExpress.Utils.Svg.SvgImage.FromStream(stream);
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception, "Could not convert bytes to SVG.");
                return null;
            }
        }

        /// <summary>
        /// Looks for a PNG preview next to a machine file with the same base name; for example
        /// "Machines\Lathe5.ltm" is checked as "Machines\Lathe5.png". Returns the PNG path, or null
        /// when no such file exists.
        /// </summary>
        public string CheckIfPngExists(string filename)
        {
            // Get the filename without the extension and append ".png" to it
            string filenameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
            // For a bare file name GetDirectoryName gives an empty string, and Combine then yields
            // just the PNG name, resolved against the working directory by File.Exists.
            string pngFilePath = Path.Combine(Path.GetDirectoryName(filename), filenameWithoutExtension + ".png");

            // Check if the PNG file exists
            if (File.Exists(pngFilePath))
            {
                return pngFilePath;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Scales an image to a fixed width and derives the height from the original proportions.
        /// For example, 1000×500 gives a ratio of 2.0, so a target width of 250 gives a height of
        /// 125. The caller owns and disposes both images.
        /// </summary>
        public Image ResizeImageKeepAspectRatio(Image originalImage, int targetWidth)
        {
            // Calculate the aspect ratio of the original image
            int originalWidth = originalImage.Width;
            int originalHeight = originalImage.Height;
            // A zero-height source makes this ratio infinite, the derived height becomes 0, and
            // the Bitmap constructor then throws.
            float aspectRatio = (float)originalWidth / originalHeight;

            // Calculate the height based on the aspect ratio
            int targetHeight = (int)(targetWidth / aspectRatio);

            // Create a new image with the target width and calculated height
            Image resizedImage = new Bitmap(targetWidth, targetHeight);

            // Create a graphics object from the new image
            using (Graphics graphics = Graphics.FromImage(resizedImage))
            {
                // Draws the whole source into the new bitmap with the graphics' default
                // interpolation settings.
                graphics.DrawImage(originalImage, 0, 0, targetWidth, targetHeight);
            }

            return resizedImage;
        }

        /// <summary>
        /// Builds one gallery item for a machine file and adds it to the given group. Any exception
        /// not caught inside means the item is logged and left out of the gallery.
        /// </summary>
        private void AddItemToMachineGallery(GalleryItemGroup group, string ltmFile, DevExpress.Utils.Svg.SvgImage svgImage)
        {
            try
            {
                GalleryItem ltmGalleryItem = new GalleryItem();
                ltmGalleryItem.Caption = Path.GetFileNameWithoutExtension(ltmFile);
                // The full path is kept in Tag so the click handler can load the machine later
                // without extra lookups.
                ltmGalleryItem.Tag = ltmFile;
                 
                SuperToolTip tooltip = new SuperToolTip();
                SuperToolTipSetupArgs tooltipargs = new SuperToolTipSetupArgs();

                // The preview image is optional; without a PNG the tooltip shows only text.
                string imageFile = CheckIfPngExists(ltmFile);
                if (imageFile != null)
                {
                    Image image = Image.FromFile(imageFile);
                    // Tooltip previews are 250 pixels wide, whatever the source size.
                    tooltipargs.Contents.Image = ResizeImageKeepAspectRatio(image, 250);
                }
                
                // retrieve info from machine file
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops the XML loader from fetching external resources such as
                // DTDs referenced by the machine file.
                xmlDoc.XmlResolver = null;
                // The file name is the fallback title when the file has no Description element or
                // cannot be parsed.
                string title = ltmGalleryItem.Caption;
                string info = "";
                // Parse errors are caught here so a broken machine file still shows up in the
                // gallery under its file name with an empty description.
                try
                {
                    xmlDoc.Load(ltmFile);
                    // The "//" XPath matches the first Description element at any depth, not only
                    // a direct child of the root.
                    XmlNode xmlNode = xmlDoc.SelectSingleNode("//Description");
                    if (xmlNode != null)
                    {
                        title = xmlNode.InnerText;
                    }
                    xmlNode = xmlDoc.SelectSingleNode("//ExtendedDescription");
                    if (xmlNode != null)
                    {
                        info = xmlNode.InnerText;
                    }
                }
                catch (Exception exception)
                {
                    Log.Error(exception, "Could not load machine model for gallery.");
                }
                // collect gallery configuration info
                tooltipargs.Title.Text = title;
                tooltipargs.Contents.Text = info;
                // Setup copies the title, text and image from the args into the tooltip.
                tooltip.Setup(tooltipargs);

                ltmGalleryItem.SuperTip = tooltip;

                // One SVG instance is shared by every item in the gallery; the bitmap icon is used
                // only when SVG conversion returned null.
                if (svgImage != null)
                {
                    ltmGalleryItem.ImageOptions.SvgImage = svgImage;
                }
                else
                {
                    ltmGalleryItem.ImageOptions.Image = Resources.Resources.Icon_Machine_32;
                }
                // The handler captures this item and re-checks its state at click time, since the
                // project or the file can change after the gallery is built.
                ltmGalleryItem.ItemClick += (s, e) =>
                {
                    // Clicks do nothing without an application or an active project.
                    if (m_App == null)
                    { return; }
                    if (m_App.ActiveProject == null)
                    { return; }

                    try
                    {
                        if (ltmGalleryItem.Tag != null)
                        {
                            string filePath = ltmGalleryItem.Tag.ToString();
                            // The file may have been moved or deleted since the gallery was
                            // filled, so a missing file produces an error box instead of a load
                            // attempt.
                            if (File.Exists(filePath))
                            {
                                // The second argument to LoadMachine is passed as null.
                                m_App.ActiveProject.LoadMachine(filePath, null);
                            }
                            else
                            { XtraMessageBox.Show(m_App.MainWindow, Resources.Resources.sCAMErrorLoadMachine, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from loading are shown to the user and logged with the class and
                        // method name.
                        string s1 = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                        XtraMessageBox.Show(s1);
                        Log.Error(ex, s1);
                    }
                };

                // Added last, so an exception while building the item keeps a half-built entry out
                // of the group.
                group.Items.Add(ltmGalleryItem);
            }
            catch (Exception exception)
            {
                Log.Error(exception, "Could not add item to machine gallery.");
            }
        }

        /// <summary>
        /// Rebuilds the whole machine gallery from a folder: .ltm files directly in it go into one
        /// group named after the folder, then each immediate subfolder containing .ltm files gets
        /// its own group. Deeper subfolders are not searched.
        /// </summary>
        public void FillGalleryControl(GalleryDropDown galleryControl, string inputFolder = @"C:\ProgramData\MiteVex\LaserTools\Machines")
        {
            // Existing groups are cleared first, so calling this again replaces the gallery
            // instead of appending to it.
            galleryControl.Gallery.Groups.Clear();
            galleryControl.Gallery.ShowItemText = true;

            // Check if the input folder exists
            if (!Directory.Exists(inputFolder))
            {
                // A missing folder leaves the gallery empty but still cleared.
                return;
            }
            // Converted once and shared by every item, instead of being parsed per file.
            DevExpress.Utils.Svg.SvgImage machineSVGImage = ConvertByteArrayToSvg(Resources.Resources.Icon_MachineGeneral);

            // If LTM at root directory, add those to the gallery first
            var ltmFilesInMainDir = Directory.GetFiles(inputFolder).Where(file => Path.GetExtension(file).Equals(".ltm", StringComparison.OrdinalIgnoreCase));
            // Groups are only created when they would contain at least one item, so empty folders
            // produce no headers.
            if (ltmFilesInMainDir.Any())
            {
                GalleryItemGroup gig = new GalleryItemGroup();
                gig.Caption = Path.GetFileName(inputFolder);
                galleryControl.Gallery.Groups.Add(gig);
                foreach (var ltmFile in ltmFilesInMainDir)
                {
                    AddItemToMachineGallery(gig, ltmFile, machineSVGImage);
                }
            }

            // Iterate through all subdirectories
            foreach (var subDir in Directory.GetDirectories(inputFolder))
            {
                // Find all LTM files in the current subdirectory
                var ltmFiles = Directory.GetFiles(subDir).Where(file => Path.GetExtension(file).Equals(".ltm", StringComparison.OrdinalIgnoreCase));
                // Each subfolder is handled the same way as the root, with the subfolder name as
                // the group caption.
                if (ltmFiles.Any())
                {
                    GalleryItemGroup gig = new GalleryItemGroup();
                    gig.Caption = Path.GetFileName(subDir);
                    galleryControl.Gallery.Groups.Add(gig);
                    foreach (var ltmFile in ltmFiles)
                    {
                        AddItemToMachineGallery(gig, ltmFile, machineSVGImage);
                    }
                }
            }
        }
        /// <summary>
        /// Subscribed to the active project's animation in M_App_DocumentActivate and unsubscribed
        /// there when the project changes.
        /// </summary>
        private void Animation_HoverMoveChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Loads the text templates and builds their sub-menu. With force false, a manager that has
        /// already loaded is reused. If both the configured file and the "Default.xml" fallback
        /// fail before the assignment, the field stays as it was, null on first use, and the next
        /// activation tries again.
        /// </summary>
        private void InitialiseTemplates(bool force)
        {
            if (m_TemplateManager != null && !force)
                return;

            try
            {
                // The template folder and the active definition file both come from the text
                // editor settings.
                m_TemplateManager = TextTemplateManager.Load(LaserToolsApp.Instance.Settings.TextEditorSettings.TextEditorTemplateFolder, LaserToolsApp.Instance.Settings.TextEditorSettings.ActiveTemplateDefinitionFile);
                m_TemplateManager.TemplateButtonClicked += M_TemplateManager_TemplateButtonClicked;
                // The manager builds its menu entries into the template sub-item; clicks are
                // routed back through TemplateButtonClicked.
                m_TemplateManager.BuildUI(m_BSITextTemplate, true);
            }
            catch (Exception exception)
            {
                Log.Error(exception, "Could not load editor templates. Trying fallback...");
                try
                {
                    // Retries with a fixed definition file name in the same template folder.
                    m_TemplateManager = TextTemplateManager.Load(LaserToolsApp.Instance.Settings.TextEditorSettings.TextEditorTemplateFolder, "Default.xml");
                    m_TemplateManager.TemplateButtonClicked += M_TemplateManager_TemplateButtonClicked;
                    m_TemplateManager.BuildUI(m_BSITextTemplate, true);
                }
                catch (Exception exceptionFallback)
                {
                    Log.Error(exceptionFallback, "Could not load editor templates. Fallback unsuccessful.");
                    // The user is told only when both attempts fail; the first failure is only
                    // logged.
                    XtraMessageBox.Show(m_App.MainWindow, Resources.Resources.sErrorLoadingEditorTemplate, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Refills a popup with recent files under a header; addPart chooses whether a click opens
        /// the file as a part or as a clamp. The same method serves both the part and the clamp
        /// popups.
        /// </summary>
        private void InitializePartLoadButton(PopupMenu popUp, bool addPart)
        {
            popUp.ClearLinks();
            // Requested with 10. This call sits outside the try, so an exception here goes to the
            // caller, which catches it in M_App_DocumentActivate.
            List<FileInfo> list = MruFileList.GetFileList(10);
            try
            {
                // Batches the item changes; EndUpdate in the finally block keeps the bar manager
                // from staying in update mode if adding items throws.
                barManager.BeginUpdate();
                BarHeaderItem header = new BarHeaderItem();
                popUp.AddItem(header);
                header.Caption = Resources.Resources.sRecentFiles;
                foreach (FileInfo fi in list)
                {
                    BarButtonItem m_BBIOpenPart = new BarButtonItem();
                    // The lambda captures the loop variable, and foreach gives each iteration its
                    // own copy, so each button opens its own file.
                    m_BBIOpenPart.ItemClick += (fileInfoSender, clickArgs) =>
                    {
                        if (addPart)
                            OpenPart(fi.FullName);
                        else
                            OpenClamp(fi.FullName);
                    };
                    m_BBIOpenPart.Caption = fi.Name;
                    /* Don't add if it's already in the list */
                    if (popUp.ItemLinks.Where(itm => itm.Caption == m_BBIOpenPart.Caption).Count() == 0)
                        popUp.AddItem(m_BBIOpenPart);
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception, "Could correctly initialize part load button.");
            }
            finally
            {
                barManager.EndUpdate();
            }

        }

        /// <summary>
        /// Runs when a document becomes active. The order matters: templates and recent-file popups
        /// are refreshed first, the hover handler is removed from the previous project before
        /// m_Project is replaced, and only then is the UI synced to the new project. Any error is
        /// logged and does not reach the user.
        /// </summary>
        private void M_App_DocumentActivate(object sender, DocumentEventArgs e)
        {
            try
            {
                InitialiseTemplates(false);
                InitializePartLoadButton(popupMenuPartSub, true);
                InitializePartLoadButton(popupMenuClampSub, false);

                // Remove event subscription from old project
                if (m_Project != null)
                {
                    // Unsubscribing here keeps the previous project from calling back into this
                    // environment after the switch.
                    if (m_Project.Animation != null)
                        m_Project.Animation.HoverMoveChanged -= Animation_HoverMoveChanged;
                }

                // Set new project
                m_Project = m_App.ActiveProject as Project;

                // Remove if disposed
                if (m_Project != null && m_Project.IsDisposed)
                    m_Project = null;

                // Toggle UI
                if (m_Project != null)
                {
                    // CAMSettings may be null; in that case these three buttons get their state
                    // from the render manager only.
                    if(m_Project.CAMSettings != null)
                    {
                        m_BBIDisplayToolpathNormals.Down = m_Project.CAMSettings.ToolpathSettings.DisplayNormals;
                        m_BBIDisplayToolpathNormalMeshes.Down = m_Project.CAMSettings.ToolpathSettings.DisplayNormalMeshes;
                        m_BBIDisplayInterpolatedNormals.Down = m_Project.CAMSettings.ToolpathSettings.DisplayInterpolatedNormals;
                    }
                    // The render manager values are assigned after the CAM settings, so for the
                    // normals, normal meshes and interpolated-normals buttons the render manager's
                    // state is the one that remains.
                    m_BBIDisplayRapidMoves.Down = m_Project.RenderManager.ShowRapidMoves;
                    m_BBIDisplayToolpath.Down = m_Project.RenderManager.ShowToolpath;
                    m_BBIDisplayInterpolatedNormals.Down = m_Project.RenderManager.ShowInterpolatedNormals;
                    m_BBIDisplayToolpathNormalMeshes.Down = m_Project.RenderManager.ShowNormalMeshes;
                    m_BBIDisplayToolpathNormals.Down = m_Project.RenderManager.ShowNormals;
                    m_BBIToolpathLimits.Down = m_Project.RenderManager.HighlightOutOfBoundsMoves;

                    // Pairs with the unsubscribe above on the next activation.
                    m_Project.Animation.HoverMoveChanged += Animation_HoverMoveChanged;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
                Log.Error(exc, msg);
            }
        }
        #endregion

        #region Button Handlers
        /// <summary>
        /// Adds a clamp to the active project through the clamp collection's own file dialog.
        /// Nothing happens without an active project; errors are shown in a message box and logged.
        /// </summary>
        private void m_BBIAddClamp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (m_App.ActiveProject == null)
                { return; }

                // The dialog starts in the folder of the most recently used file of the
                // MelleroCAMPart document type.
                this.m_App.ActiveProject.Clamps.OpenFileDialogPath = MruFileList.GetLatestFileDirectory(DocTypes.MelleroCAMPart);
                // AddNew is called with true.
                this.m_App.ActiveProject.Clamps.AddNew(true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts the angle-analysis command through the command manager. The second argument is
        /// passed as true; exceptions are shown and logged like the other handlers.
        /// </summary>
        private void m_BBIAnalyzeAngleChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new AnalyseAnglesCommand(), true);
            }
            catch (Exception exc)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
                MessageBox.Show(msg);
                Log.Error(exc, msg);
            }
        }
        #endregion
    }
}
