/*
 * Creates a work axis from two picked points, or edits an existing two-point work axis. Each pick
 * may be a selected vertex or a WorkPoint feature, and validation vetoes anything else. Picks are
 * stored as references in a WorkAxisByTwoPointRefsDefinition. OnStart shares that definition with
 * a preview WorkAxis, so once both references exist the preview is recomputed and drawn. On
 * accept, the definition goes into the edited feature or into a newly added one. During
 * multi-input, accept and cancel only finish or cancel the current step.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;

using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Selection;
using System.Windows.Forms;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.WorkAxis
{
  public class WorkAxisByTwoPoints : AGeometry3DCommand
  {
    public WorkAxisByTwoPoints() : base(true, true, false, typeof(WorkAxisByTwoPoints).Name, typeof(WorkAxisByTwoPoints).FullName, typeof(WorkAxisByTwoPoints).Name, string.Empty)
    {
      this.UIProvider = new CommandUIControl()
      {
        SideControlType = typeof(UserControlSideBasicCommand),
        UseCommandSideControl = true,

        ContextFormType = typeof(frmContextMenuWorkplane),
        UseContextForm = true,
      };
      m_SelectionStepPoint1 = new EntityByParentTypeSelection(typeof(AFeature), SelectionModes.MultipleEntities, selectionFilterType.EntireEntity, Resources.Resources.sSelectPoint1, 1, null)
      {
        SelectionFilterType = SelectionFilterTypes.AllPoints
      };
      m_SelectionStepPoint2 = new EntityByParentTypeSelection(typeof(AFeature), SelectionModes.MultipleEntities, selectionFilterType.EntireEntity, Resources.Resources.sSelectPoint2, 1, null)
      {
        SelectionFilterType = SelectionFilterTypes.AllPoints
      };
      
      this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { m_SelectionStepPoint1, m_SelectionStepPoint2 });
      // The definition is created or cloned in OnStart, so it is null until the command starts.
      this.Definition = null;

      this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
      this.SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
    }

    private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
    {
      // Vertices always pass. Any other item is vetoed unless its entity and parent stack resolve
      // to a WorkPoint feature.
      foreach (var item in e.Items)
      {
        if (!(item is SelectedVertex))
        {
          if (Document.GetFeatureForEntityAndParentStack<WorkPoint>(item.Item as Entity, item.Parents) == null)
            e.VetoItems.Add(item);
        }
      }
    }

    /// <summary>
    /// Edit mode keeps the object only if it is a WorkAxis; otherwise it stays null and the command
    /// creates a new axis.
    /// </summary>
    public WorkAxisByTwoPoints(object feature) : this()
    {
      this.m_InputFeature = feature as MiteVex.LaserTools.Core.Features.WorkAxis;
    }

    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
    {
      // Step 0 sets the axis root and step 1 a second point on the axis. In each step only the
      // first selected item is used.
      if (e.StepIndex == 0)
      {
        var item = e.Step.Selection.First();
        var v = item as SelectedVertex;
        if (v != null)
        {
          // A vertex is referenced by its owning feature, its entity and its vertex index.
          var r = new VertexReference(Document.GetFeatureForEntityAndParentStack<AFeature>(v.Item as Entity, v.Parents), v.Item as Entity, v.Index);
          this.Definition.RootRef = r;
        }
        else
        {
          var wp = this.Document.GetFeatureForEntityAndParentStack<WorkPoint>(item.Item as Entity, item.Parents);
          // An item with no WorkPoint leaves the reference unchanged and skips the preview update.
          if (wp == null)
            return;
          this.Definition.RootRef = new WorkPointReference(wp);
        }   
      }
      else if (e.StepIndex == 1)
      {
        var item = e.Step.Selection.First();
        var v = item as SelectedVertex;
        if (v != null)
        {
          var r = new VertexReference(Document.GetFeatureForEntityAndParentStack<AFeature>(v.Item as Entity, v.Parents), v.Item as Entity, v.Index);
          this.Definition.PointOnAxisRef = r;
        }
        else
        {
          var wp = this.Document.GetFeatureForEntityAndParentStack<WorkPoint>(item.Item as Entity, item.Parents);
          if (wp == null)
            return;
          this.Definition.PointOnAxisRef = new WorkPointReference(wp);
        }
      }

      // Runs after every step, but the preview appears only once both references are set.
      UpdatePreview();
    }

    public Core.Features.WorkAxis Feature { get; private set; }

    public WorkAxisByTwoPointRefsDefinition Definition { get; private set; }

    public override CommandUIControl UIProvider { get; protected set; }

    private void UpdatePreview()
    {
      // Old preview entities are removed first so that repeated picks do not stack previews.
      this.ClearPreview();

      if (Definition.RootRef != null && Definition.PointOnAxisRef != null)
      {
        // Feature shares Definition, so computing it reflects the latest picks. Its first owned
        // entity is the axis shown in the preview.
        this.Feature.Compute();
        base.AddPreviewEntity(Feature.Entities.OwnedEntities.First());
      }
    }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    private void Cleanup()
    {
      this.Viewport.RootBlock.Entities.Regen(null);
      this.Viewport.Invalidate();
    }

    private void CreateFeature()
    {
      if (this.Definition != null)
      {
        var feature = new MiteVex.LaserTools.Core.Features.WorkAxis(Resources.Resources.sFeatureWorkAxis, Document, this.Definition);
        feature.Compute();
        Document.Features.Add(feature);
      }
    }

    protected override void OnAccept(ref bool veto)
    {
      // While a step is still collecting input, accept only closes that step and vetoes ending the
      // command.
      if (this.SelectionSequence.State == InteractionStates.MultiInput)
      {
        SelectionSequence.CurrentStep.Accept();
        veto = true;
        return;
      }

      if (this.m_InputFeature != null)
      {
        // In edit mode, the input feature takes the cloned definition whole and recomputes.
        this.m_InputFeature.Definition = this.Definition;
        this.m_InputFeature.Compute();
      }
      else
      {
        // A new WorkAxis is built from the same definition and added to the document; the preview
        // feature itself is never added.
        this.CreateFeature();
      }

      this.Cleanup();
    }

    protected override void OnCancel(ref bool veto)
    {
      // Cancelling during step input cancels the sequence but keeps the command running.
      if (this.SelectionSequence.State == InteractionStates.MultiInput)
      {
        SelectionSequence.Cancel();
        veto = true;
        return;
      }

      this.Cleanup();
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
      base.OnDrawOverlay(args);
    }

    protected override void OnStart()
    {
      // Without a visible viewport there is nowhere to pick, so the command cancels itself.
      if (this.Viewport == null || !this.Viewport.Visible)
      {
        Cancel();
        return;
      }

      // This WorkAxis only carries the preview; it is not added to Document.Features.
      this.Feature = new Core.Features.WorkAxis(Resources.Resources.sFeatureWorkAxis, Document);

      if (this.m_InputFeature != null)
      {
        // Preview feature gets a clone that Definition also refers to, so picks update the preview
        // and leave the input feature's definition untouched until accept.
        if (m_InputFeature?.Definition is WorkAxisByTwoPointRefsDefinition def)
        {
          this.Feature.Definition = def.Clone() as WorkAxisByTwoPointRefsDefinition;
          this.Definition = this.Feature.Definition as WorkAxisByTwoPointRefsDefinition;
          var root = def.RootRef;
          var onAxis = def.PointOnAxisRef;
        }
      }
      else
      {
        // Create mode starts from an empty definition shared with the preview feature.
        this.Feature.Definition = new WorkAxisByTwoPointRefsDefinition();
        this.Definition = this.Feature.Definition as WorkAxisByTwoPointRefsDefinition;
      }

      this.SelectionSequence.Start();
    }


    private EntityByParentTypeSelection m_SelectionStepPoint1 = null;
    private EntityByParentTypeSelection m_SelectionStepPoint2 = null;
    /// <summary>
    /// Null in create mode; set only by the editing constructor.
    /// </summary>
    private Core.Features.WorkAxis m_InputFeature = null;
  }
}
