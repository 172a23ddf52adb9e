namespace MiteVex.LaserTools.CAD.UI
{
  using devDept.Eyeshot;
  using devDept.Eyeshot.Control;
  using devDept.Eyeshot.Entities;
  using MiteVex.LaserTools.CAD.Commands;
  using MiteVex.LaserTools.CAD.Components;
  using MiteVex.LaserTools.CAD.Features;
  using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
  using MiteVex.LaserTools.CAD.UI.Selection;
  using MiteVex.LaserTools.Core;
  using MiteVex.LaserTools.Core.Commands;
  using MiteVex.LaserTools.Core.Entities;
  using MiteVex.LaserTools.Core.Selection;
  using MiteVex.LaserTools.Core.UI.CommandUI;
  using MiteVex.LaserTools.Resources;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using MiteVex.LaserTools.Core.UI;
  using Model = MiteVex.LaserTools.CAD.Model;

  /// <summary>
  /// CAD revolve command.
  /// </summary>
  /// <seealso cref="AModelFeatureCommand{BrepRevolveFeature, BrepRevolveDefinition}" />
  public class BrepRevolveCommand : AModelFeatureCommand<BrepRevolveFeature, BrepRevolveDefinition>
  {
    #region Fields

    /// <summary>
    /// The profile selection step.
    /// </summary>
    private CurveSelectionStep m_ProfileSelectionStep;

    /// <summary>
    /// The axis selection step.
    /// </summary>
    private ModelFeatureSelectionStep m_AxisSelectionStep;

    /// <summary>
    /// The target body selection step.
    /// </summary>
    private ASelectionStep m_TargetBodySelectionStep;

    /// <summary>
    /// The target body selection sequence.
    /// </summary>
    private SelectionSequence m_TargetBodySelection;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BrepRevolveCommand"/> class.
    /// </summary>
    public BrepRevolveCommand() : this(null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BrepRevolveCommand"/> class.
    /// </summary>
    /// <param name="feature">The feature.</param>
    public BrepRevolveCommand(object feature) : base(feature, Resources.sRevolve, typeof(BrepRevolveCommand).FullName, string.Empty)
    {
      // The side panel is a BrepRevolveSC, hosted in the default 3D command context form.
      this.UIProvider = new UserControlBaseUICommand()
      {
        Command = this,
        ContextFormType = typeof(frmCAD3DCommandDefault),
        UseContextForm = true,
        SideControlType = typeof(BrepRevolveSC),
        UseCommandSideControl = true
      };

      // A single pick also takes the curves connected to it, so one click can select a whole
      // closed profile.
      this.m_ProfileSelectionStep = new CurveSelectionStep(SelectionFilterTypes.SketchCurve, Resources.sSelectProfile)
      {
        SelectConnectedOnlyInAlternateSelection = true,
        SelectConnectedCurves = true
      };
      // Only sketch curves may enter the profile selection; everything else is dropped before it
      // is added.
      this.m_ProfileSelectionStep.OnPreSelection += this.M_ProfileSelectionStep_OnPreSelection;

      // The axis step accepts exactly one work axis feature.
      this.m_AxisSelectionStep = new ModelFeatureSelectionStep(typeof(WorkAxisFeature), Resources.sSelectAxis, 1);
      // Changing the axis refreshes the preview at once, without waiting for the sequence to
      // finish.
      this.m_AxisSelectionStep.OnSelectionChanged += this.M_AxisSelectionStep_OnSelectionChanged;

      // The axis is picked before the profile.
      this.SelectionSequence = new SelectionSequence(this.m_AxisSelectionStep, this.m_ProfileSelectionStep);
      this.SelectionSequence.OnSequenceFinish += this.SelectionSequence_OnSequenceFinish;

      // The target body is picked in its own sequence, separate from the main one, and holds a
      // single body.
      this.m_TargetBodySelectionStep = new EntityByTypeSelection(typeof(BrepWithIDs), SelectionModes.AutomaticSingle, SelectionFilterTypes.Body, Resources.sSelectTargetBody);
      this.m_TargetBodySelectionStep.OnPreSelection += this.M_TargetBodySelectionStep_OnPreSelection;
      this.m_TargetBodySelectionStep.OnAccept += this.M_TargetBodySelectionStep_OnAccept;

      // This sequence is exposed through TargetBodySelectionSequence so the side panel can drive
      // it.
      this.m_TargetBodySelection = new SelectionSequence(m_TargetBodySelectionStep);
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets the target body selection sequence.
    /// </summary>
    public SelectionSequence TargetBodySelectionSequence
    {
      get { return this.m_TargetBodySelection; }
    }

    /// <summary>
    /// Occurs when extents of the feature changed.
    /// </summary>
    public event EventHandler ExtentsChanged;

    /// <summary>
    /// Occurs when target body changed.
    /// </summary>
    public event EventHandler TargetBodyChanged;

    /// <summary>
    /// Gets the UI provider.
    /// </summary>
    public override CommandUIControl UIProvider { get; protected set; }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Handles the axis selection changed event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
    private void M_AxisSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      this.UpdatePreview();
    }

    /// <summary>
    /// Handles the target body selection accept event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void M_TargetBodySelectionStep_OnAccept(object sender, EventArgs e)
    {
      // Outside a Model document the target body stays unchanged and TargetBodyChanged is not
      // raised.
      if (!(this.Document.Definition is Model model))
        return;

      // The definition stores the model's own body, found by ID, not the picked entity. If no body
      // matches, Body becomes null.
      BrepWithIDs brep = this.m_TargetBodySelectionStep.Selection.FirstOrDefault()?.Item as BrepWithIDs;
      this.Definition.TargetBody.Body = model.Bodies.FirstOrDefault(bb => bb.ID == brep?.ID);

      this.TargetBodyChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Handles the target body selection preview event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
    private void M_TargetBodySelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
    {
      if (!(this.Document.Definition is Model model))
        return;

      // The loop runs backwards so RemoveAt does not shift items that have not been visited yet.
      for (var i = e.AddedItems.Count - 1; i >= 0; i--)
      {
        BrepWithIDs brep = e.AddedItems[i].Item as BrepWithIDs;

        // Only entities that match a body of the model by ID can be picked as target.
        if (model.Bodies.FirstOrDefault(bb => bb.ID == (brep?.ID)) is null)
          e.AddedItems.RemoveAt(i);
      }
    }

    /// <summary>
    /// Handles the sequence finish event of the selection sequence.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
    {
      // Only sketch curves count. An empty result clears the profile entirely.
      List<SelectedSketchCurve> selItems = this.m_ProfileSelectionStep.Selection.OfType<SelectedSketchCurve>().ToList();
      if (selItems.Count == 0)
      {
        this.Definition.Profile.Feature = null;
        this.Definition.Profile.CurveIDs.Clear();
      }
      else
      {
        // The sketch is taken from the first curve only, and the IDs of all selected curves are
        // stored against it.
        SelectedSketchCurve ssc = selItems.First();
        SketchEntity sketchEnt = (SketchEntity)ssc.Item;
        Sketch refFeat = (this.Document.Definition as Model).Sketches
          .FirstOrDefault(s => s.SketchEntity == sketchEnt);

        this.Definition.Profile.Feature = refFeat;
        // The ID list is replaced, not merged. Three selected curves give three IDs, in selection
        // order.
        this.Definition.Profile.CurveIDs = new System.Collections.ObjectModel.ObservableCollection<string>(selItems
          .ConvertAll<string>(c => c.GetEntity().EntityData.ToString()));
      }

      // The axis is set only when exactly one work axis is selected. Any other count clears it.
      if (this.m_AxisSelectionStep.SelectedFeatures.Count == 1)
      {
        AxisByWorkAxisComponent axisComp = new AxisByWorkAxisComponent();
        axisComp.Axis.Feature = this.m_AxisSelectionStep.SelectedFeatures.First() as WorkAxisFeature;
        this.Definition.Axis = axisComp;
      }
      else
      {
        this.Definition.Axis = null;
      }

      this.UpdatePreview();
    }

    /// <summary>
    /// Handles the profile selection preview event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
    private void M_ProfileSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
    {
      // The loop runs backwards so RemoveAt does not shift items that have not been visited yet.
      for (var i = e.AddedItems.Count - 1; i >= 0; i--)
      {
        if (!(e.AddedItems[i] is SelectedSketchCurve))
          e.AddedItems.RemoveAt(i);
      }
    }

    /// <summary>
    /// Expands the profile selection.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns></returns>
    private List<SelectedItem> ExpandProfileSelection(SelectedItem item)
    {
      // Returns the connected curves from the sketch that owns the curve. Items that are not
      // sketch curves give an empty list.
      if (!(item is SelectedSketchCurve ssc))
        return new List<SelectedItem>();

      Model model = this.Document.Definition as Model;
      SketchEntity sketchEnt = (SketchEntity)ssc.Item;
      Sketch refFeat = model.Sketches.FirstOrDefault(s => s.SketchEntity == sketchEnt);

      return refFeat.GetConnectedCurves(ssc, false);
    }

    /// <summary>
    /// Cleanups this instance.
    /// </summary>
    private void Cleanup()
    {
      // Selection mode None stops the viewport from picking after the command ends.
      this.ClearPreview();
      this.Viewport.SelectionMgr.ClearSelection(false, true);
      this.Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    /// <summary>
    /// Accepts the command.
    /// </summary>
    /// <param name="veto">if set to <c>true</c> [veto].</param>
    protected override void OnAccept(ref bool veto)
    {
      // While a selection step is active, Accept only finishes that step. The veto keeps the
      // command open until a second Accept.
      if (this.m_ProfileSelectionStep.State == InteractionStates.OnSelectionStep)
      {
        this.m_ProfileSelectionStep.Accept();
        veto = true;
        return;
      }
      else if (this.m_TargetBodySelectionStep.State == InteractionStates.OnSelectionStep)
      {
        veto = true;
        return;
      }

      this.Cleanup();

      // A new body has no target, so any body picked earlier is not kept.
      if (this.Definition.Operation == FeatureOperation.New)
        this.Definition.TargetBody.Body = null;

      base.OnAccept(ref veto);
    }

    /// <summary>
    /// Cancels this instance.
    /// </summary>
    /// <param name="veto">if set to <c>true</c> [veto].</param>
    protected override void OnCancel(ref bool veto)
    {
      // While a selection step is active, Cancel only cancels that step and keeps the command
      // open.
      if (this.m_ProfileSelectionStep.State == InteractionStates.OnSelectionStep)
      {
        this.m_ProfileSelectionStep.Cancel();
        veto = true;
        return;
      }
      else if (this.m_TargetBodySelectionStep.State == InteractionStates.OnSelectionStep)
      {
        this.m_TargetBodySelectionStep.Cancel();
        veto = true;
        return;
      }

      this.Cleanup();
    }

    /// <summary>
    /// Called when command started.
    /// </summary>
    protected override void OnStart()
    {
      if (this.Viewport == null || !this.Viewport.Visible)
      {
        this.Cancel();
        return;
      }

      // Definition is read only after this call.
      this.PrepareFeature("Revolve");

      // The target sequence is never started with the main sequence, so it needs its own viewport.
      this.m_TargetBodySelection.Viewport = this.Viewport;

      // An existing definition is edited: its axis, profile and target are restored as selections.
      if (this.Definition != null)
      {
        AxisByWorkAxisComponent workAxisComp = this.Definition.Axis as AxisByWorkAxisComponent;
        if (workAxisComp != null)
        {
          this.m_AxisSelectionStep.AddFeature(workAxisComp.Axis.Feature);
        }

        // Stored curves are restored by ID. The interactive sequence starts only when no curves
        // are stored.
        if (this.Definition.Profile.CurveIDs.Count > 0)
        {
          List<devDept.Eyeshot.Entities.ICurve> curves = this.Definition.Profile.Feature.CurvesByIDs(this.Definition.Profile.CurveIDs);
          this.m_ProfileSelectionStep.Selection.AddRange(this.Definition.Profile.Feature.GetSelectedItems(curves));
        }
        else
        {
          this.SelectionSequence.Start();
        }

        if (this.Definition.TargetBody.Body != null)
        {
          this.m_TargetBodySelectionStep.Selection.Add(new SelectedItem(this.Definition.TargetBody.Body.GetEntity()));
        }

        this.UpdatePreview();
      }
      else
      {
        this.SelectionSequence.Start();
      }
    }

    /// <summary>
    /// Updates the preview.
    /// </summary>
    public void UpdatePreview()
    {
      // The old preview is cleared first so previews do not pile up.
      this.ClearPreview();

      // Any exception from preview computation leaves the preview empty instead of ending the
      // command.
      try
      {
        this.AddPreviewEntities(this.Feature.ComputePreviewEntities(), true);
      }
      catch { }
    }

    #endregion Methods
  }
}
