/*
 * Lets the user define a work plane feature's plane in one of three ways: a point-and-axes frame
 * dragged with the viewport's object manipulator, a plane derived from selected geometry, or a
 * plane fitted to a point cloud body. OnStart copies the stored plane component into the working
 * component of its kind and creates empty components for the other two kinds. Changing Mode then
 * repoints the definition at another working component and switches the matching interaction on or
 * off. Manipulator drags, geometry selection and point cloud picks write into these components and
 * call UpdateHoverFrame, which redraws a preview and an origin symbol at the resulting plane.
 * OnAccept stores the chosen component and runs Cleanup, which restores the viewport; OnCancel
 * only runs Cleanup.
 */
namespace MiteVex.LaserTools.CAD.UI
{
  using DevExpress.XtraEditors.ViewInfo;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using devDept.Eyeshot;
  using devDept.Eyeshot.Control;
  using devDept.Eyeshot.Entities;
  using devDept.Eyeshot.Translators;

  using MiteVex.LaserTools.CAD;
  using MiteVex.LaserTools.CAD.Commands;
  using MiteVex.LaserTools.CAD.Components;
  using MiteVex.LaserTools.Core;
  using MiteVex.LaserTools.Core.Commands;
  using MiteVex.LaserTools.Core.Components;
  using MiteVex.LaserTools.Core.Entities;
  using MiteVex.LaserTools.Core.Geometry;
  using MiteVex.LaserTools.Core.Selection;
  using MiteVex.LaserTools.Core.UI;
  using MiteVex.LaserTools.Core.UI.CommandUI;
  using MiteVex.LaserTools.CAD.UI;
  using Plane = devDept.Geometry.Plane;
  using Point3D = devDept.Geometry.Point3D;
  using Vector3D = devDept.Geometry.Vector3D;
  using devDept.Graphics;
  using MiteVex.LaserTools.CAD.Features;
  using DevExpress.XtraEditors;
  using DevExpress.Utils.Extensions;
  using System.Windows.Forms;
  using MiteVex.LaserTools.Core.Util;
  using MiteVex.LaserTools.Resources;

  using MiteVex.LaserTools.CAD.UI.Selection;
  using MiteVex.LaserTools.Core.Symbols;

  /// <summary>
  /// Command bound to a WorkPlaneFeature and its WorkPlaneDefinition. Its side control is
  /// WorkPlaneSC. It keeps one working plane component per mode, and the definition's Plane points
  /// at one of them.
  /// </summary>
  public class WorkPlaneCommand : AModelFeatureCommand<WorkPlaneFeature, WorkPlaneDefinition>
  {
    public bool AutoAlignZAxis { get; set; } = true;

    private Plane m_Workplane = new Plane();

    /// <summary>
    /// Passes a null feature to the main constructor.
    /// </summary>
    public WorkPlaneCommand() : this(null) { }

    /// <summary>
    /// Creates the UI provider, the work object for the fixed frame and both selection steps. App
    /// and Viewport are given to the steps only in OnStart, so the steps cannot run before the
    /// command starts.
    /// </summary>
    public WorkPlaneCommand(object feature) : base(feature, "WorkPlaneCommand", typeof(WorkPlaneCommand).FullName, string.Empty)
    {
      this.UIProvider = new UserControlBaseUICommand
      {
        Command = this,
        UseCommandSideControl = true,
        SideControlType = typeof(WorkPlaneSC)
      };

      // Holds the frame of the point-and-axes plane. Each FrameChanged event moves the manipulator
      // to that frame through UpdateManipulator.
      this.FixedPlaneWorkObject = new DummyObject();
      this.FixedPlaneWorkObject.FrameChanged += this.FixedPlaneWorkObject_FrameChanged;

      this.m_DynamicSelectionStep = new GeometryComponentSelectionStep(Resources.sSelectRefEntityForWorkplane, 0);

      this.m_DynamicSelectionStep.OnPreSelection += this.M_DynamicSelectionStep_OnPreSelection;
      this.m_DynamicSelectionStep.OnSelectionChanged += this.M_DynamicSelectionStep_OnSelectionChanged;

      this.m_PointCloudSelectionStep = new BodySelectionStep(BodyTypes.PointCloud, Resources.sSelectPointCloud, 1);
      this.m_PointCloudSelectionStep.OnSelectionChanged += this.M_PointCloudSelectionStep_OnSelectionChanged;

      // The point cloud step is wrapped in its own sequence, so OnStart can start it and Cleanup
      // can cancel it as one unit.
      this.m_PointCloudSelectionSequence = new SelectionSequence(new ASelectionStep[] { this.m_PointCloudSelectionStep });
    }

