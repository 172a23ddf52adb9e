/*
 * Builds a document environment with modeling, mesh and point-cloud ribbon pages and turns ribbon
 * clicks into application commands. The constructor first runs the designer setup, then adjusts
 * which items are shown, attaches help tooltips and touches the CAD UI assembly. Each click
 * handler creates a new command object and passes it, with the flag true, to TryStartCommand on
 * the command manager of the shared LaserToolsApp.Instance. The handlers hold no state of their
 * own. Some catch any exception, show it in a message box and log it; the rest let exceptions
 * escape to the caller that raised the click.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.Core;
using DevExpress.XtraBars;
using System.Reflection;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Commands;
using MiteVex.LaserTools.Commands.Meshes;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.UI;
using Serilog;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Environments
{
    /// <summary>
    /// ModelEnvironment class
    /// </summary>
    public partial class ModelEnvironment : DocumentBaseEnvironment
    {
        #region Private Members
        /// <summary>
        /// Ribbon pages, groups, sub-menus, buttons and popup menus created by the designer code;
        /// the ItemClick handlers below are named after the buttons they serve, and the constructor
        /// changes the visibility of some of these items.
        /// </summary>
        private RibbonPage m_RibbonPageModeling;
        private RibbonPageGroup m_RPGModeling;
        private BarSubItem m_BSIPrimitives;
        private BarButtonItem m_BBIPrimitivesBox;
        private BarButtonItem m_BBIPrimitivesCylinder;
        private BarButtonItem m_BBIPrimitivesSphere;
        private BarButtonItem m_BBIPrimitivesTorus;
        private BarButtonItem m_BBIExtrude;
        private BarButtonItem m_BBIRevolve;
        private BarButtonItem m_BBISweep;
        private BarButtonItem m_BBILoft;
        private BarButtonItem m_BBIStitch2Solid;
        private BarButtonItem m_BBIBoolean;
        private BarButtonItem m_BBIBooleanUnion;
        private BarButtonItem m_BBIBooleanSubstract;
        private BarButtonItem m_BBIBooleanIntersection;
        private BarButtonItem m_BBIFillet;
        private BarButtonItem m_BBISplitObject;
        private RibbonPageGroup m_RPGModelModify;
        private BarButtonItem m_BBIFlipNormal;
        private BarButtonItem barButtonItem2;
        private BarButtonItem m_BBIFixTopology;
        private BarButtonItem m_BBISplitByFace;
        private BarButtonItem m_BBISplitByCurve;
        private BarButtonItem m_BBITrimByFace;
        private BarButtonItem m_BBIMoveFeature;
        private BarButtonItem m_BBISurfaceFillet;
        private BarButtonItem m_BBIChamfer;
        private BarButtonItem m_BBIUntrim;
        private RibbonPageGroup m_RPSurface;
        private BarSubItem m_BSISplit;
        private BarButtonItem m_BBISplitAtCurve;
        private BarButtonItem m_BBISurfaceSplitUV;
        private BarButtonItem m_BBISurfaceSplitUVAtPoint;
        private BarButtonItem m_BBISurfaceOffset;
        private BarButtonItem m_BBISurfaceBlend;
        private BarButtonItem m_BBIMultipatchSurface;
        private BarButtonItem m_BBIPlanarSurface;
        private BarSubItem m_BSIEdgeGeometry;
        private BarButtonItem m_BBIEdgeGeometry;
        private BarButtonItem m_BBIProjectEdge2Plane;
        private RibbonPageGroup m_RPGProjection;
        private BarButtonItem m_BBIProjectSurface2Plane;
        private BarButtonItem barButtonItem1;
        private BarButtonItem m_BBIObjectDisplayProperties;
        private BarButtonItem m_BBIEnityList;
        private RibbonPageGroup m_RPGObjectProperties;
        private BarButtonItem m_BBIMachineConfig;
        private RibbonPage m_RibbonPageMesh;
        private RibbonPageGroup m_RPMesh;
        private BarButtonItem m_BBIConvertBrep2Mesh;
        private BarButtonItem m_BBIMeshShelling;
        private BarButtonItem m_BBIMeshProperties;
        private BarButtonItem m_BBIRemesh;
        private BarButtonItem m_BBIReduce;
        private RibbonPageGroup m_RPMeshModifcation;
        private BarButtonItem m_BBIMeshCloseGap;
        private BarButtonItem m_BBIMeshSmoothEdges;
        private BarSubItem m_BSIMeshRepair;
        private BarButtonItem m_BBIMeshIterativeSmooth;
        private BarSubItem barSubItem1;
        private BarSubItem m_BSIMeshSplit;
        private BarButtonItem m_BBIMeshSplitByPlane;
        private BarButtonItem m_BBIMeshSplitByMesh;
        private BarButtonItem barButtonItem5;
        private BarButtonItem m_BBIMeshEdit;
        private RibbonPageGroup m_RPGPointClound;
        private BarButtonItem m_BBIMeshFromPointcloud;
        private BarButtonItem m_BBIPointcloudImport;
        private BarButtonItem m_BBIScan;
        private BarButtonItem m_BBIMeshSplitDisjoint;
        private BarButtonItem m_BBISplitBrepByCharacteristic;
        private BarButtonItem m_BBIToolCreator;
        private RibbonPageGroup m_RPGWorkFeatures;
        private BarButtonItem m_BBIWorkplaneDynamic;
        private BarButtonItem m_BBIMeasureAnalyze;
        private BarButtonItem m_BBIMeasure;
        private BarButtonItem m_BBISplineOnSurface;
        private BarButtonItem m_BBIWorkplane3Points;
        private BarButtonItem m_BBIWorkpointAtCoordinate;
        private BarButtonItem m_BBIWorkplaneOffsetFromFace;
        private BarButtonItem m_BBIWorkplaneOnFace;
        private BarButtonItem m_BBIAlign;
        private PopupMenu popupMenuMeasureSub;
        private BarButtonItem m_BBIMeasureSurfaceArea;
        private BarButtonItem m_BBIMeshMerge;
        private PopupMenu popupMenuBrepEdgeFunctions;
        private BarButtonItem m_BBIBrepChamfer;
        private BarButtonItem m_BBIFlattenBlockReferences;
        private BarButtonItem m_BBIWorkpointByPlaneAndLinearEdge;
        private BarButtonItem m_BBIWorkpointByCircularEdgeCenter;
        private BarButtonItem m_BBIWorkpointOnFaceCenter;
        private BarButtonItem m_BBIWorkpointOnEdge;
        private BarButtonItem m_BBISurfaceOnMesh;
        private BarButtonItem m_BBIReducePointCloud;
        private BarButtonItem m_BBIEditPointCloud;
        private BarSubItem m_BSIFlipNormal;
        private BarButtonItem m_BBIFlipFaceNormal;
        private BarButtonItem m_BBIMergeCurves;
        private BarButtonItem barButtonItem6;
        private BarButtonItem m_BBIReverseCurves;
        private BarButtonItem m_BBICurvatureAnalysis;
        private BarButtonItem m_BBIDeleteBrepFace;
        private BarButtonItem m_BBIPhysicalProperties;
        private BarButtonItem m_BBIScale;
        private RibbonPageGroup m_RPGRegistrationTests;
        private BarButtonItem m_BBICreateTestCases;
        private BarButtonItem m_BBICircleOnSurface;
        private BarButtonItem m_BBIExtendFace;
        private BarButtonItem m_BBIHelixOnSurface;
        private BarButtonItem m_BBIMeshBoolean;
        private BarButtonItem m_BBIHelicalSurface;
        private BarButtonItem m_BBIWorkAxisByTwoCircles;
        private BarButtonItem m_BBIGenerateSurfaceEdges;
        private BarButtonItem barButtonItem7;
        private BarButtonItem m_BBIWorkAxisByTwoPoints;
        private BarButtonItem m_BBIWorkAxisByLinearEdge;
        private BarButtonItem m_BBIWorkAxisByCylindricalFace;
        private BarButtonItem m_BBIWorkAxisByTwoPlaneIntersection;
        private BarButtonItem m_BBIShrinkWrap;
        private BarButtonItem m_BBIAutoAlignFaceNormals;
        private BarButtonItem m_BBIFixtureDesign;
        private BarSubItem m_BSICurveOnSurface;
        private BarButtonItem m_BBIExplodeBrep;
        private PopupMenu popupMenuStichExplode;
        private BarButtonItem m_BBIMergePointClouds;
        private BarButtonItem m_BBIWorkplaneOnMesh;
        private BarButtonItem m_BBITrimSurface;
        private BarButtonItem m_BBIMeshFlipNormal;
        private BarButtonItem m_BBIAlignWithPointCloud;
        private CommandBarItem commandBarItem1;
        private CommandBarItem commandBarItem2;
        private CommandBarItem commandBarItem3;
        private CommandBarItem commandBarItem4;
        private RibbonPageGroup ribbonPageGroup1;
        private CommandBarItem commandBarItem5;
        private BarButtonItem m_BBIDeleteBodies;
        private BarButtonItem m_BBIMeshConvert2Pointcloud;
        private BarButtonItem m_BBIMeshAutorepair;
        private BarButtonItem m_BBIMeshBoundaryPatch;
        private BarButtonItem m_BBIBestFit;
        private RibbonPage m_RibbonPagePointcloud;
        private RibbonPageGroup m_RPGScan;
        private BarButtonItem m_BBIBrepAnalysis;
        private BarButtonItem m_BBIBladeLoft;
        private BarButtonItem m_BBITransformBodies;
        private BarButtonItem m_BBIWorkpoint;
        private BarButtonItem m_BBIParameters;
        private BarButtonItem m_BBIWorkAxis;
        private BarButtonItem m_BBIWorkplane;
        private BarButtonItem m_BBIZebraAnalysis;
        private BarSubItem m_BSISplitBodies;
        private BarButtonItem m_BBISplitByBody;
        private BarButtonItem m_BIDefeature;
        private BarButtonItem m_BBIRemoveFaceLoops;
        private BarButtonItem m_BBIDecomposeFace;
        private BarButtonItem m_BBIAnalyseFaces;
        private BarButtonItem barButtonItem4;
        private PopupMenu popupMenuAnalysis;
        /// <summary>
        /// Declared as a CommandBarItem, unlike most neighbouring buttons, which are BarButtonItem.
        /// </summary>
        private CommandBarItem m_BBIPointCloudExport;
        private BarButtonItem m_BBIDocumentProperties;
        private PopupMenu popupMenuDeleteFaces;
        private BarButtonItem m_BBIRemeoveDegeneratedFaces;
        private BarButtonItem m_BBIManualPointCloud;
        private BarButtonItem m_BBIThreeCurvesPatch;
        private BarSubItem m_BSIFaceEdgeModify;
        private BarButtonItem m_BBIMergeFaceEdges;
        private BarButtonItem m_BBIReplaceFaceEdges;
        private BarButtonItem m_BBIModifySurface;
        private BarButtonItem m_BBIModifySubDivision;
        private BarButtonItem m_BBIFillSurface;
        private BarButtonItem m_BBITest;
        #region Initialization
        /// <summary>
        /// Designer container field, kept with the other designer-generated members.
        /// </summary>
        private IContainer components;
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Chains to the internal constructor with a null application, so the base class gets a
        /// null app and the visibility and tooltip steps of that constructor run before this body
        /// does.
        /// </summary>
        protected ModelEnvironment()
            : this(null) // DON'T REMOVE THIS! NEEDED FOR DESIGN VIEW, EVEN IF IT'S GREYED OUT!
        { 
            InitializeComponent(); 
        }

        /// <summary>
        /// The string passed to the base constructor identifies this environment to
        /// DocumentBaseEnvironment; this constructor is internal, so only code in the same assembly
        /// can create a working instance.
        /// </summary>
        internal ModelEnvironment(IApplication app)
            : base(app, "LaserTools.Environments.ModelEnvironment")
        {
            // Must run first: the field assignments below use ribbon items that the designer code
            // builds here, and would meet null fields otherwise.
            InitializeComponent();

            // Sets the tab this environment reports as its default.
            this.DefaultTabName = "Modeling";

            // Hides the whole registration-tests group, including its create-test-cases button,
            // whatever the designer set for it.
            m_RPGRegistrationTests.Visible = false;
            // These five items are forced to Always after InitializeComponent, so they appear
            // whatever visibility the designer code gave them; moving these lines above
            // InitializeComponent would let the designer values win.
            m_BBIMachineConfig.Visibility = BarItemVisibility.Always;
            m_BBIToolCreator.Visibility = BarItemVisibility.Always;
            m_BBIModifySubDivision.Visibility = BarItemVisibility.Always;
            m_BBIModifySurface.Visibility = BarItemVisibility.Always;
            m_BBITest.Visibility = BarItemVisibility.Always;

            // Runs after the visibility changes, once every bar item exists, so the help manager
            // can attach super tooltips to the items in this environment's ribbon control.
            Core.Help.HelpManager.SetSuperTooltipsForBarItems(this.m_RibbonCtrl);

            //bugfix: force the loading of this referenced asssembly to enable auto serialization
            _ = typeof(MiteVex.LaserTools.CAD.UI.BooleanCommand).Assembly;


        }

        #endregion
        #region Private Methods

        #region UICallback
        /// <summary>
        /// Each click creates a new MeshConvertBrepCommand, so no command state carries over
        /// between clicks; exceptions are not caught here.
        /// </summary>
        private void buttonItemConvert2Mesh_Click(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshConvertBrepCommand(),true);
        }

		/// <summary>
		/// No field in this class has a matching name; the handler starts a new MeshBlockSupport
		/// command each time it runs.
		/// </summary>
		private void m_BBIBlockSupportStructure_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshBlockSupport(), true);
        }

		/// <summary>
		/// Starts BooleanCommand, the type from the CAD UI namespace imported above, which differs
		/// from the BrepOperations.Boolean type started by the three handlers that follow.
		/// </summary>
		private void m_BBIBoolean_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BooleanCommand(), true);
        }

		/// <summary>
		/// The intersection, subtraction and union handlers all start a new instance of the same
		/// BrepOperations.Boolean type with no argument, so they behave identically here; a change
		/// to one should be checked against the other two.
		/// </summary>
		private void m_BBIBooleanIntersection_ItemClick(object sender, ItemClickEventArgs e)
		{
            // The type is written in full because with using System the bare name Boolean would
            // resolve to System.Boolean.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.BrepOperations.Boolean(), true);
        }

		private void m_BBIBooleanSubstract_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.BrepOperations.Boolean(), true);
        }

		private void m_BBIBooleanUnion_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.BrepOperations.Boolean(), true);
        }

		/// <summary>
		/// Starts BrepChamferCommand, a different command from the m_BBIChamfer button field.
		/// </summary>
		private void m_BBIBrepChamfer_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepChamferCommand(), true);
        }

        /// <summary>
        /// Wrapped handler: any exception from creating the circle command or starting it is shown
        /// to the user and logged instead of leaving the method.
        /// </summary>
        private void m_BBICircleOnSurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.Curves3D.ThreePointCircleOnSurface(), true);
            }
            catch (Exception ex)
            {
                // GetType gives the runtime class name and GetCurrentMethod the handler name, so
                // the text reads like "Error in ModelEnvironment.m_BBICircleOnSurface_ItemClick: "
                // followed by the exception message.
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                // MessageBox.Show is modal, so the log entry on the next line is written only
                // after the user closes the dialog.
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts the registration-test command, whose button group the constructor hides, so this
        /// handler only runs if that group is shown again elsewhere.
        /// </summary>
        private void m_BBICreateTestCases_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.Transform.CreateRegistrationTests(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Same catch, show and log pattern as the other wrapped handlers; only the command type
        /// differs.
        /// </summary>
        private void m_BBICurvatureAnalysis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.Analysis3D.SurfaceCurvature(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts BrepDeleteFacesCommand; a failure in its constructor or in TryStartCommand is
        /// reported through the message box and the log.
        /// </summary>
        private void m_BBIDeleteBrepFace_ItemClick(object sender, ItemClickEventArgs e)
		{
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepDeleteFacesCommand(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// The Edge Geometry button starts GenerateSurfaceEdge; exceptions are not caught.
        /// </summary>
        private void m_BBIEdgeGeometry_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.Modification3D.GenerateSurfaceEdge(), true);
        }

		/// <summary>
		/// Starts a new PointCloudEditCommand for each click.
		/// </summary>
		private void m_BBIEditPointCloud_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new PointCloudEditCommand(), true);
        }

		/// <summary>
		/// Opens the entity list directly as a form instead of going through the command manager.
		/// </summary>
		private void m_BBIEnityList_ItemClick(object sender, ItemClickEventArgs e)
		{
			MiteVex.LaserTools.AppCore.Forms.frmEntityList frm = new MiteVex.LaserTools.AppCore.Forms.frmEntityList();
			// The cast throws InvalidCastException if MainWindow is not a Form; setting Owner
			// keeps the list above the main window and minimizes it with that window.
			frm.Owner = (Form)LaserToolsApp.Instance.MainWindow;
			// Show is modeless and a new form is created per click, so repeated clicks open
			// several independent entity lists.
			frm.Show();
        }

		/// <summary>
		/// Wrapped handler: errors while starting the face-extension command are shown and logged,
		/// and do not reach the ribbon's click dispatch.
		/// </summary>
		private void m_BBIExtendFace_ItemClick(object sender, ItemClickEventArgs e)
		{
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepExtendFaceCommand(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }


        /// <summary>
        /// Starts BrepExtrusionCommand with the same error handling as the other wrapped handlers.
        /// </summary>
        private void m_BBIExtrude_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepExtrusionCommand(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Starts BrepFilletCommand; the fillet button and the BrepChamferCommand handler above
        /// lead to different command types.
        /// </summary>
        private void m_BBIFillet_ItemClick(object sender, ItemClickEventArgs e)
		{
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepFilletCommand(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

		/// <summary>
		/// Unwrapped: an exception from BrepFixTopologyCommand leaves this method unhandled.
		/// </summary>
		private void m_BBIFixTopology_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepFixTopologyCommand(), true);
        }

		/// <summary>
		/// Acts on the face-level flip button; the separate mesh flip button has no handler among
		/// these.
		/// </summary>
		private void m_BBIFlipFaceNormal_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepFlipFaceNormalCommand(), true);
        }

		/// <summary>
		/// Starts BrepHelixSurfaceCommand, a B-rep command, while the helix-on-surface handler
		/// below starts a command from the Curves3D namespace.
		/// </summary>
		private void m_BBIHelicalSurface_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepHelixSurfaceCommand(), true);
        }

        /// <summary>
        /// Writes the full Curves3D namespace because that namespace is not imported at the top.
        /// </summary>
        private void m_BBIHelixOnSurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.Curves3D.HelixOnSurface(), true);
        }

        /// <summary>
        /// Starts BrepLoftCommand; any exception escapes the handler.
        /// </summary>
        private void m_BBILoft_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepLoftCommand(), true);
        }

        /// <summary>
        /// The machine configuration button, forced visible in the constructor, starts
        /// MachineCreatorCommand.
        /// </summary>
        private void m_BBIMachineConfig_ItemClick(object sender, ItemClickEventArgs e)
		{
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.MachineCreatorCommand(), true);
        }

		
		/// <summary>
		/// Starts the Measure command from the application-core commands namespace, with errors
		/// shown and logged.
		/// </summary>
		private void m_BBIMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.AppCore.Commands.Measure(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

		/// <summary>
		/// The measure-and-analyze button starts AnalyzeObject, with the same catch, show and log
		/// handling.
		/// </summary>
		private void m_BBIMeasureAnalyze_ItemClick(object sender, ItemClickEventArgs e)
		{
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.AppCore.Commands.AnalyzeObject(), true);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }


        /// <summary>
        /// The surface-area button starts AnalyzeEdgeLoopGaps from the Analysis3D namespace;
        /// exceptions are not caught here.
        /// </summary>
        private void m_BBIMeasureSurfaceArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.Analysis3D.AnalyzeEdgeLoopGaps(), true);
        }
        #endregion



        #endregion
    }
}
