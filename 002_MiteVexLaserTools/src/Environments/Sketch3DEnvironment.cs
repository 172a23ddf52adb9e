/*
 * Builds and runs the ribbon for editing a 3D sketch. InitializeComponent creates a contextual
 * category holding one page, with a curves group and an exit group, and hooks each button to a
 * click handler. Most curve handlers start a new command object through the application's command
 * manager. Accept and cancel end the edit of the active Sketch3D feature, clear the active feature
 * and cancel any running command. The constructor builds the ribbon before setting tooltips, so
 * the bar items exist when tooltips are attached to them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Help;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Environments
{
    public class Sketch3DEnvironment : MiteVex.LaserTools.AppCore.Environments.Environment
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Page shown inside the m_RPSketch3D category; it holds the curves group first and the
        /// exit group second.
        /// </summary>
        private RibbonPage m_RPSketch3D;
        /// <summary>
        /// Exit group with the cancel button followed by the accept button.
        /// </summary>
        private RibbonPageGroup m_RPGExitSketch;
        private BarButtonItem m_BBIAcceptSketch;
        private BarButtonItem m_BBICancelSketch;
        private BarButtonItem barButtonItem1;
        /// <summary>
        /// Holds five direct 3D curve buttons, two drop-downs (edge geometry, curves on body), four
        /// surface and mesh tools, and merge points.
        /// </summary>
        private RibbonPageGroup m_RPGCurves;
        private BarSubItem m_BSIEdgeGeometry;
        private BarSubItem barSubItem1;
        private BarSubItem m_BSIEdgeGeometryFeatures;
        private BarButtonItem m_BBIEdgeGeometry;
        private BarButtonItem barButtonItem2;
        private RibbonPageCategory m_RPCSketch3D;
        private RibbonPage ribbonPage3;
        private BarButtonItem m_BBIFacesIntersectionCurve;
        private BarButtonItem m_BBISurfIntersectionCurve;
        private BarButtonItem barButtonItem3;
        private BarButtonItem m_BBIGenerateSurfaceEdges;
        private BarButtonItem m_BBProjectCurveOnSurface;
        private BarButtonItem m_BBIMeshBoundaryCurves;
        private BarButtonItem m_BBIGenerateIsoCurves;
        private BarSubItem m_BSICurveOnSurface;
        private BarSubItem m_BSICurveOnBody;
        private BarButtonItem m_BBISplineOnBody;
        private BarButtonItem m_BBIHelixOnBody;
        private BarButtonItem m_BBICircleOnBody;
        private BarSubItem barSubItem2;
        private BarButtonItem m_BBILine3D;
        private BarButtonItem m_BBIArc3D;
        private BarButtonItem m_BBICircle3D;
        private BarButtonItem m_BBIHelix3D;
        private BarButtonItem m_BBISpline3D;
        private BarButtonItem m_BBIMergePoints;

        /// <summary>
        /// Passes the application and this class's full type name to the base constructor.
        /// </summary>
        public Sketch3DEnvironment(IApplication app)
            : base(app, typeof(Sketch3DEnvironment).FullName)
        {
            InitializeComponent();
            SetTooltips();

            // Fixed text, not loaded from the resources applied in InitializeComponent.
            this.DefaultTabName = "Sketch 3D";
            HelpManager.SetSuperTooltipsForBarItems(this.m_RibbonCtrl);
        }

        private void SetTooltips()
        {
            try
            {
                // A failure here is only logged, so construction still finishes without super
                // tooltips.
                HelpManager.SetSuperTooltips(this);
            }
            catch (Exception ex)
            {
                string className = this.GetType().Name;
                string methodName = MethodBase.GetCurrentMethod().Name;
                // For example: "Error in Sketch3DEnvironment.SetTooltips: " followed by the
                // exception text; a derived class would show its own name.
                string message = "Error in " + className + "." + methodName + ": " + ex.Message;
                Serilog.Log.Error(ex, message);
            }
        }

        /// <summary>
        /// Keeps the sketch edits, leaves sketch mode and then refreshes the model.
        /// </summary>
        private void m_BBIAcceptSketch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var app = LaserToolsApp.Instance;
                // Null when there is no document or when the active feature is not a Sketch3D;
                // AcceptEdit is then skipped, but the later steps still run.
                var sketch = app.ActiveDocument?.ActiveFeature as Sketch3D;
                sketch?.AcceptEdit();
                // Uses ActiveDocument without a null check, so with no document the empty catch
                // ends the handler before the command is cancelled and the model is updated.
                app.ActiveDocument.ActiveFeature = null;
                // Cancels any command still running and passes false, after which the document
                // definition is updated only if it is a Model.
                app.CmdManager.CommandStack.ActiveCommand?.Cancel(false);
                (app.ActiveDocument?.Definition as Model)?.Update(false);
            }
            catch { }
        }

        /// <summary>
        /// Same steps as accept, but it discards the edits through CancelEdit and does not update
        /// the model.
        /// </summary>
        private void m_BBICancelSketch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var app = LaserToolsApp.Instance;
                var sketch = app.ActiveDocument?.ActiveFeature as Sketch3D;
                sketch?.CancelEdit();
                app.ActiveDocument.ActiveFeature = null;
                app.CmdManager.CommandStack.ActiveCommand?.Cancel(false);
            }
            catch { }
        }

        private void m_BBIEdgeGeometry_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click creates a new command instance and hands it to TryStartCommand with true;
            // whether the command starts is up to the command manager.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DEdgeCurveCommand(), true);
        }

        private void m_BBIFacesIntersectionCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DIntersectionCurveCommand(), true);
        }

        private void m_BBIGenerateSurfaceEdges_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DFaceEdgeCurvesCommand(), true);
        }

        private void m_BBProjectCurveOnSurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DProjectCurveOnSurfaceCommand(), true);
        }

        private void m_BBIMeshBoundaryCurves_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DMeshBoundaryCurveCommand(), true);
        }

        private void m_BBIGenerateIsoCurves_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DBrepIsoCurvesCommand(), true);
        }

        private void m_BBISplineOnBody_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DCurveOnBodyCommand(), true);
        }

        private void m_BBIHelixOnBody_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DHelixOnBodyCommand(), true);
        }

        private void m_BBICircleOnBody_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DCircleOnBodyCommand(), true);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void m_BBLine3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DLineCommand(), true);
        }

        private void m_BBIHelix3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DHelixCommand(), true);
        }

        private void m_BBICircle3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DCircleCommand(), true);
        }

        private void m_BBISpline3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DSplineCommand(), true);
        }

        private void m_BBIArc3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Sketch3DArcCommand(), true);
        }

        private void m_BBIMergePoints_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose call; the base class is always
        /// given the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the bar items and adds the ones in use to the ribbon's Items. MaxItemId 24 is
        /// one above the highest Id, 23, among those added items. It also fills the groups and
        /// sub-menus, loads captions and SVG images from resources and wires the click handlers.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the ribbon takes
        /// all changes at once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sketch3DEnvironment));
            this.m_RPSketch3D = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.m_RPGCurves = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBILine3D = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIArc3D = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBICircle3D = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISpline3D = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIHelix3D = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSIEdgeGeometryFeatures = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIEdgeGeometry = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIGenerateSurfaceEdges = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSICurveOnBody = new DevExpress.XtraBars.BarSubItem();
            this.m_BBISplineOnBody = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIHelixOnBody = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBICircleOnBody = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFacesIntersectionCurve = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBProjectCurveOnSurface = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIMeshBoundaryCurves = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIGenerateIsoCurves = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIMergePoints = new DevExpress.XtraBars.BarButtonItem();
            this.m_RPGExitSketch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBICancelSketch = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIAcceptSketch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSIEdgeGeometry = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISurfIntersectionCurve = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSICurveOnSurface = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.m_RPCSketch3D = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarAndDockingController)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 46, 45, 46);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBIAcceptSketch,
            this.m_BBICancelSketch,
            this.barButtonItem1,
            this.m_BSIEdgeGeometryFeatures,
            this.barButtonItem2,
            this.m_BBIEdgeGeometry,
            this.m_BBIFacesIntersectionCurve,
            this.m_BBIGenerateSurfaceEdges,
            this.m_BBProjectCurveOnSurface,
            this.m_BBIMeshBoundaryCurves,
            this.m_BBIGenerateIsoCurves,
            this.m_BSICurveOnBody,
            this.m_BBISplineOnBody,
            this.m_BBIHelixOnBody,
            this.m_BBICircleOnBody,
            this.m_BBILine3D,
            this.m_BBIArc3D,
            this.m_BBICircle3D,
            this.m_BBIHelix3D,
            this.m_BBISpline3D,
            this.m_BBIMergePoints});
            resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
            this.m_RibbonCtrl.MaxItemId = 24;
            this.m_RibbonCtrl.OptionsMenuMinWidth = 495;
            this.m_RibbonCtrl.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.m_RPCSketch3D});
            // 
            // m_RPSketch3D
            // 
            this.m_RPSketch3D.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.m_RPGCurves,
            this.m_RPGExitSketch});
            this.m_RPSketch3D.Name = "m_RPSketch3D";
            resources.ApplyResources(this.m_RPSketch3D, "m_RPSketch3D");
            // 
            // m_RPGCurves
            // 
            this.m_RPGCurves.ItemLinks.Add(this.m_BBILine3D);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBIArc3D);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBICircle3D);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBISpline3D);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBIHelix3D);
            this.m_RPGCurves.ItemLinks.Add(this.m_BSIEdgeGeometryFeatures);
            this.m_RPGCurves.ItemLinks.Add(this.m_BSICurveOnBody);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBIFacesIntersectionCurve);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBProjectCurveOnSurface);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBIMeshBoundaryCurves);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBIGenerateIsoCurves);
            this.m_RPGCurves.ItemLinks.Add(this.m_BBIMergePoints);
            this.m_RPGCurves.Name = "m_RPGCurves";
            resources.ApplyResources(this.m_RPGCurves, "m_RPGCurves");
            // 
            // m_BBILine3D
            // 
            resources.ApplyResources(this.m_BBILine3D, "m_BBILine3D");
            this.m_BBILine3D.Id = 18;
            this.m_BBILine3D.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBILine3D.ImageOptions.SvgImage")));
            this.m_BBILine3D.Name = "m_BBILine3D";
            this.m_BBILine3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBLine3D_ItemClick);
            // 
            // m_BBIArc3D
            // 
            resources.ApplyResources(this.m_BBIArc3D, "m_BBIArc3D");
            this.m_BBIArc3D.Id = 19;
            this.m_BBIArc3D.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIArc3D.ImageOptions.SvgImage")));
            this.m_BBIArc3D.Name = "m_BBIArc3D";
            this.m_BBIArc3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIArc3D_ItemClick);
            // 
            // m_BBICircle3D
            // 
            resources.ApplyResources(this.m_BBICircle3D, "m_BBICircle3D");
            this.m_BBICircle3D.Id = 20;
            this.m_BBICircle3D.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBICircle3D.ImageOptions.SvgImage")));
            this.m_BBICircle3D.Name = "m_BBICircle3D";
            this.m_BBICircle3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBICircle3D_ItemClick);
            // 
            // m_BBISpline3D
            // 
            resources.ApplyResources(this.m_BBISpline3D, "m_BBISpline3D");
            this.m_BBISpline3D.Id = 22;
            this.m_BBISpline3D.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBISpline3D.ImageOptions.SvgImage")));
            this.m_BBISpline3D.Name = "m_BBISpline3D";
            this.m_BBISpline3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISpline3D_ItemClick);
            // 
            // m_BBIHelix3D
            // 
            resources.ApplyResources(this.m_BBIHelix3D, "m_BBIHelix3D");
            this.m_BBIHelix3D.Id = 21;
            this.m_BBIHelix3D.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIHelix3D.ImageOptions.SvgImage")));
            this.m_BBIHelix3D.Name = "m_BBIHelix3D";
            this.m_BBIHelix3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIHelix3D_ItemClick);
            // 
            // m_BSIEdgeGeometryFeatures
            // 
            resources.ApplyResources(this.m_BSIEdgeGeometryFeatures, "m_BSIEdgeGeometryFeatures");
            this.m_BSIEdgeGeometryFeatures.Id = 5;
            this.m_BSIEdgeGeometryFeatures.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BSIEdgeGeometryFeatures.ImageOptions.SvgImage")));
            this.m_BSIEdgeGeometryFeatures.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIEdgeGeometry),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIGenerateSurfaceEdges)});
            this.m_BSIEdgeGeometryFeatures.Name = "m_BSIEdgeGeometryFeatures";
            // 
            // m_BBIEdgeGeometry
            // 
            resources.ApplyResources(this.m_BBIEdgeGeometry, "m_BBIEdgeGeometry");
            this.m_BBIEdgeGeometry.Id = 7;
            this.m_BBIEdgeGeometry.Name = "m_BBIEdgeGeometry";
            this.m_BBIEdgeGeometry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEdgeGeometry_ItemClick);
            // 
            // m_BBIGenerateSurfaceEdges
            // 
            resources.ApplyResources(this.m_BBIGenerateSurfaceEdges, "m_BBIGenerateSurfaceEdges");
            this.m_BBIGenerateSurfaceEdges.Id = 9;
            this.m_BBIGenerateSurfaceEdges.Name = "m_BBIGenerateSurfaceEdges";
            this.m_BBIGenerateSurfaceEdges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIGenerateSurfaceEdges_ItemClick);
            // 
            // m_BSICurveOnBody
            // 
            resources.ApplyResources(this.m_BSICurveOnBody, "m_BSICurveOnBody");
            this.m_BSICurveOnBody.Id = 14;
            this.m_BSICurveOnBody.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BSICurveOnBody.ImageOptions.SvgImage")));
            this.m_BSICurveOnBody.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISplineOnBody),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIHelixOnBody),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBICircleOnBody)});
            this.m_BSICurveOnBody.Name = "m_BSICurveOnBody";
            // 
            // m_BBISplineOnBody
            // 
            resources.ApplyResources(this.m_BBISplineOnBody, "m_BBISplineOnBody");
            this.m_BBISplineOnBody.Id = 15;
            this.m_BBISplineOnBody.Name = "m_BBISplineOnBody";
            this.m_BBISplineOnBody.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISplineOnBody_ItemClick);
            // 
            // m_BBIHelixOnBody
            // 
            resources.ApplyResources(this.m_BBIHelixOnBody, "m_BBIHelixOnBody");
            this.m_BBIHelixOnBody.Id = 16;
            this.m_BBIHelixOnBody.Name = "m_BBIHelixOnBody";
            this.m_BBIHelixOnBody.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIHelixOnBody_ItemClick);
            // 
            // m_BBICircleOnBody
            // 
            resources.ApplyResources(this.m_BBICircleOnBody, "m_BBICircleOnBody");
            this.m_BBICircleOnBody.Id = 17;
            this.m_BBICircleOnBody.Name = "m_BBICircleOnBody";
            this.m_BBICircleOnBody.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBICircleOnBody_ItemClick);
            // 
            // m_BBIFacesIntersectionCurve
            // 
            resources.ApplyResources(this.m_BBIFacesIntersectionCurve, "m_BBIFacesIntersectionCurve");
            this.m_BBIFacesIntersectionCurve.Id = 8;
            this.m_BBIFacesIntersectionCurve.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFacesIntersectionCurve.ImageOptions.SvgImage")));
            this.m_BBIFacesIntersectionCurve.Name = "m_BBIFacesIntersectionCurve";
            this.m_BBIFacesIntersectionCurve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFacesIntersectionCurve_ItemClick);
            // 
            // m_BBProjectCurveOnSurface
            // 
            resources.ApplyResources(this.m_BBProjectCurveOnSurface, "m_BBProjectCurveOnSurface");
            this.m_BBProjectCurveOnSurface.Id = 10;
            this.m_BBProjectCurveOnSurface.Name = "m_BBProjectCurveOnSurface";
            this.m_BBProjectCurveOnSurface.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBProjectCurveOnSurface_ItemClick);
            // 
            // m_BBIMeshBoundaryCurves
            // 
            resources.ApplyResources(this.m_BBIMeshBoundaryCurves, "m_BBIMeshBoundaryCurves");
            this.m_BBIMeshBoundaryCurves.Id = 11;
            this.m_BBIMeshBoundaryCurves.Name = "m_BBIMeshBoundaryCurves";
            this.m_BBIMeshBoundaryCurves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIMeshBoundaryCurves_ItemClick);
            // 
            // m_BBIGenerateIsoCurves
            // 
            resources.ApplyResources(this.m_BBIGenerateIsoCurves, "m_BBIGenerateIsoCurves");
            this.m_BBIGenerateIsoCurves.Id = 12;
            this.m_BBIGenerateIsoCurves.Name = "m_BBIGenerateIsoCurves";
            this.m_BBIGenerateIsoCurves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIGenerateIsoCurves_ItemClick);
            // 
            // m_BBIMergePoints
            // 
            resources.ApplyResources(this.m_BBIMergePoints, "m_BBIMergePoints");
            this.m_BBIMergePoints.Id = 23;
            this.m_BBIMergePoints.Name = "m_BBIMergePoints";
            this.m_BBIMergePoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIMergePoints_ItemClick);
            // 
            // m_RPGExitSketch
            // 
            this.m_RPGExitSketch.ItemLinks.Add(this.m_BBICancelSketch);
            this.m_RPGExitSketch.ItemLinks.Add(this.m_BBIAcceptSketch);
            this.m_RPGExitSketch.Name = "m_RPGExitSketch";
            resources.ApplyResources(this.m_RPGExitSketch, "m_RPGExitSketch");
            // 
            // m_BBICancelSketch
            // 
            resources.ApplyResources(this.m_BBICancelSketch, "m_BBICancelSketch");
            this.m_BBICancelSketch.Id = 3;
            this.m_BBICancelSketch.Name = "m_BBICancelSketch";
            this.m_BBICancelSketch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBICancelSketch_ItemClick);
            // 
            // m_BBIAcceptSketch
            // 
            resources.ApplyResources(this.m_BBIAcceptSketch, "m_BBIAcceptSketch");
            this.m_BBIAcceptSketch.Id = 2;
            this.m_BBIAcceptSketch.Name = "m_BBIAcceptSketch";
            this.m_BBIAcceptSketch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAcceptSketch_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // m_BSIEdgeGeometry
            // 
            resources.ApplyResources(this.m_BSIEdgeGeometry, "m_BSIEdgeGeometry");
            this.m_BSIEdgeGeometry.Id = 98;
            this.m_BSIEdgeGeometry.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BSIEdgeGeometry.ImageOptions.SvgImage")));
            this.m_BSIEdgeGeometry.Name = "m_BSIEdgeGeometry";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 98;
            this.barSubItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem1.ImageOptions.SvgImage")));
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // m_BBISurfIntersectionCurve
            // 
            resources.ApplyResources(this.m_BBISurfIntersectionCurve, "m_BBISurfIntersectionCurve");
            this.m_BBISurfIntersectionCurve.Id = 142;
            this.m_BBISurfIntersectionCurve.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBISurfIntersectionCurve.ImageOptions.SvgImage")));
            this.m_BBISurfIntersectionCurve.Name = "m_BBISurfIntersectionCurve";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 142;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // m_BSICurveOnSurface
            // 
            resources.ApplyResources(this.m_BSICurveOnSurface, "m_BSICurveOnSurface");
            this.m_BSICurveOnSurface.Id = 199;
            this.m_BSICurveOnSurface.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BSICurveOnSurface.ImageOptions.SvgImage")));
            this.m_BSICurveOnSurface.Name = "m_BSICurveOnSurface";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 199;
            this.barSubItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem2.ImageOptions.SvgImage")));
            this.barSubItem2.Name = "barSubItem2";
            // 
            // m_RPCSketch3D
            // 
            this.m_RPCSketch3D.Name = "m_RPCSketch3D";
            this.m_RPCSketch3D.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.m_RPSketch3D});
            resources.ApplyResources(this.m_RPCSketch3D, "m_RPCSketch3D");
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Name = "ribbonPage3";
            resources.ApplyResources(this.ribbonPage3, "ribbonPage3");
            // 
            // Sketch3DEnvironment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Sketch3DEnvironment";
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarAndDockingController)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