    public enum WorkPlaneCommandModes
    {
      Fixed,
      Dynamic,
      Pointcloud
    }

    /// <summary>
    /// These expose the working components, which stay null until OnStart creates them.
    /// </summary>
    public PlaneByPointAndAxesComponent FixedPlaneComponent
    {
      get
      {
        return m_FixedPlaneComponent;
      }
    }

    public PlaneByPointcloudComponent ByPointCloudComponent
    {
      get
      {
        return m_ByPointCloudComponent;
      }
    }

    public PlaneByGeometrySelectionComponent DynamicPlaneComponent
    {
      get
      {
        return m_DynamicPlaneComponent;
      }
    }

    /// <summary>
    /// Offset and Invert are copied into plane components at two points. UpdateHoverFrame copies
    /// them in Pointcloud and Dynamic mode. OnAccept copies them in Fixed and Pointcloud mode.
    /// </summary>
    public double Offset { get; set; }
    public bool Invert { get; set; }

    /// <summary>
    /// OnStart sets this to Move only for a point-and-axes plane. The alignment handling in
    /// ObjectManipulator_MouseDown runs only while this is Align, and this class never sets that
    /// value.
    /// </summary>
    public WorkplaneStateMode WorkplaneState { get; set; }

    /// <summary>
    /// Setting the same mode again does nothing. Each branch first stops the interactions of the
    /// other modes, then points Feature.Definition.Plane at this mode's working component and
    /// starts its own interaction. The setter requires OnStart to have run, because
    /// StartManipulator uses the hover symbol that OnStart creates.
    /// </summary>
    public WorkPlaneCommandModes Mode
    {
      get
      {
        return m_CommandMode;
      }
      set
      {
        if (this.m_CommandMode == value)
        {
          return;
        }

        this.m_CommandMode = value;

        switch (value)
        {
          case WorkPlaneCommandModes.Fixed:
            {
              this.StopPointCloudMode();
              // The geometry step is ended with Accept here, not Cancel. WorkplaneMode ends it
              // with Cancel instead.
              this.m_DynamicSelectionStep.Accept();
              this.Feature.Definition.Plane = this.m_FixedPlaneComponent;
              this.StartManipulator();
            }
            break;
          case WorkPlaneCommandModes.Pointcloud:
            {
              this.CancelManipulator();
              this.m_DynamicSelectionStep.Accept();
              this.Feature.Definition.Plane = this.m_ByPointCloudComponent;
              this.StartPointCloudMode();
            }
            break;
          case WorkPlaneCommandModes.Dynamic:
            {
              this.StopPointCloudMode();
              this.CancelManipulator();
              this.Feature.Definition.Plane = this.m_DynamicPlaneComponent;
              this.m_DynamicSelectionStep.Start();
            }
            break;
        }

        // Redraws the viewport so it shows the new mode's manipulator, editor or selection state.
        this.Viewport.Invalidate();
      }
    }

    /// <summary>
    /// Changes are made through the object manipulator's mouse-down handler. Fixed ends geometry
    /// picking and shows the manipulator. Selection hides the manipulator and restarts geometry
    /// picking. A repeated value does nothing.
    /// </summary>
    public WorkplaneDefinitionMode WorkplaneMode
    {
      get
      {
        return this.m_FixedWPMode;
      }
      set
      {
        if (this.m_FixedWPMode == value)
        {
          return;
        }

        this.m_FixedWPMode = value;

        if (this.m_FixedWPMode == WorkplaneDefinitionMode.Fixed)
        {
          this.m_DynamicSelectionStep.Cancel();
          this.StartManipulator();
        }
        else
        if (this.WorkplaneMode == WorkplaneDefinitionMode.Selection)
        {
          // Regenerates the entities before picking starts again.
          this.Viewport.Entities.Regen();
          this.CancelManipulator();
          this.m_DynamicSelectionStep.Start();
        }
      }
    }

    public DummyObject FixedPlaneWorkObject { get; }

    private Frame m_HoverFrame = null;

