/*
 * Builds a ribbon page of job, pattern, manual, laser cutting, laser welding and scan buttons, and
 * turns clicks into commands started through the application's command manager. Some buttons name
 * a command class directly. Others have click handlers that construct a command, often bound to
 * the active project, and pass it to TryStartCommand. The switch to part scan finds, opens or
 * creates a part document, then starts a point-cloud scan in it with a lightweight machine copy, a
 * converted joint configuration and an origin frame. When it creates a new document, the two
 * fields track it, and temporary save-completed and document-close handlers add the saved file to
 * the project's parts, then detach and clear that state.
 */
namespace MiteVex.LaserTools.Environments
{
#region Namespaces

using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Serilog;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Commands;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Commands.Dimensioning;
using MiteVex.LaserTools.Commands.Modeling;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Help;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.MachineSimulation.Commands.Patterns;
using MiteVex.LaserTools.UserControls.ContextMenus;
using DevExpress.Utils.Svg;

#endregion

/// <summary>Represents the Laser Environment of the application.</summary>
public class LaserEnvironment: AppCore.Environments.Environment
{
#region Fields

	/// <summary>
	/// Part document created by the most recent switch to part scan that has not yet been saved or
	/// closed; null when nothing is pending.
	/// </summary>
	Core.DocumentWrapper   m_LastScanDoc;
	/// <summary>
	/// Project that was active when m_LastScanDoc was created; it receives the saved file as a new
	/// part.
	/// </summary>
	CAM.Project            m_LastScanProject;

#endregion

#region Constructors/destructors

/// <summary>Creates a new instance of the LaserEnvironment class.</summary>
internal LaserEnvironment(Core.IApplication app): base(app, "LaserTools.Environments.LaserEnvironment")
{
	// Must run first, because it creates m_RibbonPageLaser and applies its resources, including
	// the Text read below.
	InitializeComponent();

	DefaultTabName     = m_RibbonPageLaser.Text;
	ContextFormType    = typeof(frmContextMenuIdle);
	UseContextForm     = true;
	// Runs after InitializeComponent so the ribbon's bar items already exist to receive tooltips.
	HelpManager.SetSuperTooltipsForBarItems(m_RibbonCtrl);
}

#endregion

#region Event handlers

/// <summary>
/// Closing either the tracked scan document or the tracked project's document abandons the pending
/// part addition, so a later save cannot add a part to a closed project.
/// </summary>
void App_DocumentClose(object sender, Core.DocumentEventArgs e)
{
	if(e.Doc==m_LastScanProject.Doc || e.Doc==m_LastScanDoc)
	{
		var app=AppCore.LaserToolsApp.Instance;
		app.SaveDocumentCompleted-=App_SaveDocumentCompleted;
		app.DocumentClose        -=App_DocumentClose;
		m_LastScanDoc     =null;
		m_LastScanProject =null;
	}
}

/// <summary>
/// Fires for every saved document but acts only on the tracked scan document, turning its first
/// save into a part entry in the tracked project.
/// </summary>
void App_SaveDocumentCompleted(object sender, Core.DocumentIOEventArgs e)
{
	if(e.Doc==m_LastScanDoc)
	{
		var app=AppCore.LaserToolsApp.Instance;
		// Detaching before the work means a second save of the same document adds no second part.
		app.SaveDocumentCompleted-=App_SaveDocumentCompleted;
		app.DocumentClose        -=App_DocumentClose;
		try
		{
			// Any failure to add the part is discarded, and the tracking below is still cleared.
			m_LastScanProject.Parts.AddNew(e.Doc.DocumentFilename, true);
		}
		catch{}
		m_LastScanDoc     =null;
		m_LastScanProject =null;
	}
}

#endregion

#region Private methods

/// <summary>Clean up any resources being used.</summary>
protected override void Dispose(bool disposing)
{
	// components holds designer-created components, and it is null when the designer added none.
	if(disposing && components != null)
	components.Dispose();
	base.Dispose(disposing);
}

#region Component Designer generated code


#region Fields

IContainer components = null;

private BarButtonItem m_BBISetup;
private BarButtonItem m_BBIClampStructure;

private BarButtonItem barButtonItem4;
private BarButtonItem barButtonItem5;
private DevExpress.XtraBars.Ribbon.RibbonPage m_RibbonPageLaser;
private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGJob;
private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGLaserCutting;
private CommandBarItem m_BBIWeldingOp;
private BarButtonItem barButtonItem1;
private CommandBarItem m_BBILaserCutting2D;
private CommandBarItem m_BBILaserCuttingMultiaxis;
private BarButtonItem barButtonItem2;
private CommandBarItem m_BBILaserWelding2D;
private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGScan;
private BarButtonItem m_BBITeachPosition;
private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGManual;
private CommandBarItem m_BBIScanOperation;
private BarButtonItem m_BBITrimToolpath;
private CommandBarItem m_BBIOffsetSlot;
private CommandBarItem m_BBIWeldCycles;
private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGLaserWelding;
private BarButtonItem m_BBISelectionSets;
private BarButtonItem m_BBILinearPattern;
private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGPatterns;
private BarButtonItem m_BBICircularPattern;
private BarButtonItem m_BBISwitchToPartScan;
private BarButtonItem m_BBILaserWeldingSpot;

#endregion

/// <summary>Required method for Designer support.</summary>
void InitializeComponent()
{
	ComponentResourceManager resources = new ComponentResourceManager(typeof(LaserEnvironment));
	this.m_RibbonPageLaser = new DevExpress.XtraBars.Ribbon.RibbonPage();
	this.m_RPGJob = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	this.m_BBISelectionSets = new BarButtonItem();
	this.m_BBISetup = new BarButtonItem();
	this.m_BBIClampStructure = new BarButtonItem();
	this.m_RPGPatterns = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	this.m_BBILinearPattern = new BarButtonItem();
	this.m_BBICircularPattern = new BarButtonItem();
	this.m_RPGManual = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	this.m_BBITeachPosition = new BarButtonItem();
	this.m_RPGLaserCutting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	this.m_BBILaserCutting2D = new CommandBarItem();
	this.m_BBILaserCuttingMultiaxis = new CommandBarItem();
	this.m_RPGLaserWelding = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	this.m_BBILaserWeldingSpot = new BarButtonItem();
	this.m_BBILaserWelding2D = new CommandBarItem();
	this.m_BBIWeldingOp = new CommandBarItem();
	this.m_BBIWeldCycles = new CommandBarItem();
	this.m_BBIOffsetSlot = new CommandBarItem();
	this.m_RPGScan = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	this.m_BBIScanOperation = new CommandBarItem();
	this.m_BBISwitchToPartScan = new BarButtonItem();
	this.barButtonItem4 = new BarButtonItem();
	this.barButtonItem5 = new BarButtonItem();
	this.barButtonItem1 = new BarButtonItem();
	this.barButtonItem2 = new BarButtonItem();
	this.m_BBITrimToolpath = new BarButtonItem();
	((ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
	((ISupportInitialize)(this.m_BarAndDockingController)).BeginInit();
	this.SuspendLayout();
	// 
	// m_RibbonCtrl
	// 
	this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new Padding(45, 46, 45, 46);
	this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
	this.m_RibbonCtrl.Items.AddRange(new BarItem[] {
		this.m_BBISetup,
		this.m_BBIClampStructure,
		this.barButtonItem4,
		this.barButtonItem5,
		this.m_BBIWeldingOp,
		this.m_BBILaserCutting2D,
		this.m_BBILaserCuttingMultiaxis,
		this.m_BBILaserWelding2D,
		this.m_BBITeachPosition,
		this.m_BBIScanOperation,
		this.m_BBITrimToolpath,
		this.m_BBIWeldCycles,
		this.m_BBIOffsetSlot,
		this.m_BBISelectionSets,
		this.m_BBILinearPattern,
		this.m_BBICircularPattern,
		this.m_BBISwitchToPartScan,
		this.m_BBILaserWeldingSpot});
	resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
	this.m_RibbonCtrl.MaxItemId = 24;
	this.m_RibbonCtrl.OptionsMenuMinWidth = 742;
	this.m_RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
		this.m_RibbonPageLaser});
	// 
	// m_RibbonPageLaser
	// 
	this.m_RibbonPageLaser.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
		this.m_RPGJob,
		this.m_RPGPatterns,
		this.m_RPGManual,
		this.m_RPGLaserCutting,
		this.m_RPGLaserWelding,
		this.m_RPGScan});
	this.m_RibbonPageLaser.MergeOrder = 99;
	this.m_RibbonPageLaser.Name = "m_RibbonPageLaser";
	resources.ApplyResources(this.m_RibbonPageLaser, "m_RibbonPageLaser");
	// 
	// m_RPGJob
	// 
	this.m_RPGJob.ItemLinks.Add(this.m_BBISelectionSets);
	this.m_RPGJob.ItemLinks.Add(this.m_BBISetup, true);
	this.m_RPGJob.ItemLinks.Add(this.m_BBIClampStructure);
	this.m_RPGJob.Name = "m_RPGJob";
	resources.ApplyResources(this.m_RPGJob, "m_RPGJob");
	// 
	// m_BBISelectionSets
	// 
	resources.ApplyResources(this.m_BBISelectionSets, "m_BBISelectionSets");
	this.m_BBISelectionSets.Id = 18;
	this.m_BBISelectionSets.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBISelectionSets.ImageOptions.SvgImage")));
	this.m_BBISelectionSets.Name = "m_BBISelectionSets";
	this.m_BBISelectionSets.Tag = "#STT_CAM_Selectionset";
	this.m_BBISelectionSets.ItemClick += new ItemClickEventHandler(this.m_BBISelectionSets_ItemClick);
	// 
	// m_BBISetup
	// 
	resources.ApplyResources(this.m_BBISetup, "m_BBISetup");
	this.m_BBISetup.Id = 1;
	this.m_BBISetup.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBISetup.ImageOptions.SvgImage")));
	this.m_BBISetup.Name = "m_BBISetup";
	this.m_BBISetup.Tag = "#STT_CAM_Setup";
	this.m_BBISetup.ItemClick += new ItemClickEventHandler(this.m_BBISetup_ItemClick);
	// 
	// m_BBIClampStructure
	// 
	resources.ApplyResources(this.m_BBIClampStructure, "m_BBIClampStructure");
	this.m_BBIClampStructure.Id = 2;
	this.m_BBIClampStructure.Name = "m_BBIClampStructure";
	this.m_BBIClampStructure.Visibility = BarItemVisibility.Never;
	this.m_BBIClampStructure.ItemClick += new ItemClickEventHandler(this.m_BBIClampStructure_ItemClick);
	// 
	// m_RPGPatterns
	// 
	this.m_RPGPatterns.ItemLinks.Add(this.m_BBILinearPattern);
	this.m_RPGPatterns.ItemLinks.Add(this.m_BBICircularPattern);
	this.m_RPGPatterns.Name = "m_RPGPatterns";
	resources.ApplyResources(this.m_RPGPatterns, "m_RPGPatterns");
	// 
	// m_BBILinearPattern
	// 
	resources.ApplyResources(this.m_BBILinearPattern, "m_BBILinearPattern");
	this.m_BBILinearPattern.Id = 19;
	this.m_BBILinearPattern.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBILinearPattern.ImageOptions.SvgImage")));
	this.m_BBILinearPattern.Name = "m_BBILinearPattern";
	this.m_BBILinearPattern.Tag = "#STT_CAM_Linear_Pattern";
	this.m_BBILinearPattern.ItemClick += new ItemClickEventHandler(this.m_BBILinearPattern_ItemClick);
	// 
	// m_BBICircularPattern
	// 
	resources.ApplyResources(this.m_BBICircularPattern, "m_BBICircularPattern");
	this.m_BBICircularPattern.Id = 20;
	this.m_BBICircularPattern.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBICircularPattern.ImageOptions.SvgImage")));
	this.m_BBICircularPattern.Name = "m_BBICircularPattern";
	this.m_BBICircularPattern.Tag = "#STT_CAM_Circular_Pattern";
	this.m_BBICircularPattern.ItemClick += new ItemClickEventHandler(this.m_BBICircularPattern_ItemClick);
	// 
	// m_RPGManual
	// 
	this.m_RPGManual.ItemLinks.Add(this.m_BBITeachPosition);
	this.m_RPGManual.Name = "m_RPGManual";
	resources.ApplyResources(this.m_RPGManual, "m_RPGManual");
	this.m_RPGManual.Visible = false;
	// 
	// m_BBITeachPosition
	// 
	resources.ApplyResources(this.m_BBITeachPosition, "m_BBITeachPosition");
	this.m_BBITeachPosition.Id = 14;
	this.m_BBITeachPosition.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBITeachPosition.ImageOptions.SvgImage")));
	this.m_BBITeachPosition.Name = "m_BBITeachPosition";
	this.m_BBITeachPosition.Visibility = BarItemVisibility.Never;
	this.m_BBITeachPosition.ItemClick += new ItemClickEventHandler(this.m_BBITeachPosition_ItemClick);
	// 
	// m_RPGLaserCutting
	// 
	this.m_RPGLaserCutting.ItemLinks.Add(this.m_BBILaserCutting2D);
	this.m_RPGLaserCutting.ItemLinks.Add(this.m_BBILaserCuttingMultiaxis);
	this.m_RPGLaserCutting.Name = "m_RPGLaserCutting";
	resources.ApplyResources(this.m_RPGLaserCutting, "m_RPGLaserCutting");
	// 
	// m_BBILaserCutting2D
	// 
	resources.ApplyResources(this.m_BBILaserCutting2D, "m_BBILaserCutting2D");
	this.m_BBILaserCutting2D.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserCut2DCommand";
	this.m_BBILaserCutting2D.Id = 9;
	this.m_BBILaserCutting2D.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBILaserCutting2D.ImageOptions.SvgImage")));
	this.m_BBILaserCutting2D.Name = "m_BBILaserCutting2D";
	// 
	// m_BBILaserCuttingMultiaxis
	// 
	resources.ApplyResources(this.m_BBILaserCuttingMultiaxis, "m_BBILaserCuttingMultiaxis");
	this.m_BBILaserCuttingMultiaxis.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserCutMultiaxisCommand";
	this.m_BBILaserCuttingMultiaxis.Id = 10;
	this.m_BBILaserCuttingMultiaxis.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBILaserCuttingMultiaxis.ImageOptions.SvgImage")));
	this.m_BBILaserCuttingMultiaxis.Name = "m_BBILaserCuttingMultiaxis";
	this.m_BBILaserCuttingMultiaxis.Tag = "#STT_CAM_Cut_Multiaxis";
	// 
	// m_RPGLaserWelding
	// 
	this.m_RPGLaserWelding.ItemLinks.Add(this.m_BBILaserWeldingSpot);
	this.m_RPGLaserWelding.ItemLinks.Add(this.m_BBILaserWelding2D);
	this.m_RPGLaserWelding.ItemLinks.Add(this.m_BBIWeldingOp);
	this.m_RPGLaserWelding.ItemLinks.Add(this.m_BBIWeldCycles);
	this.m_RPGLaserWelding.ItemLinks.Add(this.m_BBIOffsetSlot);
	this.m_RPGLaserWelding.Name = "m_RPGLaserWelding";
	resources.ApplyResources(this.m_RPGLaserWelding, "m_RPGLaserWelding");
	// 
	// m_BBILaserWeldingSpot
	// 
	resources.ApplyResources(this.m_BBILaserWeldingSpot, "m_BBILaserWeldingSpot");
	this.m_BBILaserWeldingSpot.Id = 23;
	this.m_BBILaserWeldingSpot.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBILaserWeldingSpot.ImageOptions.SvgImage")));
	this.m_BBILaserWeldingSpot.Name = "m_BBILaserWeldingSpot";
	this.m_BBILaserWeldingSpot.Visibility = BarItemVisibility.Never;
	// 
	// m_BBILaserWelding2D
	// 
	resources.ApplyResources(this.m_BBILaserWelding2D, "m_BBILaserWelding2D");
	this.m_BBILaserWelding2D.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserWeld2DCommand";
	this.m_BBILaserWelding2D.Id = 11;
	this.m_BBILaserWelding2D.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBILaserWelding2D.ImageOptions.SvgImage")));
	this.m_BBILaserWelding2D.Name = "m_BBILaserWelding2D";
	this.m_BBILaserWelding2D.Tag = "#STT_CAM_Weld_2D";
	// 
	// m_BBIWeldingOp
	// 
	resources.ApplyResources(this.m_BBIWeldingOp, "m_BBIWeldingOp");
	this.m_BBIWeldingOp.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserWeldOperationCommand";
	this.m_BBIWeldingOp.Id = 7;
	this.m_BBIWeldingOp.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBIWeldingOp.ImageOptions.SvgImage")));
	this.m_BBIWeldingOp.Name = "m_BBIWeldingOp";
	this.m_BBIWeldingOp.Tag = "#STT_CAM_Weld_Multiaxis";
	// 
	// m_BBIWeldCycles
	// 
	resources.ApplyResources(this.m_BBIWeldCycles, "m_BBIWeldCycles");
	this.m_BBIWeldCycles.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserWeldCycleCommand";
	this.m_BBIWeldCycles.Id = 11;
	this.m_BBIWeldCycles.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBIWeldCycles.ImageOptions.SvgImage")));
	this.m_BBIWeldCycles.Name = "m_BBIWeldCycles";
	// 
	// m_BBIOffsetSlot
	// 
	resources.ApplyResources(this.m_BBIOffsetSlot, "m_BBIOffsetSlot");
	this.m_BBIOffsetSlot.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserWeldOffsetSlots2DCommand";
	this.m_BBIOffsetSlot.Id = 11;
	this.m_BBIOffsetSlot.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBIOffsetSlot.ImageOptions.SvgImage")));
	this.m_BBIOffsetSlot.Name = "m_BBIOffsetSlot";
	this.m_BBIOffsetSlot.Visibility = BarItemVisibility.Never;
	// 
	// m_RPGScan
	// 
	this.m_RPGScan.ItemLinks.Add(this.m_BBIScanOperation);
	this.m_RPGScan.ItemLinks.Add(this.m_BBISwitchToPartScan);
	this.m_RPGScan.Name = "m_RPGScan";
	resources.ApplyResources(this.m_RPGScan, "m_RPGScan");
	// 
	// m_BBIScanOperation
	// 
	resources.ApplyResources(this.m_BBIScanOperation, "m_BBIScanOperation");
	this.m_BBIScanOperation.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.ScanOperationCommand";
	this.m_BBIScanOperation.CommandStartOnClick = false;
	this.m_BBIScanOperation.Id = 15;
	this.m_BBIScanOperation.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBIScanOperation.ImageOptions.SvgImage")));
	this.m_BBIScanOperation.Name = "m_BBIScanOperation";
	this.m_BBIScanOperation.ItemClick += new ItemClickEventHandler(this.m_BBIScanOperation_ItemClick);
	// 
	// m_BBISwitchToPartScan
	// 
	resources.ApplyResources(this.m_BBISwitchToPartScan, "m_BBISwitchToPartScan");
	this.m_BBISwitchToPartScan.Id = 21;
	this.m_BBISwitchToPartScan.Name = "m_BBISwitchToPartScan";
	this.m_BBISwitchToPartScan.Visibility = BarItemVisibility.Never;
	this.m_BBISwitchToPartScan.ItemClick += new ItemClickEventHandler(this.m_BBISwitchToPartScan_ItemClick);
	// 
	// barButtonItem4
	// 
	resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
	this.barButtonItem4.Id = 5;
	this.barButtonItem4.Name = "barButtonItem4";
	// 
	// barButtonItem5
	// 
	resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
	this.barButtonItem5.Id = 6;
	this.barButtonItem5.Name = "barButtonItem5";
	// 
	// barButtonItem1
	// 
	resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
	this.barButtonItem1.Id = 7;
	this.barButtonItem1.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
	this.barButtonItem1.Name = "barButtonItem1";
	// 
	// barButtonItem2
	// 
	resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
	this.barButtonItem2.Id = 7;
	this.barButtonItem2.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
	this.barButtonItem2.Name = "barButtonItem2";
	// 
	// m_BBITrimToolpath
	// 
	resources.ApplyResources(this.m_BBITrimToolpath, "m_BBITrimToolpath");
	this.m_BBITrimToolpath.Id = 16;
	this.m_BBITrimToolpath.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("m_BBITrimToolpath.ImageOptions.SvgImage")));
	this.m_BBITrimToolpath.Name = "m_BBITrimToolpath";
	// 
	// LaserEnvironment
	// 
	resources.ApplyResources(this, "$this");
	this.AutoScaleMode = AutoScaleMode.Font;
	this.Name = "LaserEnvironment";
	((ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
	((ISupportInitialize)(this.m_BarAndDockingController)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}

void btiWeldOperation_Click(object sender, EventArgs e)
{
	try
	{
		LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserWeldOperationCommand());
	}
	catch(Exception exc)
	{
		// The message names the concrete type and the running method through reflection; it is
		// shown to the user and then logged with the exception.
		string msg="Error in "+this.GetType().Name+"."+MethodBase.GetCurrentMethod().Name+": "+exc.Message;
		MessageBox.Show(msg);
		Log.Error(exc, msg);
	}
}

void buttonItemSetup_Click(object sender, EventArgs e)
{
}

void buttonItemSupportStructure_Click(object sender, EventArgs e)
{
	try
	{
		LaserToolsApp.Instance.CmdManager.TryStartCommand(new FixtureDesign());
	}
	catch(Exception exc)
	{
		string msg="Error in "+this.GetType().Name+"."+MethodBase.GetCurrentMethod().Name+": "+exc.Message;
		MessageBox.Show(msg);
		Log.Error(exc, msg);
	}
}

#endregion

#endregion

private void m_BBICircularPattern_ItemClick(object sender, ItemClickEventArgs e)
{
	// The command is bound to whichever project is active at click time.
	MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new CircularPatternCommand(MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.ActiveProject));
}

