/*
 * Lets the user edit an existing sketch in place: hovering highlights the entity or constraint
 * label under the cursor, pressing and moving drags entities through the sketch entity's
 * DragStart, DragTo and DragEnd, double-clicking a dimension edits its value constraint, and
 * Delete removes selected curves and constraint labels. The mouse handlers share m_Target,
 * m_Dragging and m_LastPos, and a drag can only begin after a mouse move has set m_MouseMovePoint.
 * Init, called from OnStart, hooks the key handler and sets dynamic picking; Stop, reached through
 * Cleanup on accept or cancel, unhooks it and resets the action mode.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control.Labels;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Commands.Sketching;

namespace MiteVex.LaserTools.Commands.Sketching
{
  public class SketchModifyObject : ASketchCommand
  {
    /// <summary>
    /// Item under the cursor, set on each hover and on mouse down; the later mouse handlers branch
    /// on its type.
    /// </summary>
    ISelectableItem m_Target;

    /// <summary>
    /// Written on each hover to the same value as m_Target.
    /// </summary>
    ISelectableItem m_PreviousTarget;
    /// <summary>
    /// Sketch-space anchor of the current drag, then the latest cursor position while dragging.
    /// </summary>
    Point2D m_LastPos;
    bool m_Dragging;
    /// <summary>
    /// Whether the drag began on an entity that was already selected, in which case every selected
    /// entity is dragged.
    /// </summary>
    bool m_WasSelected;

    public SketchModifyObject() : base(true, true, false, typeof(SketchModifyObject).Name, typeof(SketchModifyObject).FullName, typeof(SketchModifyObject).Name, String.Empty)
    {
      UIProvider = new UserControlBaseUICommand
      {
        Command = this,
        ContextFormType = typeof(frmMenuSketchDefault),
        UseContextForm = true
      };
    }

    public override CommandUIControl UIProvider { get; protected set; }

    public override bool ExecuteConsoleCommand(string command, StringWriter log)
    {
      double x, y;
      // When the text does not convert to two coordinates, the error is logged and false is
      // returned without changing anything.
      if (!StringConversion.ToCoords2D(command, out x, out y))
      {
        log.WriteLine("Invalid console command.");
        return false;
      }

      // AddPoint only invalidates the viewport.
      AddPoint(x, y);
      Viewport.Invalidate();
      return true;
    }

    protected override void OnAccept(ref bool veto)
    {
      // The base may veto acceptance; teardown runs only when it does not.
      base.OnAccept(ref veto);

      if (veto)
        return;

      Cleanup();
      // Regenerates the root block so the edited sketch geometry is redrawn after selection and
      // temporary entities are cleared.
      Viewport.RootBlock.Entities.Regen();
    }

    protected override void OnStart()
    {
      base.OnStart();

      Init();
    }

    public void Init()
    {
      // The handler is removed before it is added, and removed again in Stop, so only one
      // subscription exists while the command runs.
      Viewport.KeyUp -= new KeyEventHandler(Viewport_KeyUp);
      Viewport.KeyUp += new KeyEventHandler(Viewport_KeyUp);

      m_Dragging = false;
      m_LastPos = null;
      m_PreviousTarget = null;

      Viewport.ActionMode = actionType.SelectVisibleByPickDynamic;
      Viewport.Cursor = Cursors.Default;
    }


    /// <summary>
    /// Delete collects selected constraint labels and selected curves first and removes them
    /// afterwards, so the collections being walked are not changed during iteration.
    /// </summary>
    void Viewport_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        var toDelete = new List<Entity>();
        var constraintsToDelete = new List<VisualConstraint>();

        foreach (var label in (devDept.Eyeshot.EyeshotCollection<devDept.Eyeshot.Control.Labels.Label>)Viewport.ActiveViewport.Labels)
        {
          // Only StackedLabel instances carry a constraint; other selected labels are skipped.
          var sl = label as devDept.Eyeshot.Control.Labels.StackedLabel;
          if (sl != null)
          {
            if (sl.Selected)
              constraintsToDelete.Add(sl.Constraint);
          }
        }

        foreach (var ent in Sketch.Entities.OwnedEntities)
        {
          // Each owned entity is cast directly to SketchEntity, so any other entity type throws
          // here.
          var sketch = (SketchEntity)ent;

          foreach (var icurve in sketch.CurveList)
          {
            var entity = icurve as Entity;
            if (entity != null)
            {
              if (entity.Selected)
                toDelete.Add(entity);
            }
          }
        }

        foreach (var ent in toDelete)
        {
          // Curves are deleted before constraints, and the sketch is solved and redrawn once after
          // both passes.
          Sketch.SketchEntity.DeleteEntity(ent);
        }

        foreach (var cons in constraintsToDelete)
        {
          Sketch.SketchEntity.DeleteConstraint(cons);
        }

        Sketch.SketchEntity.UpdateAndInvalidate();
      }
    }

    void Cleanup()
    {
      // Stop runs first so the key handler is gone before selections are cleared.
      Stop();

      Viewport.Entities.ClearSelection();
      Viewport.ActiveViewport.Labels.ClearSelection();
      Viewport.TempEntities.Clear();
      Viewport.Invalidate();
    }

    protected override void OnCancel(ref bool veto)
    {
      base.OnCancel(ref veto);

      if (veto)
        return;

      Cleanup();
      // Clearing the cursor point means a later mouse down cannot start a drag until a new mouse
      // move sets it.
      m_MouseMovePoint = null;
    }

    public void Stop()
    {
      Viewport.KeyUp -= new KeyEventHandler(Viewport_KeyUp);
      Viewport.ActionMode = actionType.None;
      Viewport.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Prefers a stacked constraint label over the entity under the cursor, unless that entity is a
    /// Point: over a line and a label the label wins, over a sketch point and a label the point
    /// wins. Returns null when nothing is under the cursor.
    /// </summary>
    ISelectableItem GetTarget(System.Drawing.Point location)
    {
      ISelectableItem target = null;

      // Get Entity the cursor is over in next two lines 
      var item = Viewport.GetItemUnderMouseCursor(location, true);
      if (item != null)
        target = item.Item;

      var labelIndex = Viewport.GetLabelUnderMouseCursor(location, false);
      if (!(target is devDept.Eyeshot.Entities.Point) && labelIndex >= 0 && Viewport.ActiveViewport.Labels[labelIndex] is StackedLabel)
        target = Viewport.ActiveViewport.Labels[labelIndex];
      return target;
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs e)
    {
    }

    protected override void OnMouseDoubleClick(MouseEventArgs args)
    {
      var target = GetTarget(args.Location);
      if (target == null)
        return;

      var dim = target as Dimension;
      if (dim != null)
      {
        // Angular dimensions are edited in radians, all others in inches.
        UnitTypes units = UnitTypes.Inches;
        if (dim is AngularDim)
          units = UnitTypes.Radians;

        var constraint = Sketch.SketchEntity.GetConstraint(dim) as ValueVisualConstraint;
        if (constraint != null)
        {
          var value = dim.Distance;
          // The dimension's distance is treated as degrees here, so 90 becomes 90 / 180 * π, about
          // 1.5708.
          if (units == UnitTypes.Radians)
            value = value / 180 * Math.PI;

          var retVal = SketcherUtil.UserValueUpdate(System.Windows.Forms.Cursor.Position, (decimal)value, units, constraint, false);
          // The sketch is re-solved only when the value editor returns a non-null result.
          if (retVal != null)
          {
            Sketch.SketchEntity.UpdateAndInvalidate();
          }
        }
      }
    }

    protected override void OnMouseDown(MouseEventArgs mea)
    {
      var location = mea.Location;

      m_Target = GetTarget(location);

      // Empty space clears label selection and falls back to plain picking; the entity cast below
      // then fails and the method returns.
      if (m_Target == null)
      {
        Viewport.ActiveViewport.Labels.ClearSelection();
        Viewport.ActionMode = actionType.SelectVisibleByPick;
        Viewport.Cursor = Cursors.Default;
      }
      else if (m_Target is StackedLabel)
      {
        // Switching to label picking clears entity selection only on the first label click, so
        // repeated label clicks keep building the label selection.
        if (Viewport.ActionMode != actionType.SelectVisibleByPickLabel)
        {
          Viewport.Entities.ClearSelection(); 
          Viewport.ActionMode = actionType.SelectVisibleByPickLabel;
          Viewport.Cursor = Cursors.Default;
        }
        m_Target.Selected = true;
        return;
      }

      var entity = m_Target as Entity;
      if (entity == null)
        return;
      // Entity picking needs dynamic mode, and any label selection is dropped when switching back
      // to it.
      if (Viewport.ActionMode != actionType.SelectVisibleByPickDynamic)
      {
        Viewport.ActiveViewport.Labels.ClearSelection();
        Viewport.ActionMode = actionType.SelectVisibleByPickDynamic;
        Viewport.Cursor = Cursors.Default;
      }

      // Requires m_MouseMovePoint to have been set by an earlier mouse move, else no drag starts;
      // the clone keeps the drag anchor from changing with later moves.
      if (m_MouseMovePoint == null)
        return;
      m_LastPos = m_MouseMovePoint.Clone() as Point2D;
      m_Dragging = true;

      if (!m_Target.Selected) // drag a newly selected entity
      {
        m_WasSelected = false;
        Sketch.SketchEntity.DragStart(m_LastPos, new Entity[] { entity });
      }
      else // drag previously selected entities (mouse move == added to selection)
      {
        // Turning picking off keeps the drag from changing the existing selection while all
        // selected viewport entities move together.
        Viewport.ActionMode = actionType.None;
        m_WasSelected = true;
        Sketch.SketchEntity.DragStart(m_LastPos, Viewport.Entities.Where(en => en.Selected).ToArray());
      }
    }

    protected override void OnMouseMove(MouseEventArgs mea)
    {
      base.OnMouseMove(mea);


      if (m_Dragging)
      {
        // Only entity targets are moved; a label or dimension target still updates m_LastPos.
        if (m_Target is Entity)
          Sketch.SketchEntity.DragTo(m_MouseMovePoint);

        m_LastPos = m_MouseMovePoint;

        if ((mea.Button & MouseButtons.Left) != 0)
        {
          // Clear selection effects when dimensions begin to be dragged, because they get highlighted when highlighting parametric constraints
          if (m_Target is Dimension)
          {
            // A dragged dimension is deselected and the entities regenerated so its highlight
            // disappears once the left-button drag starts.
            m_Target.Selected = false;
            Viewport.Entities.Regen();
            Viewport.Invalidate();
          }
          else
          {
            // Re-solving while dragging is skipped when the sketch has no remaining degrees of
            // freedom.
            if (Sketch.SketchEntity.DOF > 0)
              Sketch.SketchEntity.UpdateAndInvalidate();
          }
        }
      }
      else
      {
        m_Target = GetTarget(mea.Location);

        // Temporary entities are cleared on each hover move so at most one highlight is shown at a
        // time.
        Viewport.TempEntities.Clear();

        m_PreviousTarget = m_Target;
        var entity = m_Target as Entity;

        if (entity != null)
        {
          // Temp entities are temporary entities displayed on the work surface as a result of some command. You can add any number of temporary entities to the work surface by using the TempEntities property.

          var tempEnt = entity.Clone() as Entity;
          tempEnt.Color = App.Settings.SelectionSettings.HighlightAddColor;
          tempEnt.ColorMethod = colorMethodType.byEntity;
          Viewport.TempEntities.Add(tempEnt);
        }
        else
        {
          var label = m_Target as StackedLabel;
          if (label != null)
          {
            // Hovering a constraint label shows the entities that constraint refers to.
            Sketch.SketchEntity.DisplayConstraintEntities(label.Constraint);
          }
        }

        Viewport.Invalidate();
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      if (m_Dragging)
      {
        // The drag is committed and the sketch re-solved before the selection is cleared.
        Sketch.SketchEntity.DragEnd();
        Sketch.SketchEntity.UpdateAndInvalidate();
      }

      m_Dragging = false;

      // Selection and highlights are cleared on every release, whether or not a drag happened.
      Viewport.Entities.ClearSelection();
      Viewport.ActiveViewport.Labels.ClearSelection();
      Viewport.TempEntities.Clear();
      Viewport.Invalidate();
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
    }

    void AddPoint(double x, double y)
    {
      Viewport.Invalidate();
    }
  }
}