    /// <summary>
    /// The setter places the hover symbol at the frame, or hides it when the frame is null. Before
    /// OnStart creates the symbol, and after Cleanup removes it, only the field is stored.
    /// </summary>
    public Frame HoverFrame
    {
      get
      {
        return m_HoverFrame;
      }
      private set
      {
        m_HoverFrame = value;

        if (m_HoverSymbol == null)
          return;

        if (value == null)
        {
          m_HoverSymbol.Visible = false;
        }
        else
        {
          m_HoverSymbol.Transformation = value.GetTransform();
          m_HoverSymbol.Visible = true;
        }
      }
    }

    private devDept.Eyeshot.SelectedItem m_HoverItem;
    /// <summary>
    /// Coordinate system symbol used as the hover marker. OnStart adds it to the origin manager and
    /// Cleanup removes it.
    /// </summary>
    private OriginSymbol m_HoverSymbol = null;
    public override CommandUIControl UIProvider { get; protected set; }

    /// <summary>
    /// Rebuilds the plane preview for the current mode. It evaluates the working component against
    /// the model's current state, moves the hover symbol there, and draws the preview entities of a
    /// temporary feature that shares the component. Manipulator drags and geometry selection
    /// changes call this to keep the preview in step.
    /// </summary>
    public void UpdateHoverFrame()
    {
      APlaneComponent component = null;

      switch (this.Mode)
      {
        case WorkPlaneCommandModes.Fixed:
          {
            component = this.m_FixedPlaneComponent;
          }
          break;
        case WorkPlaneCommandModes.Pointcloud:
          {
            component = this.m_ByPointCloudComponent;
          }
          break;
        case WorkPlaneCommandModes.Dynamic:
          {
            component = this.m_DynamicPlaneComponent;
          }
          break;
      }

      this.ClearPreviewEntities();

      // The switch covers every mode, so the component is null only while the working fields are
      // unassigned, that is, before OnStart.
      if (component == null)
      {
        this.HoverFrame = null;

        return;
      }

      // Example: in Dynamic mode with Offset 5, this sets the dynamic component's Offset to 5.
      // OnAccept then stores a copy of that component without writing Offset again.
      if (this.Mode != WorkPlaneCommandModes.Fixed)
      {
        component.Offset.Value = this.Offset;
        component.Invert.Value = this.Invert;
      }

      this.HoverFrame = new Frame(component.GetPlane(this.Model.CurrentState));

      // The temporary feature uses the working component itself, not a copy, so its preview shows
      // the live edits.
      var hoverFeature = new WorkPlaneFeature("tempWP", this.Model, new WorkPlaneDefinition());

      hoverFeature.Definition.Plane = component;

      var hoverPreviews = hoverFeature.ComputePreviewEntities();

      // Preview entities are made unselectable so they cannot be picked in place of model
      // geometry.
      foreach (var pe in hoverPreviews)
      {
        pe.Selectable = false;
      }

      // If adding the previews throws, the failure is ignored and the hover frame set above stays
      // in place.
      try
      {
        this.AddPreviewEntities(hoverPreviews, true);
      }
      catch
      { }

      this.Viewport.Invalidate();
    }

    /// <summary>
    /// Undoes what OnStart and the modes set up in the viewport. It does nothing without a
    /// viewport. CancelManipulator runs before the hover symbol is removed, because it repositions
    /// that symbol.
    /// </summary>
    private void Cleanup()
    {
      if (this.Viewport == null)
      {
        return;
      }

      this.Viewport.SelectionChanged -= this.Viewport_SelectionChanged;

      this.CancelManipulator();

      this.ClearPreview();

      this.m_DynamicSelectionStep?.Cancel();
      this.m_PointCloudSelectionSequence?.Cancel();

      this.m_PointCloudEditor?.Dispose();

      if (this.m_HoverSymbol != null)
      {
        this.Viewport.OriginManager.Remove(this.m_HoverSymbol, true);

        this.m_HoverSymbol = null;
      }

      this.Viewport.SelectionMgr.ClearSelection();

      this.Viewport.SelectionMgr.Mode = SelectionModes.None;

      // Shows the viewport's own origin symbol again, which OnStart hid in favour of the hover
      // symbol.
      this.Viewport.ActiveViewport.OriginSymbol.Visible = true;
      this.Viewport.ObjectManipulator.Visible = false;

      this.Viewport.TempEntities.Clear();

      this.Viewport.RootBlock.Entities.Regen();

      this.Viewport.Invalidate();
    }