private void m_BBIClampStructure_ItemClick(object sender, ItemClickEventArgs e)
{
	try
	{
		LaserToolsApp.Instance.CmdManager.TryStartCommand(new FixtureDesign());
	}
	catch(Exception exc)
	{
		string msg="Error in "+this.GetType().Name+"."+MethodBase.GetCurrentMethod().Name+": "+exc.Message;
		MessageBox.Show(msg);
		Log.Error(exc, msg);
	}
}

private void m_BBILinearPattern_ItemClick(object sender, ItemClickEventArgs e)
{
	MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new LinearPatternCommand(MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.ActiveProject));
}

private void m_BBIMultiAxisCoating_ItemClick(object sender, ItemClickEventArgs e)
{
	MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserConstantOffsetOperationCommand());
}

private void m_BBISelectionSets_ItemClick(object sender, ItemClickEventArgs e)
{
	MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new ManageSelectionSet(), true);
}

private void m_BBISetup_ItemClick(object sender, ItemClickEventArgs e)
{
	try
	{
        // The new setup takes its display text from resources and takes its project from the
        // active project's CAMSetups collection. It is then appended to that collection. With no
        // active project, the resulting exception is caught below.
        var camSetup=new MiteVex.LaserTools.CAM.CAMSetup(MiteVex.LaserTools.Resources.Resources.sCAMSetupNodeText, LaserToolsApp.Instance.ActiveProject.CAMSetups.Project);
        LaserToolsApp.Instance.ActiveProject.CAMSetups.Add(camSetup);
	}
	catch(Exception exc)
	{
		string msg="Error in "+this.GetType().Name+"."+MethodBase.GetCurrentMethod().Name+": "+exc.Message;
		MessageBox.Show(msg);
		Log.Error(exc, msg);
	}
}

