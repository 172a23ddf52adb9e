/*
 * Builds the additive-manufacturing ribbon environment. InitializeComponent creates one ribbon
 * page with an operations group and a simulation group. Most operation items are CommandBarItems
 * that carry a fully qualified command class name as a string, while a few plain bar buttons are
 * wired to click handlers in this class. Handlers that start commands go through the application
 * singleton's command manager; most of them catch failures, show a message box and write a Serilog
 * error.
 */
using System;
using DevExpress.Utils;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using Serilog;

namespace MiteVex.LaserTools.Environments
{
    /// <summary>
    /// Environment
    /// </summary>
    public class AdditiveEnvironment : AppCore.Environments.Environment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The only ribbon page. Its text becomes DefaultTabName, and InitializeComponent gives it
        /// MergeOrder 99.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage m_RPLaser;
        private DevExpress.XtraBars.BarButtonItem m_BBISimulate;
        private DevExpress.XtraBars.BarButtonItem m_BBIPostProcessor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPOperationsAdditive;
        private DevExpress.XtraBars.BarButtonItem m_BBIAdditiveManufacturingMechanicalSimulation;
        private DevExpress.XtraBars.BarButtonItem m_BBIAdditiveManufacturingThermalSimulation;
        /// <summary>
        /// InitializeComponent sets this group to Enabled = false, so the mechanical and thermal
        /// simulation buttons it links start out disabled.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPSimulation;
        private CommandBarItem m_BBIPlaneFill;
        private CommandBarItem m_BBIShapeFill;
        private CommandBarItem m_BBIMultiAxisCoating;
        /// <summary>
        /// A sub-menu holding only the rotary build item. It is set to Visibility Never, as are the
        /// fill level, plane fill, shape fill and thin wall items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem m_BSIAdvancedMultiAxisOptions;
        /// <summary>
        /// Its CommandClass is null, so this item acts only through
        /// m_BBIMultiAxisRotaryBuild_ItemClick.
        /// </summary>
        private CommandBarItem m_BBIMultiAxisRotaryBuild;
        private CommandBarItem m_BBIThinWall;
        private CommandBarItem m_BBIRotationSpiralBuild;
        private CommandBarItem m_BBISprialBuild;
        private CommandBarItem m_BBIBuildBLISK;
        private CommandBarItem m_BBIRotationParallelBuild;
        private CommandBarItem m_BBI2dLaserCutoutFilling;
        private CommandBarItem m_BBIFillLevelOp;
        private CommandBarItem m_BBICenterline;
        private CommandBarItem m_BBI2dLaserSlicedPlanarFill;
        private CommandBarItem m_BBIUVIsoCurves;
        private CommandBarItem m_BBISlicer;