    /// <summary>
    /// If the base selection sequence is still running, Accept only accepts its current step and
    /// vetoes, so the command stays open. Each mode's own veto path also returns before Cleanup,
    /// which leaves its interactions running for another try.
    /// </summary>
    protected override void OnAccept(ref bool veto)
    {
      if (this.SelectionSequence != null && this.SelectionSequence.State == InteractionStates.Running)
      {
        this.SelectionSequence.CurrentStep.Accept();
        veto = true;

        return;
      }

      switch (this.m_CommandMode)
      {
        case WorkPlaneCommandModes.Fixed:
          {
            this.Feature.Definition.Plane = this.m_FixedPlaneComponent;
          }
          break;
        case WorkPlaneCommandModes.Pointcloud:
          {
            // Pointcloud mode cannot be accepted until a body is selected. Only the first selected
            // body is used.
            if (this.m_PointCloudSelectionStep.Selection.Count == 0)
            {
              veto = true;

              return;
            }

            this.m_ByPointCloudComponent.PointCloud.Body = this.m_PointCloudSelectionStep.SelectedBodies.First();

            if (this.m_ByPointCloudComponent.AutoMode == false)
            {
              // In manual mode the accept is vetoed until the editor reports a custom selection.
              // The stored vertex indices are then replaced by the editor's indices. In auto mode
              // the list is emptied.
              if (this.m_PointCloudEditor == null || this.m_PointCloudEditor.CustomSelected == false)
              {
                veto = true;

                return;
              }

              this.m_ByPointCloudComponent.VertexIndices.Clear();

              foreach (var di in this.m_PointCloudEditor.GetSelectionIndices())
              {
                this.m_ByPointCloudComponent.VertexIndices.Add(new IntComponent(di));
              }
            }
            else
            {
              this.m_ByPointCloudComponent.VertexIndices.Clear();
            }

            this.Feature.Definition.Plane = this.m_ByPointCloudComponent;
          }
          break;
        case WorkPlaneCommandModes.Dynamic:
          {
            // Dynamic mode stores a copy, so later changes to the working component cannot reach
            // the accepted definition.
            this.Feature.Definition.Plane = this.m_DynamicPlaneComponent.Copy() as PlaneByGeometrySelectionComponent;
          }
          break;
      }

      // In Dynamic mode, Offset and Invert are not written here. The stored copy carries whatever
      // UpdateHoverFrame last set on the working component.
      if (this.m_CommandMode != WorkPlaneCommandModes.Dynamic)
      {
        this.Feature.Definition.Plane.Offset.Value = this.Offset;
        this.Feature.Definition.Plane.Invert.Value = this.Invert;
      }

      this.Cleanup();

      base.OnAccept(ref veto);
    }

    protected override void OnCancel(ref bool veto)
    {
      // Cancelling only restores the viewport through Cleanup.
      this.Cleanup();
    }