private void m_BBISwitchToPartScan_ItemClick(object sender, ItemClickEventArgs e)
{
	try
	{
		var app=LaserToolsApp.Instance;
		var project=app.ActiveProject;
		// With no active project there is no machine to copy, so the click does nothing.
		if(project==null)
		{
			return;
		}

		if(DevExpress.XtraEditors.XtraMessageBox.Show("Switch to part scan?", string.Empty, MessageBoxButtons.YesNo)!=DialogResult.Yes)
		{
			return;
		}

		// Reuse last part scan doc; otherwise open/create one.
		var lastPart=project.Parts.LastOrDefault();
		// A last part is reused only if its source file ends in "ltmodel", compared
		// case-insensitively. For example, "a.LTMODEL" is kept, while "a.step" makes the code
		// behave as if there were no part.
		if(lastPart!=null && !lastPart.SourceFile.EndsWith("ltmodel", StringComparison.InvariantCultureIgnoreCase))
		{
			lastPart=null;
		}

		DocumentWrapper scanDoc=null;
		if(lastPart!=null)
		{
			// Paths are normalized on both sides so that equivalent spellings compare equal. The
			// comparison below also ignores case, and the first matching open document wins.
			var scanFile=FileUtil.NormalizePath(lastPart.SourceFile, true);
			foreach(var doc in app.Documents)
			{
				if(String.Compare(FileUtil.NormalizePath(System.IO.Path.Combine(doc.DocumentFolder, doc.DocumentFilename), true), scanFile, true)==0)
				{
					scanDoc=doc;
					break;
				}
			}
			if(scanDoc==null)
			{
				// The scan file is opened only when no open document already shows it.
				scanDoc=app.OpenDocument(scanFile).Doc;
			}
		}
		else if(m_LastScanDoc!=null && m_LastScanProject==project)
		{
			// A scan document created by an earlier switch is still awaiting its first save; reuse it.
			scanDoc=m_LastScanDoc;
		}
		else
		{
			// Track the project/doc created for this switch so we can add
			// the part item once save completes.
			m_LastScanProject=app.ActiveProject;
			// The new document is tracked so its first save can be registered as a part of this
			// project.
			scanDoc=app.CreateDocument(DocTypes.Part, true).Doc;
			m_LastScanDoc=scanDoc;
			// Removing the handlers before adding them keeps a single subscription when the switch
			// is repeated.
			app.SaveDocumentCompleted-=App_SaveDocumentCompleted;
			app.DocumentClose        -=App_DocumentClose;
			app.SaveDocumentCompleted+=App_SaveDocumentCompleted;
			app.DocumentClose        +=App_DocumentClose;
		}

		// Copy machine into scan doc.
		var lwMachine=Machine.BuildLightweightCopy(project.Machine);
		// Uses the initial joint configuration of the first CAM setup. This is null when the
		// project has no setups.
		var camSetup=project.CAMSetups.FirstOrDefault();
		var config=camSetup?.InitialJointConfig;

		var scanOrigin=project.ActiveOrigin;
		Frame mcsFrame=null;
		if(scanOrigin!=null)
		{
			// Capture the global frame of the active origin, expressed relative
			// to the part attach point when there is one.
			mcsFrame=project.Machine.ActiveController.GetGlobalOriginFrame(config, scanOrigin);
			if(project.Machine.PartAttachPoint!=null)
			{
				// ToLocalFrame re-expresses the origin frame relative to the attach point's global
				// frame, both evaluated at the same configuration.
				mcsFrame=project.Machine.ActiveController.GetGlobalFrame(config, project.Machine.PartAttachPoint).ToLocalFrame(mcsFrame);
			}
		}

		if(config!=null)
		{
			// The configuration is converted to the copy's controller so it matches lwMachine
			// rather than the project's machine.
			config=JointConfiguration.ConvertedCopy(config, lwMachine.ActiveController);
		}

		// Activate scan doc and run PointCloudScanCommand with the snapshot.
		app.ActivateDocument(scanDoc);
        // The command receives snapshots, so later changes to the project's machine do not reach
        // the scan. Config and frame may be null.
        var cmd=new PointCloudScanCommand { Machine=lwMachine, MachineConfig=config, RelativeOriginFrame=mcsFrame};
        app.CmdManager.TryStartCommand(cmd);
	}
	catch(Exception exc)
	{
		// Failures here are shown in a message box only and are not logged.
		DevExpress.XtraEditors.XtraMessageBox.Show("Switch failed: "+exc.Message);
	}
}

private void m_BBITeachPosition_ItemClick(object sender, ItemClickEventArgs e)
{
	try
	{
		// Any exception while starting manual moves is discarded without a message or log.
		MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new ManualMovesCommand(MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.ActiveProject));
	}
	catch
	{
	}
}

private void m_ButtonItemDimensionLinear_Click(object sender, EventArgs e)
{
	try
	{
		LaserToolsApp.Instance.CmdManager.TryStartCommand(new CreateLinearDimension());
	}
	catch(Exception exc)
	{
		string msg="Error in "+this.GetType().Name+"."+MethodBase.GetCurrentMethod().Name+": "+exc.Message;
		MessageBox.Show(msg);
		Log.Error(exc, msg);
	}
}

private void m_BBIScanOperation_ItemClick(object sender, ItemClickEventArgs e)
{
	try
	{
		// CommandStartOnClick is false for this item, so this handler starts the command with the
		// active project. Exceptions are discarded.
		MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new ScanOperationCommand(MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.ActiveProject));
	}
	catch
	{
	}
}
}
}
