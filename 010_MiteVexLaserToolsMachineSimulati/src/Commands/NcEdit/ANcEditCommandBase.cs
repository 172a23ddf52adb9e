using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using ICSharpCode.AvalonEdit;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.ToolpathUtil;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using CamLine = devDept.Eyeshot.Entities.Line;
using Point3D = devDept.Geometry.Point3D;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
  /// <summary>
  /// Abstract base class for NC editor commands that select toolpath elements (entities) for editing.
  /// The command has two main functions: hover highlighting toolpath segments, and pick of the toolpath segments.
  /// For the highlighting the mouse move and mouse up events of the viewport are processed, and then the entities
  /// below the mouse are either highlighted (if hover highlight is enabled), or sent to the derived classes for
  /// further processing. The general highlighting is done here, and derived classes can override and add functionality.
  /// The picking only happens on the mouse click. The picking can support additonal modes in derived classes.
  /// </summary>
  public abstract class ANcEditCommandBase : AGeometry3DCommand
  {
    protected CAMDefinition m_CamDef;

    /// <summary>
    /// List of toolpath segments (moves) that are hover highlighted under the mouse.
    /// Is used for highlighting and for toolpath picking in derived classes.
    /// </summary>
    protected List<ACAMMove> m_HoverMoves;

    /// <summary>
    /// List of toolpath segments (moves) that are marked as selected (due to a previous operation).
    /// When a new selection is made, the previously selected segments can be used to highlight
    /// them together.
    /// </summary>
    protected List<ACAMMove> m_SelectedMoves;

    /// <summary>
    /// The move associated with the line endpoints of the select box
    /// (needed for highlighting).
    /// </summary>
    protected ACAMMove[] m_BoxMoves;

    /// <summary>
    /// The line that highlights the selected box to select toolpath elements.
    /// </summary>
    protected List<CamLine> m_BoxLines;

    // select box min and max corners.
    protected Point3D m_SelectBoxMin;
    protected Point3D m_SelectBoxMax;

    /// <summary>
    /// True if the command used box selection to set the line indexs.
    /// </summary>
    protected bool m_UsedBoxSelection;

    /// <summary>
    /// Allows to quickly find the CAM moves given the id.
    /// </summary>
    protected Dictionary<int, ACAMMove> m_LineIndexToMoves;

    protected ANcEditCommandBase(bool reqAccept, bool allowCancel, bool autoRestart, string dispName, string intName,
        string cmdLineName, string statusBarText) : base(reqAccept, allowCancel, autoRestart, dispName, intName,
        cmdLineName, statusBarText)
    {
      m_SelectBoxMin = new Point3D();
      m_SelectBoxMax = new Point3D();
    }


    /// <summary>
    /// Need access to the editor to find the range of lines.
    /// </summary>
    public TextEditor Editor { get; set; }

    /// <summary>
    /// The index of the selected starting line (CAM element) in the tool path.
    /// </summary>
    public int LineIndexSelectedToolpathStart { get; set; }

    /// <summary>
    /// The index of the selected ending line (CAM element) in the tool path.
    /// </summary>
    public int LineIndexSelectedToolpathEnd { get; set; }

    /// <summary>
    /// If true the selected CAM elements form a connected tool path.
    /// A single CAM element is always connected, and multiple ones if
    /// they are adjacent in the tool path.
    /// </summary>
    public bool ConnectedSegmentSelected { get; set; }

    /// <summary>
    /// The index of an optional selected CAM element that marks the center point
    /// of a tool path element. This allows to edit, for example, circular tool paths.
    /// </summary>
    public int LineIndexSelectedToolpathCenter { get; set; }

    /// <summary>
    /// Stores the current tool path element selection mode.
    /// </summary>
    public NcEditCmdToolpathSelectionMode ToolpathSelectionMode { get; set; }

    /// <summary>
    /// Stores the current mahine code program.
    /// </summary>
    public ProgramImportOperation ProgramOp { get; private set; }

    public event EventHandler? ToolpathSelectionChanged;

    public event EventHandler<NCEditCommandCustomSelectionEventArgs>? CustomSelectionOccurred;

    #region Command implementation

    public abstract override CommandUIControl UIProvider { get; protected set; }

    #region Overlay events

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
      base.OnDrawOverlay(args);
      // highlight current placed
      if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SetBoxMax ||
          ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SetBoxMin)
      {
        // Corners are reordered per axis first, because the user can drag the min handle past the
        // max one.
        var min = Point3DExtensions.BuildMinPoint(m_SelectBoxMin, m_SelectBoxMax);
        var max = Point3DExtensions.BuildMaxPoint(m_SelectBoxMin, m_SelectBoxMax);
        // Half the min-to-max diagonal; it becomes both the box center offset and the scaling, so
        // DrawBox is given a half-extent per axis. Example: min (0,0,0), max (10,4,2) gives v
        // (5,2,1) and center (5,2,1).
        Vector3D v = new(min, max);
        v = v * .5;
        // A box flatter than 0.001 along the diagonal is not drawn, so nothing shows while min and
        // max still coincide.
        if (v.Length > 0.001)
        {
          var trans = new Transformation();
          var c = min + v;
          trans.Translation(c.X, c.Y, c.Z);

          var scale = new Transformation();

          scale.Scaling(v.X, v.Y, v.Z);

          // Translation is applied after scaling, so the half-extent box is scaled about the
          // origin before it is moved to the center.
          Viewport!.DrawBox(trans * scale, System.Drawing.Color.Red, false);
        }
      }

      // highlight the select box lines
      if (m_BoxLines != null)
      {
        foreach (var line in m_BoxLines)
        {
          Viewport!.DrawHighlight(line,
            1, System.Drawing.Color.Turquoise,
            (int)LaserToolsApp.Instance.Settings.CAMSettings.ToolpathSettings.ToolpathHighlightWidth, false);
        }
      }

      // highlight the tool paths selected by the user previously

      if (m_SelectedMoves != null)
      {
        foreach (var move in m_SelectedMoves)
        {
          if (move.MoveCurve is not null)
            Viewport!.DrawHighlight(move.GlobalFrame.GetTransform(), move.MoveCurve, 100,
              LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1,
              (int)(LaserToolsApp.Instance.Settings.CAMSettings.ToolpathSettings.ToolpathHighlightWidth * 0.75), false);
        }
      }

      // highlight the hover tool paths
      if (m_HoverMoves != null)
      {
        foreach (ACAMMove move in m_HoverMoves)
        {
          if (move.MoveCurve is not null)
            Viewport!.DrawHighlight(move.GlobalFrame.GetTransform(), move.MoveCurve, 100,
              LaserToolsApp.Instance.Settings.CAMSettings.ToolpathSettings.HighlightColor,
              (int)LaserToolsApp.Instance.Settings.CAMSettings.ToolpathSettings.ToolpathHighlightWidth, false);
        }
      }
    }

    #endregion Overlay events

    #region Selection methods

    /// <summary>
    /// Builds a complete dictionary of all the line indexes and corresponding moves.
    /// </summary>
    protected void BuildMoveDictionary()
    {
      // ToDictionary throws on a duplicate LineIndex, so each move must map to a distinct editor
      // line.
      m_LineIndexToMoves =
          ProgramOp.CAMGroup.GetElements<ACAMMove>(true, false).ToDictionary(mb => mb.LineIndex);
    }

    /// <summary>
    /// Builds a dictioanry of all the line indexes and corresponding moves that are between startIdx and
    /// endIdx.
    /// </summary>
    /// <param name="startIdx">start index id</param>
    /// <param name="endIdx">end inde id</param>
    protected void BuildMoveDictionary(int startIdx, int endIdx)
    {
      // Bounds may be given in either order.
      int s = Math.Min(startIdx, endIdx);
      int e = Math.Max(startIdx, endIdx);

      m_LineIndexToMoves =
          ProgramOp.CAMGroup.GetElements<ACAMMove>(true, false)
              .Where(mb => mb.LineIndex >= s && mb.LineIndex <= e).ToDictionary(mb => mb.LineIndex);
    }

    /// <summary>
    /// Retrieves a move given the line index in the NC editor.
    /// </summary>
    /// <param name="lineIndex">index of the line in the NC editor</param>
    /// <returns>matching move, or null</returns>
    protected ACAMMove GetMove(int lineIndex)
    {
      ACAMMove move = null;
      // The out value is null when the index is not in the dictionary, which can happen after the
      // range-limited build.
      m_LineIndexToMoves.TryGetValue(lineIndex, out move);
      return move;
    }

    protected List<ACAMMove> GetMoves(int start, int end, bool includeStart = true, bool includeEnd = true)
    {
      int s = Math.Min(start, end);
      int e = Math.Max(start, end);
      // Excluding an end narrows the inclusive range by one index; the bounds are swapped into
      // order first, so the flags refer to the lower and upper index rather than to the argument
      // order.
      if (!includeStart)
        s++;
      if (!includeEnd)
        e--;

      return m_LineIndexToMoves.Where(kvp => kvp.Key >= s && kvp.Key <= e)
        .Select(kvp => kvp.Value).ToList();
    }

    #endregion Selection methods

    #region Pick operation

    protected override void OnStart()
    {
      base.OnStart();

      m_HoverMoves = new List<ACAMMove>();
      m_SelectedMoves = new List<ACAMMove>();
      try
      {
        var lt = LaserToolsApp.Instance;
        // Any setup failure is shown to the user and then rethrown, so the command does not start
        // half-initialized.
        var project = lt.ActiveProject ?? throw new ArgumentNullException(Resources.Resources.sCAMProjectNotActive);
        if (project.CAMDefinition is null)
          throw new ArgumentException(Resources.Resources.sCAMProjectNoCamDefinition);

        UserControlNCEditor? uc = lt.UIManager.MainWindow.NCEditor as UserControlNCEditor;
        if (uc is null)
          throw new Exception("No NC editor. Should never happen.");

        ProgramOp = uc.Program!;
        if (ProgramOp is null)
          throw new Exception(Resources.Resources.sCAMProjectNoProgramLoaded);

        ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.None;
        Editor = lt.UIManager.MainWindow.NCEditor!.TextEditor;

        m_CamDef = project.CAMDefinition;
        // The bounding box is refreshed first so the initial select box covers all entities
        // currently in the viewport.
        project.Viewport!.Entities.UpdateBoundingBox();
        m_SelectBoxMin = project.Viewport!.Entities.BoxMin;
        m_SelectBoxMax = project.Viewport!.Entities.BoxMax;
        Viewport!.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
        Viewport!.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
        throw;
      }
    }

    private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
    }

    private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
      if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SetBoxMin)
      {
        // The translation column of the manipulator matrix is the dragged handle position, written
        // into the corner that matches the active mode.
        m_SelectBoxMin.X = Viewport!.ObjectManipulator.Transformation.Matrix[0, 3];
        m_SelectBoxMin.Y = Viewport!.ObjectManipulator.Transformation.Matrix[1, 3];
        m_SelectBoxMin.Z = Viewport!.ObjectManipulator.Transformation.Matrix[2, 3];
      }
      else if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SetBoxMax)
      {
        m_SelectBoxMax.X = Viewport!.ObjectManipulator.Transformation.Matrix[0, 3];
        m_SelectBoxMax.Y = Viewport!.ObjectManipulator.Transformation.Matrix[1, 3];
        m_SelectBoxMax.Z = Viewport!.ObjectManipulator.Transformation.Matrix[2, 3];
      }
    }

    public void SetBoxMin()
    {
      // Apply commits any pending manipulator drag before the handle is re-enabled at the other
      // corner.
      Viewport!.ObjectManipulator.Apply();
      var t = new Transformation();
      t.Translation(m_SelectBoxMin.X, m_SelectBoxMin.Y, m_SelectBoxMin.Z);
      Viewport!.ObjectManipulator.Enable(t, false);
      ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.SetBoxMin;
    }

    public void SetBoxMax()
    {
      Viewport!.ObjectManipulator.Apply();
      var t = new Transformation();
      t.Translation(m_SelectBoxMax.X, m_SelectBoxMax.Y, m_SelectBoxMax.Z);
      Viewport!.ObjectManipulator.Enable(t, false);
      ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.SetBoxMax;
    }

    public void SelectAllInBox()
    {
    }

    /// <summary>
    /// Call to start the selection process for the first element. Then the
    /// pick event will select the element and set it to null.
    /// </summary>
    public void SelectStartEntity()
    {
      ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.SelectStartSegment;
      m_UsedBoxSelection = false;
    }

    /// <summary>
    /// Call to start the selection process for the last element. Then the
    /// pick event will select the element and set it to null.
    /// </summary>
    public void SelectEndEntity()
    {
      ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.SelectEndSegment;
      m_UsedBoxSelection = false;
    }

    public void SelectFeedRateSegment()
    {
      ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.SelectFeedRateSegment;
      m_UsedBoxSelection = false;
    }

    public void SelectAll()
    {
      // SelectAll uses one-based editor lines, from line 1 through the last line of the editor
      // text.
      LineIndexSelectedToolpathStart = 1;
      LineIndexSelectedToolpathEnd = Editor.LineCount;
      ToolpathSelectionChanged?.Invoke(this, EventArgs.Empty);
      m_UsedBoxSelection = false;
    }

    protected override void OnMouseMove(MouseEventArgs args)
    {
      base.OnMouseMove(args);

      // find the entities that are below the mouse.
      m_HoverMoves.Clear();

      // do this only if software is in a mode to select at all.
      if (ToolpathSelectionMode != NcEditCmdToolpathSelectionMode.None)
      {
        var p1 = Viewport!.GetPickingRay(args.Location);
        var v1 = new Vector3D(p1.Direction.X, p1.Direction.Y, p1.Direction.Z);
        // PickMove is given a unit direction, so the picking ray direction is normalized before
        // use.
        v1.Normalize();

        var picked = ProgramOp!.Project.RenderManager!.PickMove(p1.StartPoint, v1, 1.0, out CamLine line, out double dist);

        if (picked != null) // could have picked nothing at all
        {
          if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectFeedRateSegment)
          {
            // pick all feed segments in the line set that is
            // defined by starts without feed and ends where there
            // is a feed.
            m_HoverMoves = picked.GetSelectedFeedSegments();
            // A null feed-segment result means no run was found; an empty list is stored because
            // later code calls Count and Clear on it.
            if (m_HoverMoves == null)
            {
              m_HoverMoves = new List<ACAMMove>(); // clear move.
              return; // terminate early
            }
          }
          else
          {
            // pick one element at a time.
            m_HoverMoves.Add(picked);
          }
        }
      }
    }

    protected override void OnMouseClick(MouseEventArgs args)
    {
      base.OnMouseClick(args);
      // Clicks over empty space change nothing, including the current selection mode.
      if (m_HoverMoves.Count == 0)
        return;

      if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectStartSegment)
      {
        // Move line indexes are zero-based while the public LineIndexSelectedToolpath* values are
        // one-based editor lines, hence the +1. Example: a move with LineIndex 4 selects editor
        // line 5.
        LineIndexSelectedToolpathStart = m_HoverMoves[0].LineIndex + 1;
        ToolpathSelectionChanged?.Invoke(this, EventArgs.Empty);
        ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.None;
      }
      else if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectEndSegment)
      {
        LineIndexSelectedToolpathEnd = m_HoverMoves[0].LineIndex + 1;
        ToolpathSelectionChanged?.Invoke(this, EventArgs.Empty);
        ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.None;
      }
      else if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectCenterSegment)
      {
        LineIndexSelectedToolpathCenter = m_HoverMoves[0].LineIndex + 1;
        ToolpathSelectionChanged?.Invoke(this, EventArgs.Empty);
        ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.None;
      }
      else if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectFeedRateSegment)
      {
        if (m_HoverMoves != null && m_HoverMoves.Count > 0)
        {
          // Feed segments come back in toolpath order, so the first and last hover moves give the
          // editor range before Ctrl or Shift changes the selection set.
          LineIndexSelectedToolpathStart = m_HoverMoves.First().LineIndex + 1;
          LineIndexSelectedToolpathEnd = m_HoverMoves.Last().LineIndex + 1;

          // Only the left Ctrl and left Shift keys are checked; Ctrl takes precedence when both
          // are held.
          if (Keyboard.IsKeyDown(Key.LeftCtrl))
          {
            // ctrl selection is easy
            CtrlSelect(m_HoverMoves);
          }
          else if (Keyboard.IsKeyDown(Key.LeftShift))
          {
            ShiftSelect(m_HoverMoves);
          }
          else // replace selection, if no keyboard button is pressed
          {
            m_SelectedMoves = m_HoverMoves.ToList();
            // A plain click ends selection mode, while Ctrl and Shift clicks stay in feed-rate
            // mode so more runs can be added.
            ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.None;
          }
          ToolpathSelectionChanged?.Invoke(this, EventArgs.Empty);
        }
      }
      else if (ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.CustomSelection)
      {
        // Only the first hovered move is passed on; the mode is left unchanged so derived commands
        // decide when custom picking ends.
        CustomSelectionOccurred?.Invoke(this, new NCEditCommandCustomSelectionEventArgs(m_HoverMoves[0]));
      }
      // Clearing the hover list makes a second click without mouse movement do nothing until the
      // next OnMouseMove fills it again.
      m_HoverMoves.Clear();
    }

    protected override void OnCancel(ref bool veto)
    {
      base.OnCancel(ref veto);
      if (!veto && ToolpathSelectionMode != NcEditCmdToolpathSelectionMode.None)
      {
        // switch out of the current selection mode
        ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.None;
        // The first Cancel only leaves the active selection mode; the command is cancelled only
        // when the mode is already None.
        veto = true; // prevents the command from cancelling
      }
    }

    protected override void OnAccept(ref bool veto)
    {
      base.OnAccept(ref veto);
    }

    /// <summary>
    /// Add or subtract each element in the move list sel to the already existing
    /// moves sel, or delete the selected moves if already selected.
    /// </summary>
    /// <param name="sel">list of moves to change</param>
    protected void CtrlSelect(List<ACAMMove> sel)
    {
      var additions = new List<ACAMMove>();

      // example: a selected range of tool path segments, create a new box
      // with a FeedRate selection mode (select all the segments with the same
      // feed rate). Then the new segments selected must be added to or removed
      // from the old ones.

      // For each element, test if it's already in the sel list.
      // Yes: remove it
      // No: add it (temporarily, because we can't add the item while iterating)
      foreach (ACAMMove mb in sel)
      {
        // Remove returns false for moves not yet selected, so one pass toggles each move.
        // Additions are collected separately so moves added here cannot be removed again by a
        // duplicate later in sel.
        if (!m_SelectedMoves.Remove(mb))
        {
          additions.Add(mb);
        }
      }

      // now all the new additions can be added to the exsiting selection.
      m_SelectedMoves.AddRange(additions);
      // Sorting by line index keeps the selection in toolpath order for highlighting and range
      // lookup.
      m_SelectedMoves.Sort(delegate (ACAMMove a, ACAMMove b)
      { return a.LineIndex.CompareTo(b.LineIndex); });

      // Set the start and end indexs for the new selection.
      if (m_SelectedMoves.Count > 0)
      {
        BuildMoveDictionary();

        var minId = m_SelectedMoves.Min(mb => mb.LineIndex);
        var maxId = m_SelectedMoves.Max(mb => mb.LineIndex);
        LineIndexSelectedToolpathStart = minId + 1;
        LineIndexSelectedToolpathEnd = maxId + 1;

        // now we have to find out, if the selected items are connected in the tool path or not.
        int connectCount = m_LineIndexToMoves.Where(kvp => kvp.Key >= minId && kvp.Key <= maxId).Count();
        ConnectedSegmentSelected = connectCount == m_SelectedMoves.Count;

        return;
      }

      // An empty selection after toggling counts as connected.
      ConnectedSegmentSelected = true;
    }

    /// <summary>
    /// This selection is based on contiguous selection in the same order
    /// as the dictionary of line indexes. It wants to find the first element
    /// and last element of moves, to select all elements into the selected list
    /// that are between them.
    /// </summary>
    /// <param name="sel"></param>
    protected void ShiftSelect(List<ACAMMove> sel)
    {
      if (sel == null || sel.Count == 0)
        return;

      var start = sel.Min(mb => mb.LineIndex);
      var end = sel.Max(mb => mb.LineIndex);
      if (m_SelectedMoves.Count > 0)
      {
        // Shift extends over the union of the old selection and the new run, filling every move in
        // between.
        start = Math.Min(start, m_SelectedMoves.Min(mb => mb.LineIndex));
        end = Math.Max(end, m_SelectedMoves.Max(mb => mb.LineIndex));
      }

      LineIndexSelectedToolpathStart = start + 1;
      LineIndexSelectedToolpathEnd = end + 1;
      BuildMoveDictionary();
      // The result is always a contiguous range, so it is connected by construction.
      m_SelectedMoves = GetMoves(start, end);
      ConnectedSegmentSelected = true;
    }

    #endregion Pick operation
  }

  #endregion Command implementation

  /// <summary>
  /// An event that tells observers a custom selection has occurred.
  /// </summary>
  public class NCEditCommandCustomSelectionEventArgs : EventArgs
  {
    /// <summary>
    /// SelectedLine keeps the move's own zero-based LineIndex, unlike the one-based
    /// LineIndexSelectedToolpath* properties.
    /// </summary>
    public NCEditCommandCustomSelectionEventArgs(ACAMMove mb)
    {
      SelectedLine = mb.LineIndex;
      SelectedMove = mb;
    }

    /// <summary>
    /// The id of the selected ooverlay move line.
    /// </summary>
    public int SelectedLine { get; }

    public ACAMMove SelectedMove { get; }
  }
}