    /// <summary>
    /// The command cancels itself if there is no visible viewport. Otherwise it sets up the hover
    /// symbol and the selection steps, then copies the stored plane into the working component of
    /// its kind. A definition without a plane gets a new geometry-selection component. The mode
    /// field is set directly, which skips the side effects of the Mode setter.
    /// </summary>
    protected override void OnStart()
    {
      if (this.Viewport == null || this.Viewport.Visible == false)
      {
        this.Cancel(false);

        return;
      }

      this.PrepareFeature("Work Plane");

      try
      {
        this.m_HoverSymbol = Util.CreateNewCoordinateSystem(null, new Frame());
        Viewport.OriginManager.Add(this.m_HoverSymbol, true);
        Viewport.ActiveViewport.OriginSymbol.Visible = false;

        this.m_HoverSymbol.Visible = false;

        // The status bar text names the alternate selection modifier key, translated for display.
        var keyString = SystemTranslation.GetTranslation(this.Viewport.Settings.SelectionSettings.AlternateSelectionModifierKey);

        var statusBarFormat = StringUtil.TryFormat(Resources.sCAMOriginSelectPosition, keyString);


        this.m_DynamicSelectionStep.StatusBarText = statusBarFormat;

        this.m_DynamicSelectionStep.App = this.App;
        this.m_DynamicSelectionStep.Viewport = this.Viewport;

        this.m_PointCloudSelectionStep.App = this.App;
        this.m_PointCloudSelectionStep.Viewport = this.Viewport;

        this.m_PointCloudSelectionSequence.Viewport = this.Viewport;
        this.m_PointCloudSelectionSequence.App = this.App;

        this.Viewport.SelectionChanged += this.Viewport_SelectionChanged;

        var currentPlane = this.Feature.Definition.Plane;

        if (currentPlane == null)
        {
          currentPlane = new PlaneByGeometrySelectionComponent();

          this.Feature.Definition.Plane = currentPlane;
        }

        // Offset and Invert start from the stored plane, so editing begins at the values already
        // saved.
        this.Offset = currentPlane.Offset.Value;
        this.Invert = currentPlane.Invert.Value;

        // A point-and-axes plane is edited with the manipulator, which starts at its current frame;
        // a drag makes its root and axes fixed values. The working copy keeps the stored definition
        // untouched until accept.
        if (currentPlane is PlaneByPointAndAxesComponent)
        {
          this.m_FixedPlaneComponent = (currentPlane as PlaneByPointAndAxesComponent).Copy() as PlaneByPointAndAxesComponent;
          this.m_ByPointCloudComponent = new PlaneByPointcloudComponent();
          this.m_DynamicPlaneComponent = new PlaneByGeometrySelectionComponent();

          this.m_CommandMode = WorkPlaneCommandModes.Fixed;

          // The root and axes are evaluated at the model's current state. StartManipulator then
          // places the manipulator at this frame.
          this.FixedPlaneWorkObject.GlobalFrame = new Frame(this.m_FixedPlaneComponent.Root.GetPosition(this.Model.CurrentState),
                                                            this.m_FixedPlaneComponent.XAxis.GetDirection(this.Model.CurrentState),
                                                            this.m_FixedPlaneComponent.YAxis.GetDirection(this.Model.CurrentState));
          this.StartManipulator();

          this.m_ObjectManipulatorHelper = new ObjectManipulatorInfo(this.Viewport.ObjectManipulator);
          this.WorkplaneState = WorkplaneStateMode.Move;
        }
        else
        if (currentPlane is PlaneByPointcloudComponent)
        {
          var ppc = currentPlane as PlaneByPointcloudComponent;

          this.m_FixedPlaneComponent = new PlaneByPointAndAxesComponent();
          this.m_ByPointCloudComponent = ppc.Copy() as PlaneByPointcloudComponent;
          this.m_DynamicPlaneComponent = new PlaneByGeometrySelectionComponent();

          this.m_CommandMode = WorkPlaneCommandModes.Pointcloud;


          // m_PointCloudEditor is assigned only in the point cloud step's selection-changed
          // handler. The editor checks below therefore find an editor only if AddBody raised that
          // handler.
          if (ppc.PointCloud.Body != null)
          {
            this.m_PointCloudSelectionStep.AddBody(ppc.PointCloud.Body);

            if (this.m_PointCloudEditor != null)
            {
              this.m_PointCloudEditor.SourceEntity.Visible = false;
            }

            if (ppc.AutoMode == false && this.m_PointCloudEditor != null)
            {
              // Restores the manually picked vertices, which are stored as IntComponents, into the
              // editor.
              this.m_PointCloudEditor.SetSelectionIndices(ppc.VertexIndices.Select(ic => ic.Value));
            }
          }
          else
          {
            // With no stored body, the sequence starts so the user can pick a point cloud first.
            this.m_PointCloudSelectionSequence.Start();
          }
        }
        else
        if (currentPlane is PlaneByGeometrySelectionComponent)
        {
          var ppc = currentPlane as PlaneByGeometrySelectionComponent;

          this.m_FixedPlaneComponent = new PlaneByPointAndAxesComponent();
          this.m_ByPointCloudComponent = new PlaneByPointcloudComponent();
          this.m_DynamicPlaneComponent = ppc.Copy() as PlaneByGeometrySelectionComponent;

          this.m_CommandMode = WorkPlaneCommandModes.Dynamic;
          // Preloads the step with the stored selection, so picking continues from it.
          this.m_DynamicSelectionStep.SetData(m_DynamicPlaneComponent.SelectionComponents);
          this.m_DynamicSelectionStep.Start();
        }

        // The handlers are attached after the branches, because each branch creates or copies
        // these components.
        this.m_FixedPlaneComponent.Changed += this.M_FixedPlaneComponent_Changed;
        this.m_ByPointCloudComponent.Changed += this.M_ByPointCloudComponent_Changed;

        this.UpdateHoverFrame();
      }
      catch (Exception ex)
      {
        // Any exception during setup cancels the command without a message.
        this.Cancel(false);
      }
    }