        /// <summary>
        /// Ctor just for internal usage
        /// </summary>
        /// <param name="app"></param>
        internal AdditiveEnvironment(IApplication app) : base(app, "LaserTools.Environments.AdditiveEnvironment")
        {
            // This must run first, because the following lines read m_RPLaser and m_RibbonCtrl
            // after it creates and fills them.
            InitializeComponent();
            DefaultTabName = this.m_RPLaser.Text;
            this.ContextFormType = typeof(UserControls.ContextMenus.frmContextMenuIdle);
            this.UseContextForm = true;

            // This runs after InitializeComponent, so every bar item is already in m_RibbonCtrl
            // when the tooltips are assigned.
            Core.Help.HelpManager.SetSuperTooltipsForBarItems(this.m_RibbonCtrl);
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// It starts the same AdditiveManufacturingSimulation command as
        /// m_BBIAdditiveManufacturingMechanicalSimulation_ItemClick. Only the method name in the
        /// error text differs.
        /// </summary>
        private void buttonItemAdditiveManufacturingMechanicalSimulation_Click(object sender, EventArgs e)
        {
            try
            {
                MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand( new MiteVex.LaserTools.Commands.AdditiveSimulation.AdditiveManufacturingSimulation() );
            }
            catch (Exception ex)
            {
                // The text combines the runtime type name and the current method name, for example
                // "Error in AdditiveEnvironment.m_BBIPostProcessor_ItemClick: " followed by the
                // exception message.
                string stdErrMsg = "Error in " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(stdErrMsg);
                // The exception object is logged with the same text, so its stack trace is kept
                // after the dialog closes.
                Log.Error(ex, stdErrMsg);
            }

        }

        private void ButtonItemAdditiveManufacturingSimulation_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the ItemClick handler of the mechanical simulation button, which sits in the
        /// disabled simulation group.
        /// </summary>
        private void m_BBIAdditiveManufacturingMechanicalSimulation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.AdditiveSimulation.AdditiveManufacturingSimulation());
            }
            catch (Exception ex)
            {
                string stdErrMsg = "Error in " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(stdErrMsg);
                Log.Error(ex, stdErrMsg);
            }
        }

        private void m_BBIAdditiveManufacturingThermalSimulation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
  
        }

        private void m_BBIMultiAxisRotaryBuild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // There is no try/catch here, so an exception from the command constructor or from
            // TryStartCommand reaches the ribbon's click dispatch.
            MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand( new MiteVex.LaserTools.MachineSimulation.Commands.RotaryAxisBuildCommand());
        }

        private void m_BBIPostProcessor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // ActiveProject is read at click time, so the postprocessor gets whichever project
                // is current at that moment.
                MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.MachineSimulation.Commands.RunPostprocessorCommand(MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.ActiveProject));
            }
            catch (Exception ex)
            {
                string stdErrMsg = "Error in " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(stdErrMsg);
                Log.Error(ex, stdErrMsg);
            }
        }

        private void m_BBISimulate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void m_ButtonItemPostprocessor_Click(object sender, EventArgs e)
        {
            try
            {
                // A null project is passed here; the cast fixes which constructor overload
                // receives the null.
                MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.MachineSimulation.Commands.RunPostprocessorCommand((MiteVex.LaserTools.CAM.Project)null));
            }
            catch (Exception ex)
            {
                string stdErrMsg = "Error in " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(stdErrMsg);
                Log.Error(ex, stdErrMsg);
            }
        }

        /// <summary>
        /// The slicer item also carries a CommandClass string set in InitializeComponent; this
        /// handler adds no work of its own.
        /// </summary>
        private void m_BBISlicer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true. The null check matters
            // because InitializeComponent never assigns components.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base Dispose runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdditiveEnvironment));
            this.m_RPLaser = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.m_RPOperationsAdditive = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBISlicer = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIFillLevelOp = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBICenterline = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIPlaneFill = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIShapeFill = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBI2dLaserCutoutFilling = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBI2dLaserSlicedPlanarFill = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIRotationSpiralBuild = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBISprialBuild = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIRotationParallelBuild = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIMultiAxisCoating = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIUVIsoCurves = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIBuildBLISK = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BBIThinWall = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_BSIAdvancedMultiAxisOptions = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIMultiAxisRotaryBuild = new MiteVex.LaserTools.Core.UI.CommandBarItem();
            this.m_RPSimulation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBIAdditiveManufacturingMechanicalSimulation = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIAdditiveManufacturingThermalSimulation = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIPostProcessor = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISimulate = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarAndDockingController)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 46, 45, 46);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBISimulate,
            this.m_BBIPostProcessor,
            this.m_BBIFillLevelOp,
            this.m_BBIAdditiveManufacturingMechanicalSimulation,
            this.m_BBIAdditiveManufacturingThermalSimulation,
            this.m_BBIPlaneFill,
            this.m_BBIShapeFill,
            this.m_BBIMultiAxisCoating,
            this.m_BSIAdvancedMultiAxisOptions,
            this.m_BBIMultiAxisRotaryBuild,
            this.m_BBIThinWall,
            this.m_BBIRotationSpiralBuild,
            this.m_BBISprialBuild,
            this.m_BBIBuildBLISK,
            this.m_BBIRotationParallelBuild,
            this.m_BBI2dLaserCutoutFilling,
            this.m_BBICenterline,
            this.m_BBI2dLaserSlicedPlanarFill,
            this.m_BBIUVIsoCurves,
            this.m_BBISlicer});
            resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
            this.m_RibbonCtrl.MaxItemId = 22;
            this.m_RibbonCtrl.OptionsMenuMinWidth = 742;
            this.m_RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.m_RPLaser});
            // 
            // m_RPLaser
            // 
            this.m_RPLaser.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.m_RPOperationsAdditive,
            this.m_RPSimulation});
            this.m_RPLaser.MergeOrder = 99;
            this.m_RPLaser.Name = "m_RPLaser";
            resources.ApplyResources(this.m_RPLaser, "m_RPLaser");
            // 
            // m_RPOperationsAdditive
            // 
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBISlicer);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIFillLevelOp);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBICenterline);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIPlaneFill);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIShapeFill);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBI2dLaserCutoutFilling);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBI2dLaserSlicedPlanarFill);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIRotationSpiralBuild, true);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBISprialBuild);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIRotationParallelBuild);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIMultiAxisCoating, true);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIUVIsoCurves);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIBuildBLISK, true);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BBIThinWall);
            this.m_RPOperationsAdditive.ItemLinks.Add(this.m_BSIAdvancedMultiAxisOptions);
            this.m_RPOperationsAdditive.Name = "m_RPOperationsAdditive";
            resources.ApplyResources(this.m_RPOperationsAdditive, "m_RPOperationsAdditive");
            // 
            // m_BBISlicer
            // 
            resources.ApplyResources(this.m_BBISlicer, "m_BBISlicer");
            this.m_BBISlicer.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.SlicerOperationCommand";
            this.m_BBISlicer.Id = 21;
            this.m_BBISlicer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBISlicer.ImageOptions.SvgImage")));
            this.m_BBISlicer.Name = "m_BBISlicer";
            this.m_BBISlicer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISlicer_ItemClick);
            // 
            // m_BBIFillLevelOp
            // 
            resources.ApplyResources(this.m_BBIFillLevelOp, "m_BBIFillLevelOp");
            this.m_BBIFillLevelOp.CommandClass = "MiteVex.LaserTools.Commands.Slicer.SlicerCommand";
            this.m_BBIFillLevelOp.Id = 3;
            this.m_BBIFillLevelOp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFillLevelOp.ImageOptions.SvgImage")));
            this.m_BBIFillLevelOp.Name = "m_BBIFillLevelOp";
            this.m_BBIFillLevelOp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // m_BBICenterline
            // 
            resources.ApplyResources(this.m_BBICenterline, "m_BBICenterline");
            this.m_BBICenterline.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.Laser2DCenterlineCommand";
            this.m_BBICenterline.Id = 18;
            this.m_BBICenterline.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBICenterline.ImageOptions.SvgImage")));
            this.m_BBICenterline.Name = "m_BBICenterline";
            // 
            // m_BBIPlaneFill
            // 
            resources.ApplyResources(this.m_BBIPlaneFill, "m_BBIPlaneFill");
            this.m_BBIPlaneFill.CommandClass = "LicTestLMD";
            this.m_BBIPlaneFill.Id = 6;
            this.m_BBIPlaneFill.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIPlaneFill.ImageOptions.SvgImage")));
            this.m_BBIPlaneFill.Name = "m_BBIPlaneFill";
            this.m_BBIPlaneFill.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // m_BBIShapeFill
            // 
            resources.ApplyResources(this.m_BBIShapeFill, "m_BBIShapeFill");
            this.m_BBIShapeFill.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.MultiAxisFillCommand";
            this.m_BBIShapeFill.Id = 7;
            this.m_BBIShapeFill.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIShapeFill.ImageOptions.SvgImage")));
            this.m_BBIShapeFill.Name = "m_BBIShapeFill";
            this.m_BBIShapeFill.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // m_BBI2dLaserCutoutFilling
            // 
            resources.ApplyResources(this.m_BBI2dLaserCutoutFilling, "m_BBI2dLaserCutoutFilling");
            this.m_BBI2dLaserCutoutFilling.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.Laser2DCutoutFillingCommand";
            this.m_BBI2dLaserCutoutFilling.Id = 17;
            this.m_BBI2dLaserCutoutFilling.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBI2dLaserCutoutFilling.ImageOptions.SvgImage")));
            this.m_BBI2dLaserCutoutFilling.Name = "m_BBI2dLaserCutoutFilling";
            this.m_BBI2dLaserCutoutFilling.Tag = "#STT_CAM_Contour_Fill";
            // 
            // m_BBI2dLaserSlicedPlanarFill
            // 
            resources.ApplyResources(this.m_BBI2dLaserSlicedPlanarFill, "m_BBI2dLaserSlicedPlanarFill");
            this.m_BBI2dLaserSlicedPlanarFill.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.Laser2DSlicedPlanarFillCommand";
            this.m_BBI2dLaserSlicedPlanarFill.Id = 19;
            this.m_BBI2dLaserSlicedPlanarFill.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBI2dLaserSlicedPlanarFill.ImageOptions.SvgImage")));
            this.m_BBI2dLaserSlicedPlanarFill.Name = "m_BBI2dLaserSlicedPlanarFill";
            // 
            // m_BBIRotationSpiralBuild
            // 
            resources.ApplyResources(this.m_BBIRotationSpiralBuild, "m_BBIRotationSpiralBuild");
            this.m_BBIRotationSpiralBuild.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.SymmetricSpiralCommand";
            this.m_BBIRotationSpiralBuild.Id = 13;
            this.m_BBIRotationSpiralBuild.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIRotationSpiralBuild.ImageOptions.SvgImage")));
            this.m_BBIRotationSpiralBuild.Name = "m_BBIRotationSpiralBuild";
            // 
            // m_BBISprialBuild
            // 
            resources.ApplyResources(this.m_BBISprialBuild, "m_BBISprialBuild");
            this.m_BBISprialBuild.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.SpiralOperationCommand";
            this.m_BBISprialBuild.Id = 14;
            this.m_BBISprialBuild.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBISprialBuild.ImageOptions.SvgImage")));
            this.m_BBISprialBuild.Name = "m_BBISprialBuild";
            // 
            // m_BBIRotationParallelBuild
            // 
            resources.ApplyResources(this.m_BBIRotationParallelBuild, "m_BBIRotationParallelBuild");
            this.m_BBIRotationParallelBuild.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.RotationSymmetricOffsetsOnSurfac" +
                "eCommand";
            this.m_BBIRotationParallelBuild.Id = 16;
            this.m_BBIRotationParallelBuild.ImageOptions.SvgImage = global::MiteVex.LaserTools.Properties.Resources.Icon_LaserParallelBuild_Symmetrical;
            this.m_BBIRotationParallelBuild.Name = "m_BBIRotationParallelBuild";
            // 
            // m_BBIMultiAxisCoating
            // 
            resources.ApplyResources(this.m_BBIMultiAxisCoating, "m_BBIMultiAxisCoating");
            this.m_BBIMultiAxisCoating.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserConstantOffsetOperationComm" +
                "and";
            this.m_BBIMultiAxisCoating.Id = 8;
            this.m_BBIMultiAxisCoating.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIMultiAxisCoating.ImageOptions.SvgImage")));
            this.m_BBIMultiAxisCoating.Name = "m_BBIMultiAxisCoating";
            // 
            // m_BBIUVIsoCurves
            // 
            resources.ApplyResources(this.m_BBIUVIsoCurves, "m_BBIUVIsoCurves");
            this.m_BBIUVIsoCurves.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.UVIsoCurvesCommand";
            this.m_BBIUVIsoCurves.Id = 20;
            this.m_BBIUVIsoCurves.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIUVIsoCurves.ImageOptions.SvgImage")));
            this.m_BBIUVIsoCurves.Name = "m_BBIUVIsoCurves";
            // 
            // m_BBIBuildBLISK
            // 
            resources.ApplyResources(this.m_BBIBuildBLISK, "m_BBIBuildBLISK");
            this.m_BBIBuildBLISK.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.BuildBLISKCommand";
            this.m_BBIBuildBLISK.Id = 15;
            this.m_BBIBuildBLISK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIBuildBLISK.ImageOptions.SvgImage")));
            this.m_BBIBuildBLISK.Name = "m_BBIBuildBLISK";
            // 
            // m_BBIThinWall
            // 
            resources.ApplyResources(this.m_BBIThinWall, "m_BBIThinWall");
            this.m_BBIThinWall.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.LaserThinWallConstantOffsetOpera" +
                "tionCommand";
            this.m_BBIThinWall.Id = 12;
            this.m_BBIThinWall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIThinWall.ImageOptions.SvgImage")));
            this.m_BBIThinWall.Name = "m_BBIThinWall";
            this.m_BBIThinWall.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // m_BSIAdvancedMultiAxisOptions
            // 
            resources.ApplyResources(this.m_BSIAdvancedMultiAxisOptions, "m_BSIAdvancedMultiAxisOptions");
            this.m_BSIAdvancedMultiAxisOptions.Id = 10;
            this.m_BSIAdvancedMultiAxisOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIMultiAxisRotaryBuild)});
            this.m_BSIAdvancedMultiAxisOptions.Name = "m_BSIAdvancedMultiAxisOptions";
            this.m_BSIAdvancedMultiAxisOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // m_BBIMultiAxisRotaryBuild
            // 
            resources.ApplyResources(this.m_BBIMultiAxisRotaryBuild, "m_BBIMultiAxisRotaryBuild");
            this.m_BBIMultiAxisRotaryBuild.CommandClass = null;
            this.m_BBIMultiAxisRotaryBuild.Id = 11;
            this.m_BBIMultiAxisRotaryBuild.Name = "m_BBIMultiAxisRotaryBuild";
            this.m_BBIMultiAxisRotaryBuild.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIMultiAxisRotaryBuild_ItemClick);
            // 
            // m_RPSimulation
            // 
            this.m_RPSimulation.Enabled = false;
            this.m_RPSimulation.ItemLinks.Add(this.m_BBIAdditiveManufacturingMechanicalSimulation);
            this.m_RPSimulation.ItemLinks.Add(this.m_BBIAdditiveManufacturingThermalSimulation);
            this.m_RPSimulation.Name = "m_RPSimulation";
            resources.ApplyResources(this.m_RPSimulation, "m_RPSimulation");
            // 
            // m_BBIAdditiveManufacturingMechanicalSimulation
            // 
            resources.ApplyResources(this.m_BBIAdditiveManufacturingMechanicalSimulation, "m_BBIAdditiveManufacturingMechanicalSimulation");
            this.m_BBIAdditiveManufacturingMechanicalSimulation.Id = 4;
            this.m_BBIAdditiveManufacturingMechanicalSimulation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIAdditiveManufacturingMechanicalSimulation.ImageOptions.SvgImage")));
            this.m_BBIAdditiveManufacturingMechanicalSimulation.Name = "m_BBIAdditiveManufacturingMechanicalSimulation";
            this.m_BBIAdditiveManufacturingMechanicalSimulation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAdditiveManufacturingMechanicalSimulation_ItemClick);
            // 
            // m_BBIAdditiveManufacturingThermalSimulation
            // 
            resources.ApplyResources(this.m_BBIAdditiveManufacturingThermalSimulation, "m_BBIAdditiveManufacturingThermalSimulation");
            this.m_BBIAdditiveManufacturingThermalSimulation.Id = 5;
            this.m_BBIAdditiveManufacturingThermalSimulation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIAdditiveManufacturingThermalSimulation.ImageOptions.SvgImage")));
            this.m_BBIAdditiveManufacturingThermalSimulation.Name = "m_BBIAdditiveManufacturingThermalSimulation";
            this.m_BBIAdditiveManufacturingThermalSimulation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAdditiveManufacturingThermalSimulation_ItemClick);
            // 
            // m_BBIPostProcessor
            // 
            resources.ApplyResources(this.m_BBIPostProcessor, "m_BBIPostProcessor");
            this.m_BBIPostProcessor.Id = 2;
            this.m_BBIPostProcessor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIPostProcessor.ImageOptions.SvgImage")));
            this.m_BBIPostProcessor.Name = "m_BBIPostProcessor";
            this.m_BBIPostProcessor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIPostProcessor_ItemClick);
            // 
            // m_BBISimulate
            // 
            resources.ApplyResources(this.m_BBISimulate, "m_BBISimulate");
            this.m_BBISimulate.CausesValidation = true;
            this.m_BBISimulate.Id = 1;
            this.m_BBISimulate.Name = "m_BBISimulate";
            this.m_BBISimulate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISimulate_ItemClick);
            // 
            // AdditiveEnvironment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AdditiveEnvironment";
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarAndDockingController)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
