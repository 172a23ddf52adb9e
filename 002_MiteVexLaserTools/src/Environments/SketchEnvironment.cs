/*
 * Supplies the ribbon page for sketch editing and keeps the main window's undo/redo buttons in
 * step with the sketch being edited. The constructor builds the ribbon, applies tooltips and
 * listens for document activation. Activation moves the ActiveFeatureChanged subscription to the
 * new document. A feature change moves the SketchSolved subscription to the active sketch, and
 * every hop ends in UpdateUndoRedoButtons. Most buttons create a new command object and hand it to
 * CmdManager.TryStartCommand. The check buttons write their pressed state into the active
 * viewport, and the exit buttons end the running command before accepting or cancelling the sketch
 * edit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Help;

namespace MiteVex.LaserTools.Environments
{
  /// <summary>
  /// m_RibbonCtrl and m_BarAndDockingController are not declared in this class, which is not
  /// partial, so they come from the Environment base class; InitializeComponent fills that
  /// inherited ribbon.
  /// </summary>
  public class SketchEnvironment : AppCore.Environments.Environment
  {
    /// <summary>
    /// Document whose ActiveFeatureChanged event this environment is subscribed to; it is null
    /// until the first DocumentActivate and after an activation with no active document.
    /// </summary>
    private DocumentWrapper m_Doc;
    /// <summary>
    /// Sketch whose SketchSolved event is subscribed; it is null whenever the document's active
    /// feature is not a Sketch, and it is kept so that the same handler can later be removed.
    /// </summary>
    private MiteVex.LaserTools.CAD.Features.Sketch m_ActiveSketch;

    /// <summary>
    /// Container passed to both popup menus when they are created, so disposing it in Dispose also
    /// disposes them.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.Ribbon.RibbonPage m_RPSketch;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGCreate;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchLine;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchRectangle;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchCircle;
    private DevExpress.XtraBars.BarButtonItem m_BBIExitDiscard;
    private DevExpress.XtraBars.BarButtonItem m_BBIExitKeep;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGExitSketch;
    private DevExpress.XtraBars.BarButtonItem m_BBITrim;
    private DevExpress.XtraBars.BarButtonItem m_BBIModifyObject;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintHorizontal;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGConstraints;
    private DevExpress.XtraBars.BarButtonItem m_BBIDiameterConstraintDimension;
    private DevExpress.XtraBars.BarButtonItem m_BBIFillet;
    private DevExpress.XtraBars.BarButtonItem m_BBIVertical;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintFix;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintTangent;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintParallel;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintPerpendicular;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintCoincident;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintConcentric;
    private DevExpress.XtraBars.BarButtonItem m_BBIUndo;
    private DevExpress.XtraBars.BarButtonItem m_BBIRedo;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchSpline;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintCollinear;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintMidpoint;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchArc;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGModify;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    private DevExpress.XtraBars.BarButtonItem barButtonItem4;
    /// <summary>
    /// Popup menu holding barButtonItem1, barButtonItem2 and barSubItem1;
    /// m_RPGCreate_CaptionButtonClick opens it below the Create group's caption button.
    /// </summary>
    private DevExpress.XtraBars.PopupMenu m_POMCreate;
    private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    private DevExpress.XtraBars.BarButtonItem barButtonItem6;
    private DevExpress.XtraBars.BarButtonItem m_BBIDimension;
    private DevExpress.XtraBars.BarButtonItem m_BBIBridgeCurve;
    /// <summary>
    /// Drop-down attached to the spline button; its only link is the bridge curve item.
    /// </summary>
    private DevExpress.XtraBars.PopupMenu m_PUMSpline;
    private DevExpress.XtraBars.BarButtonItem m_BBIProjection;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchCurveOffset;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchPoint;
    private DevExpress.XtraBars.BarButtonItem m_BBIToggleGrid;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGViewAndGrid;
    private DevExpress.XtraBars.BarButtonItem m_BBIGridSnap;
    private DevExpress.XtraBars.BarButtonItem m_BBIMeshBoundaryCurve;
    private DevExpress.XtraBars.BarButtonItem m_BBIToggleConstraintVisibility;
    private DevExpress.XtraBars.BarButtonItem m_BBISketchEllipse;
    private DevExpress.XtraBars.BarButtonItem m_BBIManageParameters;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGParameters;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintEqual;
    private DevExpress.XtraBars.BarButtonItem m_BBIConstraintMirror;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGPattern;
    private DevExpress.XtraBars.BarButtonItem m_BBIMirror;
    private DevExpress.XtraBars.BarButtonItem m_BBILinearPattern;
    private DevExpress.XtraBars.BarButtonItem m_BBIRotationalPattern;
    private DevExpress.XtraBars.BarSubItem m_BSIFileImport;
    private DevExpress.XtraBars.BarButtonItem m_BBIImportACAD;
    private DevExpress.XtraBars.BarSubItem m_BSISlots;
    private DevExpress.XtraBars.BarButtonItem m_BBISlotCenterToCenter;
    private DevExpress.XtraBars.BarButtonItem m_BBISetConstruction;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGFormat;
    private DevExpress.XtraBars.BarButtonItem m_BBIArcSlot;
    /// <summary>
    /// Page category that holds the single Sketch page; it is registered in the ribbon's
    /// PageCategories.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.RibbonPageCategory m_RPCSketch;

    /// <summary>
    /// The base receives the full type name as this environment's key. InitializeComponent must run
    /// before SetSuperTooltipsForBarItems, because the bar items it decorates do not exist until
    /// then. No document is hooked here; that waits for the first DocumentActivate.
    /// </summary>
    public SketchEnvironment(IApplication app)
      : base(app, typeof (SketchEnvironment).FullName)
    {
      InitializeComponent();
      base.DefaultTabName = "Sketch";
      HelpManager.SetSuperTooltipsForBarItems(m_RibbonCtrl);
      app.DocumentActivate += new EventHandler<DocumentEventArgs>(App_DocumentActivate);
    }

    /// <summary>
    /// The old document is unhooked before m_Doc is replaced. Without that, the previous document
    /// would keep a handler on this object and its feature changes would still drive the undo/redo
    /// buttons. m_ActiveSketch is not touched here; it changes only when the newly hooked document
    /// raises ActiveFeatureChanged.
    /// </summary>
    private void App_DocumentActivate(object sender, DocumentEventArgs e)
    {
      UnregisterDocumentEvents();
      m_Doc = Application.ActiveDocument;
      RegisterDocumentEvents();
    }

    /// <summary>
    /// Skips when activation left no active document. The handler is attached once per activation,
    /// because UnregisterDocumentEvents runs first.
    /// </summary>
    private void RegisterDocumentEvents()
    {
      if (m_Doc == null)
        return;

      m_Doc.ActiveFeatureChanged += new EventHandler(M_Doc_ActiveFeatureChanged);
    }

    /// <summary>
    /// Removal with a fresh delegate instance works because delegates compare equal by target and
    /// method.
    /// </summary>
    private void UnregisterDocumentEvents()
    {
      if (m_Doc == null)
        return;

      m_Doc.ActiveFeatureChanged -= new EventHandler(M_Doc_ActiveFeatureChanged);
    }

    /// <summary>
    /// Uses the same unhook, replace, rehook order as document activation. The "as" cast gives null
    /// for any non-sketch feature, so RegisterSketchEvents then does nothing. The buttons refresh
    /// at once, so they match the new feature without waiting for a solve.
    /// </summary>
    private void M_Doc_ActiveFeatureChanged(object sender, EventArgs e)
    {
      UnregisterSketchEvents();

      m_ActiveSketch = m_Doc?.ActiveFeature as MiteVex.LaserTools.CAD.Features.Sketch;

      RegisterSketchEvents();

      UpdateUndoRedoButtons();
    }

    private void RegisterSketchEvents()
    {
      if (m_ActiveSketch == null)
        return;

      m_ActiveSketch.SketchSolved += new EventHandler(M_ActiveSketch_SketchSolved);
    }

    private void UnregisterSketchEvents()
    {
      if (m_ActiveSketch == null)
        return;

      m_ActiveSketch.SketchSolved -= new EventHandler(M_ActiveSketch_SketchSolved);
    }

    /// <summary>
    /// Every solve may add an undo step or clear the redo history, so the button states are
    /// recomputed.
    /// </summary>
    private void M_ActiveSketch_SketchSolved(object sender, EventArgs e) => UpdateUndoRedoButtons();

    /// <summary>
    /// Reads the document's active feature fresh rather than trusting m_ActiveSketch. Example: a
    /// sketch with UndoReady true and RedoReady false shows both buttons, enables undo and disables
    /// redo. For a non-sketch feature both buttons are hidden and disabled. With no document or no
    /// main window, nothing changes.
    /// </summary>
    private void UpdateUndoRedoButtons()
    {
      if (m_Doc == null)
        return;

      IMainAppForm mainWindow = Application.MainWindow;
      if (mainWindow == null)
        return;

      MiteVex.LaserTools.CAD.Features.Sketch sketch = m_Doc.ActiveFeature as MiteVex.LaserTools.CAD.Features.Sketch;

      mainWindow.ShowUndoRedoButtons = sketch != null;
      mainWindow.EnableUndoButton = sketch != null && sketch.UndoReady;
      mainWindow.EnableRedoButton = sketch != null && sketch.RedoReady;
    }

    /// <summary>
    /// Any exception from HelpManager is logged through Serilog, with the class and method names in
    /// the message, instead of propagating.
    /// </summary>
    private void SetTooltips()
    {
      try
      {
        HelpManager.SetSuperTooltips((Control) this);
      }
      catch (Exception ex)
      {
        string message = "Error in " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
        Serilog.Log.Error(ex, message);
      }
    }

    /// <summary>
    /// The running command is cancelled first, so no unfinished drawing command is still working on
    /// the sketch when its edit is accepted. If there is no active document, or the active feature
    /// is not a sketch, only the cancel happens. Exceptions are swallowed.
    /// </summary>
    private void m_BBIExitKeep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        LaserToolsApp instance = LaserToolsApp.Instance;
        instance.CmdManager.CommandStack.ActiveCommand?.Cancel(false);
        (instance.ActiveDocument?.ActiveFeature as MiteVex.LaserTools.CAD.Features.Sketch)?.AcceptEdit();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Same order as the keep button, but the sketch edit is cancelled instead of accepted.
    /// </summary>
    private void m_BBIExitDiscard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        LaserToolsApp instance = LaserToolsApp.Instance;
        instance.CmdManager.CommandStack.ActiveCommand?.Cancel(false);
        (instance.ActiveDocument?.ActiveFeature as MiteVex.LaserTools.CAD.Features.Sketch)?.CancelEdit();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Each command button follows this pattern: a new command instance is built per click and
    /// offered to TryStartCommand, whose result is not used.
    /// </summary>
    private void m_BBIDrawLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchLine());
    }

    private void m_BBIDrawCircle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchCircle());
    }

    private void m_BBITrim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchTrim());
    }

    private void m_BBIModifyObject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchModifyObject());
    }

    private void m_BBIConstraintHorizontal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchHVConstraint());
    }

    /// <summary>
    /// Starts the same SketchDimension command as m_BBIDimension_ItemClick.
    /// </summary>
    private void m_BBIDiameterConstraintDimension_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchDimension());
    }

    private void m_BBIFillet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The fillet/chamfer command class is shared; passing Type.Fillet selects the fillet mode
      // for this button.
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchFilletChamfer(MiteVex.LaserTools.Commands.Sketching.SketchFilletChamfer.Type.Fillet));
    }

    private void m_BBIConstraintParallel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchParallelConstraint());
    }

    private void m_BBIConstraintPerpendicular_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchPerpendicularConstraint());
    }

    private void m_BBIConstraintConcentric_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // SketchJoinConstraint serves both concentric and coincident; this button passes true, while
      // the coincident handler passes false.
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchJoinConstraint(true));
    }

    /// <summary>
    /// Reaches the sketch through ActiveViewport.Doc rather than m_Doc, and undoes only when
    /// UndoReady is set. The finally block refreshes the buttons even when Undo throws or nothing
    /// was undone.
    /// </summary>
    private void m_BBIUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        MiteVex.LaserTools.CAD.Features.Sketch sketch = LaserToolsApp.Instance.ActiveViewport.Doc.ActiveFeature as MiteVex.LaserTools.CAD.Features.Sketch;
        if (sketch != null && sketch.UndoReady)
          sketch.Undo();
      }
      catch
      {
      }
      finally
      {
        UpdateUndoRedoButtons();
      }
    }

    private void m_BBIConstraintTangent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchTangentConstraint());
    }

    private void m_BBISketchSpline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchSpline());
    }

    private void m_BBIConstraintCoincident_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchJoinConstraint(false));
    }

    private void m_BBIConstraintCollinear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchCollinearConstraint());
    }

    private void m_BBIConstraintFix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchFixConstraint());
    }

    private void m_BBIConstraintMidpoint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchMidpointConstraint());
    }

    private void m_BBIConstraintEqual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchEqualConstraint());
    }

    private void m_BBIConstraintMirror_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchMirrorConstraint());
    }

    private void m_BBIMirror_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchMirror());
    }

    private void m_BBISketchArc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchArc());
    }

    /// <summary>
    /// Mirror of the undo handler: redo runs only when RedoReady is set, and the buttons are
    /// refreshed in every case.
    /// </summary>
    private void m_BBIRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        MiteVex.LaserTools.CAD.Features.Sketch sketch = LaserToolsApp.Instance.ActiveViewport.Doc.ActiveFeature as MiteVex.LaserTools.CAD.Features.Sketch;
        if (sketch != null && sketch.RedoReady)
          sketch.Redo();
      }
      catch
      {
      }
      finally
      {
        UpdateUndoRedoButtons();
      }
    }

    /// <summary>
    /// Finds the view info for the clicked group and takes the bottom-right corner of its caption
    /// button. That point is converted from ribbon client coordinates to screen coordinates so the
    /// popup opens under the button.
    /// </summary>
    private void m_RPGCreate_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
      DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroup = e.PageGroup;
      DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPageGroupViewInfo groupViewInfo = pageGroup.Ribbon.ViewInfo.Panel.Groups[pageGroup];
      int x = groupViewInfo.ButtonBounds.Right;
      int y = groupViewInfo.ButtonBounds.Bottom;
      m_POMCreate.ShowPopup(pageGroup.Ribbon.PointToScreen(new System.Drawing.Point(x, y)));
    }

    private void m_BBISketchRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchRectangle());
    }

    private void m_BBIDimension_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.Constraints.SketchDimension());
    }

    private void m_BBIBridgeCurve_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchBridgeCurve());
    }

    private void m_BBIProjection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchProjectToSketchplane());
    }

    private void m_BBISketchCurveOffset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchCurveOffset());
    }

    private void m_BBISketchPoint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchPoint());
    }

    /// <summary>
    /// DownChanged fires when the check button's pressed state flips. The new state becomes the
    /// grid visibility, and Invalidate redraws the viewport so the grid appears or disappears right
    /// away.
    /// </summary>
    private void m_BBIToggleGrid_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.ActiveViewport.SnappingMgr.GridVisible = this.m_BBIToggleGrid.Down;
      LaserToolsApp.Instance.ActiveViewport.Invalidate();
    }

    /// <summary>
    /// Writes the pressed state into grid snapping; Invalidate redraws the viewport after the
    /// change.
    /// </summary>
    private void m_BBIGridSnap_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.ActiveViewport.SnappingMgr.GridSnap = this.m_BBIGridSnap.Down;
      LaserToolsApp.Instance.ActiveViewport.Invalidate();
    }

    private void m_BBIImportACAD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.CAD.UI.SketchACADImportCommand());
    }

    private void m_BBIMeshBoundaryCurve_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.CAD.UI.SketchMeshBoundaryCurveCommand());
    }

    /// <summary>
    /// Copies the check button's Down state onto every visual constraint of the current sketch, and
    /// onto its dimension when one exists, then redraws. The button is set to start pressed in
    /// InitializeComponent.
    /// </summary>
    private void m_BBIToggleConstraintVisibility_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      foreach (devDept.Eyeshot.Entities.VisualConstraint constraint in LaserToolsApp.Instance.ActiveViewport.CurrentSketch.Constraints)
      {
        constraint.Visible = this.m_BBIToggleConstraintVisibility.Down;

        if(constraint.ConstraintDimension != null)
          constraint.ConstraintDimension.Visible = constraint.Visible;
      }

      LaserToolsApp.Instance.ActiveViewport.Invalidate();
    }

    private void m_BBISketchEllipse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchEllipse());
    }

    /// <summary>
    /// Sets each constraint dimension's visibility to match its owning constraint, without changing
    /// the constraints themselves; its group is created with Visible false.
    /// </summary>
    private void m_BBIManageParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      foreach(devDept.Eyeshot.Entities.VisualConstraint constraint in LaserToolsApp.Instance.ActiveViewport.CurrentSketch.Constraints)
      {
        if(constraint.ConstraintDimension != null)
          constraint.ConstraintDimension.Visible = constraint.Visible;
      }
    }

    /// <summary>
    /// This is the handler wired to the import entry inside the file-import submenu; it starts the
    /// sketch import command.
    /// </summary>
    private void m_BBIImportACAD_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.CAD.UI.SketchACADImportCommand());
    }

    private void m_BBISlotCenterToCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchSlot());
    }

    private void m_BBISetConstruction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchConstructionLine());
    }

    private void m_BBIArcSlot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LaserToolsApp.Instance.CmdManager.TryStartCommand((ACommand) new MiteVex.LaserTools.Commands.Sketching.SketchArcSlot());
    }

    /// <summary>
    /// components owns the popup menus; base.Dispose is called whatever the value of disposing.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the ribbon. BeginInit/EndInit bracket the ribbon, the controller and both popups so
    /// their settings apply together, and layout is suspended until the end. Captions and SVG
    /// images are loaded from resources by item name. Item Ids are unique and stay below MaxItemId
    /// 62. The order of the group array fixes the group order on the page. Linear pattern,
    /// rotational pattern and modify object have Visibility Never, so they never show even though
    /// they are linked into groups. The slots submenu holds center-to-center and arc slot, and the
    /// file-import submenu holds the import item.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (SketchEnvironment));
      m_RPSketch = new DevExpress.XtraBars.Ribbon.RibbonPage();
      m_RPGCreate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBISketchLine = new DevExpress.XtraBars.BarButtonItem();
      m_BBISketchRectangle = new DevExpress.XtraBars.BarButtonItem();
      m_BBISketchArc = new DevExpress.XtraBars.BarButtonItem();
      m_BBISketchCircle = new DevExpress.XtraBars.BarButtonItem();
      m_BBISketchEllipse = new DevExpress.XtraBars.BarButtonItem();
      m_BSISlots = new DevExpress.XtraBars.BarSubItem();
      m_BBISlotCenterToCenter = new DevExpress.XtraBars.BarButtonItem();
      m_BBIArcSlot = new DevExpress.XtraBars.BarButtonItem();
      m_BBISketchSpline = new DevExpress.XtraBars.BarButtonItem();
      m_PUMSpline = new DevExpress.XtraBars.PopupMenu(components);
      m_BBIBridgeCurve = new DevExpress.XtraBars.BarButtonItem();
      m_BBISketchCurveOffset = new DevExpress.XtraBars.BarButtonItem();
      m_BBIMeshBoundaryCurve = new DevExpress.XtraBars.BarButtonItem();
      m_BBIProjection = new DevExpress.XtraBars.BarButtonItem();
      m_BBIDimension = new DevExpress.XtraBars.BarButtonItem();
      m_BBISketchPoint = new DevExpress.XtraBars.BarButtonItem();
      m_BSIFileImport = new DevExpress.XtraBars.BarSubItem();
      m_BBIImportACAD = new DevExpress.XtraBars.BarButtonItem();
      m_RPGPattern = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBIMirror = new DevExpress.XtraBars.BarButtonItem();
      m_BBILinearPattern = new DevExpress.XtraBars.BarButtonItem();
      m_BBIRotationalPattern = new DevExpress.XtraBars.BarButtonItem();
      m_RPGModify = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBIModifyObject = new DevExpress.XtraBars.BarButtonItem();
      m_BBIFillet = new DevExpress.XtraBars.BarButtonItem();
      m_BBITrim = new DevExpress.XtraBars.BarButtonItem();
      m_RPGConstraints = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBIConstraintFix = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintHorizontal = new DevExpress.XtraBars.BarButtonItem();
      m_BBIVertical = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintTangent = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintParallel = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintPerpendicular = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintCoincident = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintConcentric = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintCollinear = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintMidpoint = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintEqual = new DevExpress.XtraBars.BarButtonItem();
      m_BBIConstraintMirror = new DevExpress.XtraBars.BarButtonItem();
      m_RPGParameters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBIManageParameters = new DevExpress.XtraBars.BarButtonItem();
      m_RPGViewAndGrid = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBIToggleGrid = new DevExpress.XtraBars.BarButtonItem();
      m_BBIGridSnap = new DevExpress.XtraBars.BarButtonItem();
      m_BBIToggleConstraintVisibility = new DevExpress.XtraBars.BarButtonItem();
      m_RPGExitSketch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBIExitDiscard = new DevExpress.XtraBars.BarButtonItem();
      m_BBIExitKeep = new DevExpress.XtraBars.BarButtonItem();
      m_RPGFormat = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      m_BBISetConstruction = new DevExpress.XtraBars.BarButtonItem();
      m_BBIUndo = new DevExpress.XtraBars.BarButtonItem();
      m_BBIRedo = new DevExpress.XtraBars.BarButtonItem();
      m_BBIDiameterConstraintDimension = new DevExpress.XtraBars.BarButtonItem();
      m_POMCreate = new DevExpress.XtraBars.PopupMenu(components);
      barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
      barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
      barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
      barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
      m_RPCSketch = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
      ((System.ComponentModel.ISupportInitialize) m_RibbonCtrl).BeginInit();
      ((System.ComponentModel.ISupportInitialize) m_BarAndDockingController).BeginInit();
      ((System.ComponentModel.ISupportInitialize) m_PUMSpline).BeginInit();
      ((System.ComponentModel.ISupportInitialize) m_POMCreate).BeginInit();
      SuspendLayout();
      //
      // m_RibbonCtrl
      //
      m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new Padding(45, 46, 45, 46);
      m_RibbonCtrl.ExpandCollapseItem.Id = 0;
      m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        m_BBISketchLine,
        m_BBISketchRectangle,
        m_BBISketchCircle,
        m_BBIExitDiscard,
        m_BBIExitKeep,
        m_BBITrim,
        m_BBIModifyObject,
        m_BBIConstraintHorizontal,
        m_BBIDiameterConstraintDimension,
        m_BBIFillet,
        m_BBIVertical,
        m_BBIConstraintFix,
        m_BBIConstraintTangent,
        m_BBIConstraintParallel,
        m_BBIConstraintPerpendicular,
        m_BBIConstraintCoincident,
        m_BBIConstraintConcentric,
        m_BBIUndo,
        m_BBIRedo,
        m_BBISketchSpline,
        m_BBIConstraintCollinear,
        m_BBIConstraintMidpoint,
        m_BBISketchArc,
        barButtonItem1,
        barButtonItem2,
        barSubItem1,
        barButtonItem3,
        barButtonItem4,
        barButtonItem5,
        barButtonItem6,
        m_BBIDimension,
        m_BBIBridgeCurve,
        m_BBIProjection,
        m_BBISketchCurveOffset,
        m_BBISketchPoint,
        m_BBIToggleGrid,
        m_BBIGridSnap,
        m_BBIMeshBoundaryCurve,
        m_BBIToggleConstraintVisibility,
        m_BBISketchEllipse,
        m_BBIManageParameters,
        m_BBIConstraintEqual,
        m_BBIConstraintMirror,
        m_BBIMirror,
        m_BBILinearPattern,
        m_BBIRotationalPattern,
        m_BSIFileImport,
        m_BBIImportACAD,
        m_BSISlots,
        m_BBISlotCenterToCenter,
        m_BBISetConstruction,
        m_BBIArcSlot});
      resources.ApplyResources(m_RibbonCtrl, "m_RibbonCtrl");
      m_RibbonCtrl.MaxItemId = 62;
      m_RibbonCtrl.OptionsMenuMinWidth = 495;
      m_RibbonCtrl.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
        m_RPCSketch});
      //
      // m_RPSketch
      //
      m_RPSketch.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        m_RPGCreate,
        m_RPGPattern,
        m_RPGModify,
        m_RPGConstraints,
        m_RPGParameters,
        m_RPGViewAndGrid,
        m_RPGExitSketch,
        m_RPGFormat});
      m_RPSketch.Name = "m_RPSketch";
      resources.ApplyResources(m_RPSketch, "m_RPSketch");
      //
      // m_RPGCreate
      //
      m_RPGCreate.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      m_RPGCreate.ItemLinks.Add(m_BBISketchLine);
      m_RPGCreate.ItemLinks.Add(m_BBISketchRectangle);
      m_RPGCreate.ItemLinks.Add(m_BBISketchArc);
      m_RPGCreate.ItemLinks.Add(m_BBISketchCircle);
      m_RPGCreate.ItemLinks.Add(m_BBISketchEllipse);
      m_RPGCreate.ItemLinks.Add(m_BSISlots);
      m_RPGCreate.ItemLinks.Add(m_BBISketchSpline);
      m_RPGCreate.ItemLinks.Add(m_BBISketchCurveOffset);
      m_RPGCreate.ItemLinks.Add(m_BBIMeshBoundaryCurve);
      m_RPGCreate.ItemLinks.Add(m_BBIProjection);
      m_RPGCreate.ItemLinks.Add(m_BBIDimension);
      m_RPGCreate.ItemLinks.Add(m_BBISketchPoint);
      m_RPGCreate.ItemLinks.Add(m_BSIFileImport);
      m_RPGCreate.Name = "m_RPGCreate";
      resources.ApplyResources(m_RPGCreate, "m_RPGCreate");
      m_RPGCreate.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(m_RPGCreate_CaptionButtonClick);
      //
      // m_BBISketchLine
      //
      resources.ApplyResources(m_BBISketchLine, "m_BBISketchLine");
      m_BBISketchLine.Id = 1;
      m_BBISketchLine.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchLine.ImageOptions.SvgImage");
      m_BBISketchLine.Name = "m_BBISketchLine";
      m_BBISketchLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIDrawLine_ItemClick);
      //
      // m_BBISketchRectangle
      //
      resources.ApplyResources(m_BBISketchRectangle, "m_BBISketchRectangle");
      m_BBISketchRectangle.Id = 2;
      m_BBISketchRectangle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchRectangle.ImageOptions.SvgImage");
      m_BBISketchRectangle.Name = "m_BBISketchRectangle";
      m_BBISketchRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISketchRectangle_ItemClick);
      //
      // m_BBISketchArc
      //
      resources.ApplyResources(m_BBISketchArc, "m_BBISketchArc");
      m_BBISketchArc.Id = 24;
      m_BBISketchArc.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchArc.ImageOptions.SvgImage");
      m_BBISketchArc.Name = "m_BBISketchArc";
      m_BBISketchArc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISketchArc_ItemClick);
      //
      // m_BBISketchCircle
      //
      resources.ApplyResources(m_BBISketchCircle, "m_BBISketchCircle");
      m_BBISketchCircle.Id = 3;
      m_BBISketchCircle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchCircle.ImageOptions.SvgImage");
      m_BBISketchCircle.Name = "m_BBISketchCircle";
      m_BBISketchCircle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIDrawCircle_ItemClick);
      //
      // m_BBISketchEllipse
      //
      resources.ApplyResources(m_BBISketchEllipse, "m_BBISketchEllipse");
      m_BBISketchEllipse.Id = 43;
      m_BBISketchEllipse.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchEllipse.ImageOptions.SvgImage");
      m_BBISketchEllipse.Name = "m_BBISketchEllipse";
      m_BBISketchEllipse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISketchEllipse_ItemClick);
      //
      // m_BSISlots
      //
      resources.ApplyResources(m_BSISlots, "m_BSISlots");
      m_BSISlots.Id = 58;
      m_BSISlots.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BSISlots.ImageOptions.SvgImage");
      m_BSISlots.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(m_BBISlotCenterToCenter),
        new DevExpress.XtraBars.LinkPersistInfo(m_BBIArcSlot)});
      m_BSISlots.Name = "m_BSISlots";
      //
      // m_BBISlotCenterToCenter
      //
      resources.ApplyResources(m_BBISlotCenterToCenter, "m_BBISlotCenterToCenter");
      m_BBISlotCenterToCenter.Id = 59;
      m_BBISlotCenterToCenter.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISlotCenterToCenter.ImageOptions.SvgImage");
      m_BBISlotCenterToCenter.Name = "m_BBISlotCenterToCenter";
      m_BBISlotCenterToCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISlotCenterToCenter_ItemClick);
      //
      // m_BBIArcSlot
      //
      resources.ApplyResources(m_BBIArcSlot, "m_BBIArcSlot");
      m_BBIArcSlot.Id = 61;
      m_BBIArcSlot.Name = "m_BBIArcSlot";
      m_BBIArcSlot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIArcSlot_ItemClick);
      //
      // m_BBISketchSpline
      //
      m_BBISketchSpline.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
      resources.ApplyResources(m_BBISketchSpline, "m_BBISketchSpline");
      m_BBISketchSpline.DropDownControl = m_PUMSpline;
      m_BBISketchSpline.Id = 21;
      m_BBISketchSpline.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchSpline.ImageOptions.SvgImage");
      m_BBISketchSpline.Name = "m_BBISketchSpline";
      m_BBISketchSpline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISketchSpline_ItemClick);
      //
      // m_PUMSpline
      //
      m_PUMSpline.ItemLinks.Add(m_BBIBridgeCurve);
      m_PUMSpline.Name = "m_PUMSpline";
      m_PUMSpline.Ribbon = m_RibbonCtrl;
      //
      // m_BBIBridgeCurve
      //
      resources.ApplyResources(m_BBIBridgeCurve, "m_BBIBridgeCurve");
      m_BBIBridgeCurve.Id = 34;
      m_BBIBridgeCurve.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIBridgeCurve.ImageOptions.SvgImage");
      m_BBIBridgeCurve.Name = "m_BBIBridgeCurve";
      m_BBIBridgeCurve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIBridgeCurve_ItemClick_1);
      //
      // m_BBISketchCurveOffset
      //
      resources.ApplyResources(m_BBISketchCurveOffset, "m_BBISketchCurveOffset");
      m_BBISketchCurveOffset.Id = 36;
      m_BBISketchCurveOffset.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchCurveOffset.ImageOptions.SvgImage");
      m_BBISketchCurveOffset.Name = "m_BBISketchCurveOffset";
      m_BBISketchCurveOffset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISketchCurveOffset_ItemClick);
      //
      // m_BBIMeshBoundaryCurve
      //
      resources.ApplyResources(m_BBIMeshBoundaryCurve, "m_BBIMeshBoundaryCurve");
      m_BBIMeshBoundaryCurve.Id = 41;
      m_BBIMeshBoundaryCurve.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIMeshBoundaryCurve.ImageOptions.SvgImage");
      m_BBIMeshBoundaryCurve.Name = "m_BBIMeshBoundaryCurve";
      m_BBIMeshBoundaryCurve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIMeshBoundaryCurve_ItemClick);
      //
      // m_BBIProjection
      //
      resources.ApplyResources(m_BBIProjection, "m_BBIProjection");
      m_BBIProjection.Id = 35;
      m_BBIProjection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIProjection.ImageOptions.SvgImage");
      m_BBIProjection.Name = "m_BBIProjection";
      m_BBIProjection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIProjection_ItemClick);
      //
      // m_BBIDimension
      //
      resources.ApplyResources(m_BBIDimension, "m_BBIDimension");
      m_BBIDimension.Id = 32;
      m_BBIDimension.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIDimension.ImageOptions.SvgImage");
      m_BBIDimension.Name = "m_BBIDimension";
      m_BBIDimension.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIDimension_ItemClick);
      //
      // m_BBISketchPoint
      //
      resources.ApplyResources(m_BBISketchPoint, "m_BBISketchPoint");
      m_BBISketchPoint.Id = 37;
      m_BBISketchPoint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBISketchPoint.ImageOptions.SvgImage");
      m_BBISketchPoint.Name = "m_BBISketchPoint";
      m_BBISketchPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISketchPoint_ItemClick);
      //
      // m_BSIFileImport
      //
      resources.ApplyResources(m_BSIFileImport, "m_BSIFileImport");
      m_BSIFileImport.Id = 56;
      m_BSIFileImport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BSIFileImport.ImageOptions.SvgImage");
      m_BSIFileImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(m_BBIImportACAD)});
      m_BSIFileImport.Name = "m_BSIFileImport";
      //
      // m_BBIImportACAD
      //
      resources.ApplyResources(m_BBIImportACAD, "m_BBIImportACAD");
      m_BBIImportACAD.Id = 57;
      m_BBIImportACAD.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIImportACAD.ImageOptions.SvgImage");
      m_BBIImportACAD.Name = "m_BBIImportACAD";
      m_BBIImportACAD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIImportACAD_ItemClick_1);
      //
      // m_RPGPattern
      //
      m_RPGPattern.ItemLinks.Add(m_BBIMirror);
      m_RPGPattern.ItemLinks.Add(m_BBILinearPattern);
      m_RPGPattern.ItemLinks.Add(m_BBIRotationalPattern);
      m_RPGPattern.Name = "m_RPGPattern";
      resources.ApplyResources(m_RPGPattern, "m_RPGPattern");
      //
      // m_BBIMirror
      //
      resources.ApplyResources(m_BBIMirror, "m_BBIMirror");
      m_BBIMirror.Id = 53;
      m_BBIMirror.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIMirror.ImageOptions.SvgImage");
      m_BBIMirror.Name = "m_BBIMirror";
      m_BBIMirror.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIMirror_ItemClick);
      //
      // m_BBILinearPattern
      //
      resources.ApplyResources(m_BBILinearPattern, "m_BBILinearPattern");
      m_BBILinearPattern.Id = 54;
      m_BBILinearPattern.Name = "m_BBILinearPattern";
      m_BBILinearPattern.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      //
      // m_BBIRotationalPattern
      //
      resources.ApplyResources(m_BBIRotationalPattern, "m_BBIRotationalPattern");
      m_BBIRotationalPattern.Id = 55;
      m_BBIRotationalPattern.Name = "m_BBIRotationalPattern";
      m_BBIRotationalPattern.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      //
      // m_RPGModify
      //
      m_RPGModify.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      m_RPGModify.ItemLinks.Add(m_BBIModifyObject);
      m_RPGModify.ItemLinks.Add(m_BBIFillet);
      m_RPGModify.ItemLinks.Add(m_BBITrim);
      m_RPGModify.Name = "m_RPGModify";
      resources.ApplyResources(m_RPGModify, "m_RPGModify");
      //
      // m_BBIModifyObject
      //
      resources.ApplyResources(m_BBIModifyObject, "m_BBIModifyObject");
      m_BBIModifyObject.Id = 7;
      m_BBIModifyObject.Name = "m_BBIModifyObject";
      m_BBIModifyObject.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      m_BBIModifyObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIModifyObject_ItemClick);
      //
      // m_BBIFillet
      //
      resources.ApplyResources(m_BBIFillet, "m_BBIFillet");
      m_BBIFillet.Id = 10;
      m_BBIFillet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIFillet.ImageOptions.SvgImage");
      m_BBIFillet.Name = "m_BBIFillet";
      m_BBIFillet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIFillet_ItemClick);
      //
      // m_BBITrim
      //
      resources.ApplyResources(m_BBITrim, "m_BBITrim");
      m_BBITrim.Id = 6;
      m_BBITrim.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBITrim.ImageOptions.SvgImage");
      m_BBITrim.Name = "m_BBITrim";
      m_BBITrim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBITrim_ItemClick);
      //
      // m_RPGConstraints
      //
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintFix);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintHorizontal);
      m_RPGConstraints.ItemLinks.Add(m_BBIVertical);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintTangent);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintParallel);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintPerpendicular);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintCoincident);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintConcentric);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintCollinear);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintMidpoint);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintEqual);
      m_RPGConstraints.ItemLinks.Add(m_BBIConstraintMirror);
      m_RPGConstraints.Name = "m_RPGConstraints";
      resources.ApplyResources(m_RPGConstraints, "m_RPGConstraints");
      //
      // m_BBIConstraintFix
      //
      resources.ApplyResources(m_BBIConstraintFix, "m_BBIConstraintFix");
      m_BBIConstraintFix.Id = 13;
      m_BBIConstraintFix.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintFix.ImageOptions.SvgImage");
      m_BBIConstraintFix.Name = "m_BBIConstraintFix";
      m_BBIConstraintFix.Tag = "#STT_CAD_SKETCH_Fix";
      m_BBIConstraintFix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintFix_ItemClick);
      //
      // m_BBIConstraintHorizontal
      //
      resources.ApplyResources(m_BBIConstraintHorizontal, "m_BBIConstraintHorizontal");
      m_BBIConstraintHorizontal.Id = 8;
      m_BBIConstraintHorizontal.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintHorizontal.ImageOptions.SvgImage");
      m_BBIConstraintHorizontal.Name = "m_BBIConstraintHorizontal";
      m_BBIConstraintHorizontal.Tag = "#STT_CAD_SKETCH_HVConstraint";
      m_BBIConstraintHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintHorizontal_ItemClick);
      //
      // m_BBIVertical
      //
      m_BBIVertical.Id = 12;
      m_BBIVertical.Name = "m_BBIVertical";
      //
      // m_BBIConstraintTangent
      //
      resources.ApplyResources(m_BBIConstraintTangent, "m_BBIConstraintTangent");
      m_BBIConstraintTangent.Id = 14;
      m_BBIConstraintTangent.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintTangent.ImageOptions.SvgImage");
      m_BBIConstraintTangent.Name = "m_BBIConstraintTangent";
      m_BBIConstraintTangent.Tag = "#STT_CAD_SKETCH_Tangential";
      m_BBIConstraintTangent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintTangent_ItemClick);
      //
      // m_BBIConstraintParallel
      //
      resources.ApplyResources(m_BBIConstraintParallel, "m_BBIConstraintParallel");
      m_BBIConstraintParallel.Id = 15;
      m_BBIConstraintParallel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintParallel.ImageOptions.SvgImage");
      m_BBIConstraintParallel.Name = "m_BBIConstraintParallel";
      m_BBIConstraintParallel.Tag = "#STT_CAD_SKETCH_Parallel";
      m_BBIConstraintParallel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintParallel_ItemClick);
      //
      // m_BBIConstraintPerpendicular
      //
      resources.ApplyResources(m_BBIConstraintPerpendicular, "m_BBIConstraintPerpendicular");
      m_BBIConstraintPerpendicular.Id = 16;
      m_BBIConstraintPerpendicular.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintPerpendicular.ImageOptions.SvgImage");
      m_BBIConstraintPerpendicular.Name = "m_BBIConstraintPerpendicular";
      m_BBIConstraintPerpendicular.Tag = "#STT_CAD_SKETCH_Perpendicular";
      m_BBIConstraintPerpendicular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintPerpendicular_ItemClick);
      //
      // m_BBIConstraintCoincident
      //
      resources.ApplyResources(m_BBIConstraintCoincident, "m_BBIConstraintCoincident");
      m_BBIConstraintCoincident.Id = 17;
      m_BBIConstraintCoincident.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintCoincident.ImageOptions.SvgImage");
      m_BBIConstraintCoincident.Name = "m_BBIConstraintCoincident";
      m_BBIConstraintCoincident.Tag = "#STT_CAD_SKETCH_Coincident";
      m_BBIConstraintCoincident.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintCoincident_ItemClick);
      //
      // m_BBIConstraintConcentric
      //
      resources.ApplyResources(m_BBIConstraintConcentric, "m_BBIConstraintConcentric");
      m_BBIConstraintConcentric.Id = 18;
      m_BBIConstraintConcentric.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintConcentric.ImageOptions.SvgImage");
      m_BBIConstraintConcentric.Name = "m_BBIConstraintConcentric";
      m_BBIConstraintConcentric.Tag = "#STT_CAD_SKETCH_Concentric";
      m_BBIConstraintConcentric.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintConcentric_ItemClick);
      //
      // m_BBIConstraintCollinear
      //
      resources.ApplyResources(m_BBIConstraintCollinear, "m_BBIConstraintCollinear");
      m_BBIConstraintCollinear.Id = 22;
      m_BBIConstraintCollinear.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintCollinear.ImageOptions.SvgImage");
      m_BBIConstraintCollinear.Name = "m_BBIConstraintCollinear";
      m_BBIConstraintCollinear.Tag = "#STT_CAD_SKETCH_Collinear";
      m_BBIConstraintCollinear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintCollinear_ItemClick);
      //
      // m_BBIConstraintMidpoint
      //
      resources.ApplyResources(m_BBIConstraintMidpoint, "m_BBIConstraintMidpoint");
      m_BBIConstraintMidpoint.Id = 23;
      m_BBIConstraintMidpoint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintMidpoint.ImageOptions.SvgImage");
      m_BBIConstraintMidpoint.Name = "m_BBIConstraintMidpoint";
      m_BBIConstraintMidpoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintMidpoint_ItemClick);
      //
      // m_BBIConstraintEqual
      //
      resources.ApplyResources(m_BBIConstraintEqual, "m_BBIConstraintEqual");
      m_BBIConstraintEqual.Id = 47;
      m_BBIConstraintEqual.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintEqual.ImageOptions.SvgImage");
      m_BBIConstraintEqual.Name = "m_BBIConstraintEqual";
      m_BBIConstraintEqual.Tag = "#STT_CAD_SKETCH_Equal_EN";
      m_BBIConstraintEqual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintEqual_ItemClick);
      //
      // m_BBIConstraintMirror
      //
      resources.ApplyResources(m_BBIConstraintMirror, "m_BBIConstraintMirror");
      m_BBIConstraintMirror.Id = 48;
      m_BBIConstraintMirror.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIConstraintMirror.ImageOptions.SvgImage");
      m_BBIConstraintMirror.Name = "m_BBIConstraintMirror";
      m_BBIConstraintMirror.Tag = "#STT_CAD_SKETCH_Symmetric";
      m_BBIConstraintMirror.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIConstraintMirror_ItemClick);
      //
      // m_RPGParameters
      //
      m_RPGParameters.ItemLinks.Add(m_BBIManageParameters);
      m_RPGParameters.Name = "m_RPGParameters";
      resources.ApplyResources(m_RPGParameters, "m_RPGParameters");
      m_RPGParameters.Visible = false;
      //
      // m_BBIManageParameters
      //
      resources.ApplyResources(m_BBIManageParameters, "m_BBIManageParameters");
      m_BBIManageParameters.Id = 46;
      m_BBIManageParameters.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("m_BBIManageParameters.ImageOptions.SvgImage");
      m_BBIManageParameters.Name = "m_BBIManageParameters";
      m_BBIManageParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIManageParameters_ItemClick);
      //
      // m_RPGViewAndGrid
      //
      m_RPGViewAndGrid.ItemLinks.Add(m_BBIToggleGrid);
      m_RPGViewAndGrid.ItemLinks.Add(m_BBIGridSnap);
      m_RPGViewAndGrid.ItemLinks.Add(m_BBIToggleConstraintVisibility);
      m_RPGViewAndGrid.Name = "m_RPGViewAndGrid";
      resources.ApplyResources(m_RPGViewAndGrid, "m_RPGViewAndGrid");
      //
      // m_BBIToggleGrid
      //
      m_BBIToggleGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      resources.ApplyResources(m_BBIToggleGrid, "m_BBIToggleGrid");
      m_BBIToggleGrid.Id = 38;
      m_BBIToggleGrid.Name = "m_BBIToggleGrid";
      m_BBIToggleGrid.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIToggleGrid_DownChanged);
      //
      // m_BBIGridSnap
      //
      m_BBIGridSnap.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      resources.ApplyResources(m_BBIGridSnap, "m_BBIGridSnap");
      m_BBIGridSnap.Id = 39;
      m_BBIGridSnap.Name = "m_BBIGridSnap";
      m_BBIGridSnap.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIGridSnap_DownChanged);
      //
      // m_BBIToggleConstraintVisibility
      //
      m_BBIToggleConstraintVisibility.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      resources.ApplyResources(m_BBIToggleConstraintVisibility, "m_BBIToggleConstraintVisibility");
      m_BBIToggleConstraintVisibility.Down = true;
      m_BBIToggleConstraintVisibility.Id = 42;
      m_BBIToggleConstraintVisibility.Name = "m_BBIToggleConstraintVisibility";
      m_BBIToggleConstraintVisibility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIToggleConstraintVisibility_ItemClick);
      //
      // m_RPGExitSketch
      //
      m_RPGExitSketch.ItemLinks.Add(m_BBIExitDiscard);
      m_RPGExitSketch.ItemLinks.Add(m_BBIExitKeep);
      m_RPGExitSketch.Name = "m_RPGExitSketch";
      resources.ApplyResources(m_RPGExitSketch, "m_RPGExitSketch");
      //
      // m_BBIExitDiscard
      //
      resources.ApplyResources(m_BBIExitDiscard, "m_BBIExitDiscard");
      m_BBIExitDiscard.Id = 4;
      m_BBIExitDiscard.Name = "m_BBIExitDiscard";
      m_BBIExitDiscard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIExitDiscard_ItemClick);
      //
      // m_BBIExitKeep
      //
      resources.ApplyResources(m_BBIExitKeep, "m_BBIExitKeep");
      m_BBIExitKeep.Id = 5;
      m_BBIExitKeep.Name = "m_BBIExitKeep";
      m_BBIExitKeep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIExitKeep_ItemClick);
      //
      // m_RPGFormat
      //
      m_RPGFormat.ItemLinks.Add(m_BBISetConstruction);
      m_RPGFormat.Name = "m_RPGFormat";
      resources.ApplyResources(m_RPGFormat, "m_RPGFormat");
      //
      // m_BBISetConstruction
      //
      resources.ApplyResources(m_BBISetConstruction, "m_BBISetConstruction");
      m_BBISetConstruction.Id = 60;
      m_BBISetConstruction.Name = "m_BBISetConstruction";
      m_BBISetConstruction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBISetConstruction_ItemClick);
      //
      // m_BBIUndo
      //
      resources.ApplyResources(m_BBIUndo, "m_BBIUndo");
      m_BBIUndo.Id = 19;
      m_BBIUndo.Name = "m_BBIUndo";
      m_BBIUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIUndo_ItemClick);
      //
      // m_BBIRedo
      //
      resources.ApplyResources(m_BBIRedo, "m_BBIRedo");
      m_BBIRedo.Id = 20;
      m_BBIRedo.Name = "m_BBIRedo";
      m_BBIRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIRedo_ItemClick);
      //
      // m_BBIDiameterConstraintDimension
      //
      resources.ApplyResources(m_BBIDiameterConstraintDimension, "m_BBIDiameterConstraintDimension");
      m_BBIDiameterConstraintDimension.Id = 9;
      m_BBIDiameterConstraintDimension.Name = "m_BBIDiameterConstraintDimension";
      m_BBIDiameterConstraintDimension.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BBIDiameterConstraintDimension_ItemClick);
      //
      // m_POMCreate
      //
      m_POMCreate.ItemLinks.Add(barButtonItem1);
      m_POMCreate.ItemLinks.Add(barButtonItem2);
      m_POMCreate.ItemLinks.Add(barSubItem1);
      m_POMCreate.Name = "m_POMCreate";
      m_POMCreate.Ribbon = m_RibbonCtrl;
      //
      // barButtonItem1
      //
      resources.ApplyResources(barButtonItem1, "barButtonItem1");
      barButtonItem1.Id = 25;
      barButtonItem1.Name = "barButtonItem1";
      //
      // barButtonItem2
      //
      resources.ApplyResources(barButtonItem2, "barButtonItem2");
      barButtonItem2.Id = 26;
      barButtonItem2.Name = "barButtonItem2";
      //
      // barSubItem1
      //
      resources.ApplyResources(barSubItem1, "barSubItem1");
      barSubItem1.Id = 27;
      barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(barButtonItem3),
        new DevExpress.XtraBars.LinkPersistInfo(barButtonItem4)});
      barSubItem1.Name = "barSubItem1";
      //
      // barButtonItem3
      //
      resources.ApplyResources(barButtonItem3, "barButtonItem3");
      barButtonItem3.Id = 28;
      barButtonItem3.Name = "barButtonItem3";
      //
      // barButtonItem4
      //
      resources.ApplyResources(barButtonItem4, "barButtonItem4");
      barButtonItem4.Id = 29;
      barButtonItem4.Name = "barButtonItem4";
      //
      // barButtonItem5
      //
      resources.ApplyResources(barButtonItem5, "barButtonItem5");
      barButtonItem5.Id = 30;
      barButtonItem5.Name = "barButtonItem5";
      //
      // barButtonItem6
      //
      resources.ApplyResources(barButtonItem6, "barButtonItem6");
      barButtonItem6.Id = 31;
      barButtonItem6.Name = "barButtonItem6";
      //
      // m_RPCSketch
      //
      m_RPCSketch.Name = "m_RPCSketch";
      m_RPCSketch.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        m_RPSketch});
      resources.ApplyResources(m_RPCSketch, "m_RPCSketch");
      //
      // SketchEnvironment
      //
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Name = "SketchEnvironment";
      ((System.ComponentModel.ISupportInitialize) m_RibbonCtrl).EndInit();
      ((System.ComponentModel.ISupportInitialize) m_BarAndDockingController).EndInit();
      ((System.ComponentModel.ISupportInitialize) m_PUMSpline).EndInit();
      ((System.ComponentModel.ISupportInitialize) m_POMCreate).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