    /// <summary>
    /// On each viewport selection change, every PointCloudEditor in the entity list whose regen
    /// mode is CompileOnly is recompiled for this viewport.
    /// </summary>
    private void Viewport_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      var cp = new CompileParams(this.Viewport);

      this.Viewport.Entities.OfType<PointCloudEditor>().Where(pce => pce.RegenMode == regenType.CompileOnly).ForEach(pce => pce.Compile(cp));
    }

    /// <summary>
    /// Keeps the editor's Active state opposite to AutoMode, so manual point picking is active only
    /// when auto mode is off.
    /// </summary>
    private void M_ByPointCloudComponent_Changed(object sender, EventArgs e)
    {
      if (this.m_PointCloudEditor != null)
      {
        this.m_PointCloudEditor.Active = !this.m_ByPointCloudComponent.AutoMode.Value;
      }
    }

    private void M_FixedPlaneComponent_Changed(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Keeps the manipulator following the work object whenever its frame changes.
    /// </summary>
    private void FixedPlaneWorkObject_FrameChanged(object sender, EventArgs e)
    {
      this.UpdateManipulator();
    }

    /// <summary>
    /// Working components, one per mode. The definition refers to one of them at a time, and
    /// Dynamic mode stores a copy on accept.
    /// </summary>
    private PlaneByPointAndAxesComponent m_FixedPlaneComponent;
    private PlaneByGeometrySelectionComponent m_DynamicPlaneComponent;
    private PlaneByPointcloudComponent m_ByPointCloudComponent;
    private WorkPlaneCommandModes m_CommandMode;
    private GeometryComponentSelectionStep m_DynamicSelectionStep;

    // Work plane
    private bool m_ManipulatorDragging;
    /// <summary>
    /// Moves the manipulator to the work object's frame. While m_ManipulatorDragging is true the
    /// manipulator is left where it is.
    /// </summary>
    private void UpdateManipulator()
    {
      if (this.m_ManipulatorDragging == true)
      {
        return;
      }

      this.Viewport.ObjectManipulator.Transformation = this.FixedPlaneWorkObject.GlobalFrame.GetTransform();
    }

    /// <summary>
    /// Cancelling first removes any earlier handlers, so the mouse handlers are never attached
    /// twice. The interface elements are recompiled after the style change. The hover symbol is
    /// hidden, because the manipulator now marks the frame. This requires the hover symbol that
    /// OnStart creates.
    /// </summary>
    private void StartManipulator()
    {
      this.CancelManipulator();

      this.RegisterManipulatorEvents();

      this.Viewport.ObjectManipulator.TranslationStep = 1.0d;
      this.Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.DlgLike;
      this.Viewport.ObjectManipulator.ShowTransformationLabel = false;
      this.Viewport.ObjectManipulator.ShowTransformationLabelUnits = false;

      this.Viewport.CompileUserInterfaceElements();

      this.m_ManipulatorDragging = false;
      this.m_HoverSymbol.Visible = false;

      this.Viewport.ObjectManipulator.Enable(this.FixedPlaneWorkObject.GlobalFrame.GetTransform(), false);
    }

    /// <summary>
    /// Parks the hover symbol at the work object's transform and shows it. Then it detaches the
    /// mouse handlers and cancels the manipulator.
    /// </summary>
    private void CancelManipulator()
    {
      if (this.m_HoverSymbol != null)
      {
        this.m_HoverSymbol.Transformation = this.FixedPlaneWorkObject.GlobalTransform;
        this.m_HoverSymbol.Visible = true;
      }

      this.UnregisterManipulatorEvents();

      this.Viewport.ObjectManipulator.Cancel();

      this.m_ManipulatorDragging = false;
    }

    private void RegisterManipulatorEvents()
    {
      this.Viewport.ObjectManipulator.MouseDrag += this.ObjectManipulator_MouseDrag;
      this.Viewport.ObjectManipulator.MouseDown += this.ObjectManipulator_MouseDown;
      this.Viewport.ObjectManipulator.MouseUp += this.ObjectManipulator_MouseUp;
    }

    private void UnregisterManipulatorEvents()
    {
      this.Viewport.ObjectManipulator.MouseDrag -= this.ObjectManipulator_MouseDrag;
      this.Viewport.ObjectManipulator.MouseDown -= this.ObjectManipulator_MouseDown;
      this.Viewport.ObjectManipulator.MouseUp -= this.ObjectManipulator_MouseUp;
    }

    /// <summary>
    /// Starts as Fixed, so the first switch to Selection through WorkplaneMode changes the
    /// interaction.
    /// </summary>
    private WorkplaneDefinitionMode m_FixedWPMode = WorkplaneDefinitionMode.Fixed;
    private ObjectManipulatorInfo m_ObjectManipulatorHelper;

    /// <summary>
    /// In Align state, holding exactly Ctrl switches to Selection, and any other modifier state
    /// switches to Fixed. The value is compared with equality, so Ctrl+Shift counts as not Ctrl. A
    /// translate that starts in Selection while aligning hides the manipulator and moves the state
    /// on to AlignByOverriding.
    /// </summary>
    private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
      if (this.WorkplaneState == WorkplaneStateMode.Align)
      {
        if (Control.ModifierKeys == Keys.Control)
        {
          this.WorkplaneMode = WorkplaneDefinitionMode.Selection;
        }
        else
        {
          this.WorkplaneMode = WorkplaneDefinitionMode.Fixed;
        }
      }

      switch (e.ActionMode)
      {
        case ObjectManipulator.actionType.None:
          {
          }
          break;
        case ObjectManipulator.actionType.Rotate:
          {
          }
          break;
        case ObjectManipulator.actionType.Translate:
          {
            if (this.WorkplaneMode == WorkplaneDefinitionMode.Selection && this.WorkplaneState == WorkplaneStateMode.Align)
            {
              this.Viewport.ObjectManipulator.Visible = false;
              this.WorkplaneState = WorkplaneStateMode.AlignByOverriding;
            }
          }
          break;
        case ObjectManipulator.actionType.DlgTranslate:
          {
          }
          break;
      }
    }
    /// <summary>
    /// Each drag step writes the manipulator's transform into the fixed component and refreshes the
    /// preview. Events whose action mode is None are ignored.
    /// </summary>
    private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
      if (e.ActionMode == ObjectManipulator.actionType.None)
      {
        return;
      }

      this.UpdateFixedPlaneComponent();

      this.UpdateHoverFrame();
    }

    /// <summary>
    /// Repeats the update on release, so the final manipulator position is captured.
    /// </summary>
    private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
      if (e.ActionMode == ObjectManipulator.actionType.None)
      {
        return;
      }

      this.UpdateFixedPlaneComponent();

      this.UpdateHoverFrame();
    }
    /// <summary>
    /// Rebuilds the point-and-axes component from the manipulator of the app's active viewport.
    /// Root and axes become fixed components, replacing whatever point and direction components
    /// were there before. The work object receives the same frame.
    /// </summary>
    private void UpdateFixedPlaneComponent()
    {
      var frame = new Frame(this.App.ActiveViewport.ObjectManipulator.Transformation);

      this.m_FixedPlaneComponent.Root = new FixedPointComponent(frame.Root);
      this.m_FixedPlaneComponent.XAxis = new FixedDirectionComponent(frame.X);
      this.m_FixedPlaneComponent.YAxis = new FixedDirectionComponent(frame.Y);

      this.FixedPlaneWorkObject.GlobalFrame = frame;
    }

    // by geometry selection
    private void M_DynamicSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
    {
      // The preview is computed on a copy, so hovering never changes the working component.
      // Hovered items are converted to components, honouring the modifier key, and items that give
      // no component are dropped. Only the hover frame moves; the preview entities are not
      // rebuilt.
      var sc = this.m_DynamicPlaneComponent.Copy() as PlaneByGeometrySelectionComponent;

      var comps = sc.SelectionComponents.ToList();

      comps.AddRange(e.AddedItems.ConvertAll((it) => ComponentExtensions.ComponentFromSelectedItem(this.Model, it, this.Model.Viewport.SelectionModifierKeyDown)).Where(c => c != null));

      sc.SetData(comps);

      this.HoverFrame = new Frame(sc.GetPlane(this.Model.CurrentState));
    }

    private void M_DynamicSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Commits the selected components into the working component. The component then reports
      // which kinds (planes, lines, points) may still be picked with the current selection, and
      // the step's filters are set from that. Last comes a full preview refresh.
      this.m_DynamicPlaneComponent.SetData(this.m_DynamicSelectionStep.SelectedComponents);

      this.m_DynamicPlaneComponent.GetFilterSettings(this.m_DynamicSelectionStep.Selection, out bool filterPlanes, out bool filterLines, out bool filterPoints);

      this.m_DynamicSelectionStep.SelectPoints = filterPoints;
      this.m_DynamicSelectionStep.SelectLines = filterLines;
      this.m_DynamicSelectionStep.SelectPlanes = filterPlanes;

      this.UpdateHoverFrame();
    }

    public SelectionSequence PointcloudSelectionSequence
    {
      get
      {
        return this.m_PointCloudSelectionSequence;
      }
    }

    /// <summary>
    /// Switches the selection manager to cloud picking on the editor, with the source cloud hidden.
    /// It does nothing if no editor exists.
    /// </summary>
    public void StartPointSelection()
    {
      if (this.m_PointCloudEditor == null)
      {
        return;
      }

      this.m_PointCloudEditor.SourceEntity.Visible = false;

      this.m_PointCloudEditor.Active = true;

      this.Viewport.SelectionMgr.Mode = SelectionModes.Cloud;
      this.Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Cloud;
    }

    /// <summary>
    /// Ends cloud picking and sets the selection mode to None. The source cloud stays hidden.
    /// </summary>
    public void StopPointSelection()
    {
      if (this.m_PointCloudEditor == null)
      {
        return;
      }
      this.m_PointCloudEditor.Active = false;

      this.Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    /// <summary>
    /// Clears the vertices picked in the editor, if an editor exists.
    /// </summary>
    public void ClearPointSelection()
    {
      if (this.m_PointCloudEditor == null)
      {
        return;
      }

      this.m_PointCloudEditor.Unselect();
    }

    /// <summary>
    /// Shows the editor in place of its source cloud. The editor is active only when auto mode is
    /// off. StopPointCloudMode reverses this. Both do nothing without an editor.
    /// </summary>
    private void StartPointCloudMode()
    {
      if (m_PointCloudEditor != null)
      {
        m_PointCloudEditor.Active = !m_ByPointCloudComponent.AutoMode.Value;
        m_PointCloudEditor.Visible = true;
        m_PointCloudEditor.SourceEntity.Visible = false;
      }
    }

    private void StopPointCloudMode()
    {
      if (m_PointCloudEditor != null)
      {
        m_PointCloudEditor.Active = false;
        m_PointCloudEditor.Visible = false;
        m_PointCloudEditor.SourceEntity.Visible = true;
      }
    }

    // by pointcloud selection
    private SelectionSequence m_PointCloudSelectionSequence;
    private BodySelectionStep m_PointCloudSelectionStep;
    /// <summary>
    /// Editing overlay on the selected point cloud, registered as a preview entity. It is replaced
    /// when a different body is picked and disposed in Cleanup.
    /// </summary>
    private PointCloudEditor m_PointCloudEditor;
    /// <summary>
    /// Resolves the first selected body to a point cloud. If the editor already wraps that cloud,
    /// nothing changes. Otherwise the old editor is removed and disposed, and its source cloud is
    /// shown again. A new editor, highlighted in the selection colour, then replaces the new cloud
    /// on screen. An empty selection removes the editor and creates none.
    /// </summary>
    private void M_PointCloudSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      PointCloudWithIDs newPointCloud = null;

      if (this.m_PointCloudSelectionStep.SelectedBodies.Count > 0)
      {
        var body = this.m_PointCloudSelectionStep.SelectedBodies[0];

        newPointCloud = this.Model.GetPointCloud(body);
      }

      if (m_PointCloudEditor != null)
      {
        if (m_PointCloudEditor.SourceEntity == newPointCloud)
        {
          return;
        }

        m_PointCloudEditor.SourceEntity.Visible = true;

        this.RemovePreviewEntity(m_PointCloudEditor);

        m_PointCloudEditor?.Dispose();

        m_PointCloudEditor = null;
      }

      if (newPointCloud != null)
      {
        this.m_PointCloudEditor = new PointCloudEditor(newPointCloud, this.Viewport, this.Viewport.Settings.SelectionSettings.SelectionColor);

        this.AddPreviewEntity(this.m_PointCloudEditor);

        this.m_PointCloudEditor.Selectable = true;
        this.m_PointCloudEditor.Active = true;

        newPointCloud.Visible = false;

        this.m_PointCloudEditor.Highlight = true;

        this.Viewport.Entities.Regen();
        this.Viewport.Invalidate();
      }
    }
  }
}
