/*
 * Shows one selection step and lets the user run it: a start toggle, a pick/box mode pair, a
 * visible-only switch, a tree of the step's selected items, and clear, remove and accept buttons.
 * Assigning Step moves the event subscriptions from the old step to the new one, recreates two
 * highlight overlays in the new step's viewport and refreshes the UI. The step's
 * OnSelectionChanged rebuilds the bound node list and tries to keep the user's tree selection,
 * while OnStart and OnStop drive the start toggle and the accept button. Hovering over or
 * selecting tree nodes feeds those overlays so the matching items are drawn in the viewport.
 * UpdateUI works out the title, the height and whether compact mode hides the list and its
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;

namespace MiteVex.LaserTools.Core.UI.Controls
{
  public partial class UCSelectionStep : XtraUserControl, ISelectionStepControl
  {
    /// <summary>
    /// Overlay for the tree node under the mouse; it belongs to the current step's viewport and is
    /// rebuilt on every Step change.
    /// </summary>
    private HighlightEntity m_HoverHighlight;
    /// <summary>
    /// Overlay for nodes selected in the tree, drawn only while focus is inside this control.
    /// </summary>
    private HighlightEntity m_SelectionHighlight;

    private ASelectionStep m_Step;
    /// <summary>
    /// Data source of the tree; items are added and removed here rather than on the tree itself.
    /// </summary>
    private BindingList<SelectedItemNode> m_NodeList;
    private int m_StepIdx;

    private bool m_ShowStepNum = false;

    private bool m_SmallMode = false;
    private int m_FullHeight = 109;
    private int m_SmallHeight = 57;
    private int m_VisOnlyHeight = 21;
    private int m_CurrentHeight;
    private static readonly object layoutInfoChanged = new Object();

    public UCSelectionStep()
    {
      InitializeComponent();
      // Created after InitializeComponent because m_SelectionTree exists only from then on.
      m_NodeList = new BindingList<SelectedItemNode>();
      m_SelectionTree.DataSource = m_NodeList;
    }

    #region Properties

    public string DisplayText
    {
      get
      {
        return m_LCIStartSelection.Text;
      }
    }

    public bool ShowStepNumber
    {
      get
      {
        return m_ShowStepNum;
      }
      set
      {
        m_ShowStepNum = value;
        UpdateUI();
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ASelectionStep Step
    {
      get
      {
        return m_Step;
      }
      set
      {
        // Reassigning the same step does nothing, so its highlights and list are kept.
        if (m_Step == value)
          return;

        // The overlay lives in the old step's viewport, so it is taken out of that viewport's
        // entities before the step changes; otherwise it would stay drawn there.
        if (m_HoverHighlight != null)
        {
          // remove highlight from old step's viewport:
          m_HoverHighlight.Viewport.Entities.Remove(m_HoverHighlight);
          m_HoverHighlight.Dispose();
          m_HoverHighlight = null;
        }

        if (m_SelectionHighlight != null)
        {
          // remove highlight from old step's viewport:
          m_SelectionHighlight.Viewport.Entities.Remove(m_SelectionHighlight);
          m_SelectionHighlight.Dispose();
          m_SelectionHighlight = null;
        }

        // Must run before m_Step is replaced, since UnregisterEvents detaches from whatever m_Step
        // holds now.
        UnregisterEvents();
        m_Step = value;
        m_NodeList.Clear();
        RegisterEvents();

        // Runs after the list was cleared, so UpdateUI refills it from the new step's Selection.
        UpdateUI();
        if (m_Step != null)
        {
          m_HoverHighlight = new HighlightEntity(m_Step.Viewport);
          // Alpha 80 of 255 makes the overlay translucent; hover uses the viewport's add color and
          // the selection overlay below uses its remove color.
          m_HoverHighlight.Color = Color.FromArgb(80, m_Step.Viewport.Settings.SelectionSettings.HighlightAddColor);
          m_HoverHighlight.LineWeight = 4;
          m_Step.Viewport.Entities.Add(m_HoverHighlight);

          m_SelectionHighlight = new HighlightEntity(m_Step.Viewport);
          m_SelectionHighlight.Color = Color.FromArgb(80, m_Step.Viewport.Settings.SelectionSettings.HighlightRemoveColor);
          m_SelectionHighlight.LineWeight = 4;
          m_Step.Viewport.Entities.Add(m_SelectionHighlight);
        }
        // Raised for a null step too.
        StepChanged?.Invoke(this, EventArgs.Empty);
      }
    }

    public int StepIdx
    {
      get
      {
        return m_StepIdx;
      }
      set
      {
        m_StepIdx = value;
        UpdateUI();
      }
    }

    protected bool SmallMode
    {
      get
      {
        return m_SmallMode;
      }
    }

    #endregion Properties

    #region Events

    public event EventHandler StartClicked;
    protected event EventHandler StepChanged;

    #endregion Events

    #region UIEvents

    private void m_ButtonAcceptSelected_Click(object sender, EventArgs e)
    {
      m_Step.Accept();
    }

    private void m_ButtonClearSelection_Click(object sender, EventArgs e)
    {
      // The local list is cleared at once instead of waiting for the step's change event.
      m_Step.Clear();
      m_NodeList.Clear();
    }

    private void m_ButtonRemoveSelected_Click(object sender, EventArgs e)
    {
      RemoveSelectedNodes();
    }

    /// <summary>
    /// Items are collected first so the tree's Selection is not enumerated while the bound list,
    /// and so the tree, is changing.
    /// </summary>
    private void RemoveSelectedNodes()
    {
      List<SelectedItemNode> selectedItems = new List<SelectedItemNode>();
      foreach (TreeListNode node in m_SelectionTree.Selection)
      {
        var data = m_SelectionTree.GetDataRecordByNode(node) as SelectedItemNode;
        if (data != null)
        {
          selectedItems.Add(data);
        }
      }

      foreach (var item in selectedItems)
      {
        m_Step.Remove(item.Item);
        m_NodeList.Remove(item);
      }
    }

    private void m_ButtonStartSelection_Click(object sender, EventArgs e)
    {
      StartClicked?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The two check buttons form a radio pair: unchecking one checks the other, whose handler then
    /// sets its mode; checking one unchecks the other, whose handler re-checks this one without a
    /// further change.
    /// </summary>
    private void m_CBSelectByPick_CheckedChanged(object sender, EventArgs e)
    {
      // Toggle button state
      if (m_CBSelectByPick.Checked)
        m_Step.Mode = SelectionModes.ByPick;

      m_CBSelectByWindow.Checked = !m_CBSelectByPick.Checked;
    }

    private void m_CBSelectByWindow_CheckedChanged(object sender, EventArgs e)
    {
      // Toggle button state
      if (m_CBSelectByWindow.Checked)
        m_Step.Mode = SelectionModes.ByBox;

      m_CBSelectByPick.Checked = !m_CBSelectByWindow.Checked;
    }

    private void m_SelectionTree_SelectionChanged(object sender, EventArgs e)
    {
      // Remove is enabled only when at least one node is selected.
      m_ButtonRemoveSelected.Enabled = m_SelectionTree.Selection.FirstOrDefault() != null;

      if (ContainsFocus)
      {
        HighlightNodes(m_SelectionTree.Selection.ToList(), m_SelectionHighlight);
      }
      else
      {
        HighlightNodes(null, m_SelectionHighlight);
      }
    }

    /// <summary>
    /// Tree selection is captured as SelectedItem values first, because clearing m_NodeList drops
    /// the tree nodes it refers to.
    /// </summary>
    private void M_Step_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Gather current selection in case we are updating the same selections (to keep selection)
      var treeSelection = new List<SelectedItem>();
      foreach (var node in m_SelectionTree.Selection)
      {
        var data = m_SelectionTree.GetDataRecordByNode(node) as SelectedItemNode;
        if (data != null)
        {
          treeSelection.Add(data.Item);
        }
      }

      // Update
      m_NodeList.Clear();
      var reselect = new List<int>();
      foreach (SelectedItem selected in m_Step.Selection)
      {
        // If we can find a selected item to keep current selection we mark it
        if (treeSelection.Contains(selected))
        {
          // We should find this one later
          reselect.Add(m_NodeList.Count);
        }
        SelectedItemNode sin = new SelectedItemNode(selected, m_Step?.Viewport);

        m_NodeList.Add(sin);
      }

      foreach (int id in reselect)
      {
        var node = m_SelectionTree.Nodes.FirstOrDefault(tn => tn.Id == id);
        if (node != null)
          m_SelectionTree.Selection.SelectCell(node, m_TLCNodeText);
      }

      // In small mode the list is hidden, so the start button shows image 1 when anything is
      // selected and image 0 otherwise.
      if (m_SmallMode)
      {
        if (m_Step.Selection.Count > 0)
          m_ButtonStartSelection.ImageOptions.ImageIndex = 1;
        else
          m_ButtonStartSelection.ImageOptions.ImageIndex = 0;
      }
    }

    /// <summary>
    /// Together with M_Step_OnStop this keeps the start toggle checked and Accept enabled only
    /// while the step runs.
    /// </summary>
    private void M_Step_OnStart(object sender, EventArgs e)
    {
      m_ButtonStartSelection.Checked = true;
      m_ButtonAcceptSelected.Enabled = true;
    }

    private void M_Step_OnStop(object sender, EventArgs e)
    {
      m_ButtonStartSelection.Checked = false;
      m_ButtonAcceptSelected.Enabled = false;
    }

    private void m_TSVisibleSelectionMode_Properties_Toggled(object sender, EventArgs e)
    {
      // UpdateUI sets the switch while no step may be assigned.
      if (m_Step == null)
        return;

      m_Step.VisibleOnly = m_TSVisibleSelectionMode.IsOn;
    }


    private void m_SelectionTree_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        // Any exception from hit testing or highlighting is caught, leaving the hover overlay
        // unchanged.
        TreeListHitInfo hitInfo = m_SelectionTree.CalcHitInfo(e.Location);

        HighlightNode(hitInfo.Node, m_HoverHighlight);
      }
      catch
      {
      }
    }

    private void m_SelectionTree_MouseLeave(object sender, EventArgs e)
    {
      // Nothing to clear when the hover overlay is empty, so the viewport is not redrawn
      // needlessly.
      if (m_HoverHighlight == null || m_HoverHighlight.Count == 0)
        return;

      try
      {
        // Hide selected item(s) highlight
        HighlightNode(null, m_HoverHighlight);
      }
      catch
      {
      }
    }

    private void m_SelectionTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
    }

    /// <summary>
    /// A null node gives an empty list, which clears the overlay.
    /// </summary>
    private void HighlightNode(TreeListNode node, HighlightEntity highlight)
    {
      List<TreeListNode> nodes;
      if (node == null)
        nodes = new List<TreeListNode>();
      else
      {
        nodes = new List<TreeListNode>();
        nodes.Add(node);
      }
      HighlightNodes(nodes, highlight);
    }
    #endregion UIEvents

    private void m_SelectionTree_KeyUp(object sender, KeyEventArgs e)
    {
      // Delete in the tree does the same as the Remove button.
      if (e.KeyCode == Keys.Delete)
      {
        RemoveSelectedNodes();

        e.Handled = true;
      }
    }


    #region Methods

    /// <summary>
    /// Clear gets true only for an empty list; a null list passes false and adds nothing. Only the
    /// last Add call gets true. The viewport is then invalidated to redraw.
    /// </summary>
    private void HighlightNodes(List<TreeListNode> nodes, HighlightEntity highlight)
    {
      try
      {
        if (highlight == null)
          return;

        // Hide previous highlight
        highlight.Clear((nodes?.Count == 0));

        for (int i = 0; i < nodes?.Count; i++)
        {
          var item = nodes[i] == null ? null : (m_SelectionTree.GetDataRecordByNode(nodes[i]) as SelectedItemNode)?.Item;
          if (item != null)
          {
            highlight.Add(item, i == nodes.Count - 1);
          }
        }

        m_Step.Viewport.Invalidate();
      }
      catch
      {
      }
    }

    /// <summary>
    /// With no step there is nothing to subscribe to; UnregisterEvents has the same guard.
    /// </summary>
    private void RegisterEvents()
    {
      if (m_Step == null)
        return;

      m_Step.OnStart += M_Step_OnStart;
      m_Step.OnStop += M_Step_OnStop;
      m_Step.OnSelectionChanged += M_Step_OnSelectionChanged;
    }

    private void UnregisterEvents()
    {
      if (m_Step == null)
        return;

      m_Step.OnStart -= M_Step_OnStart;
      m_Step.OnStop -= M_Step_OnStop;
      m_Step.OnSelectionChanged -= M_Step_OnSelectionChanged;
    }

    /// <summary>
    /// Title order: StepTitle, else StatusBarText, else the generic step text with a 1-based
    /// number. Example: StepIdx 2, ShowStepNumber on, title "Edges" gives "[3]: Edges".
    /// </summary>
    private void UpdateUI()
    {
      // Reset to default state
      m_SmallMode = false;

      if (m_Step == null)
      {
        // Error
        Enabled = false;
        m_SmallMode = true;
        m_LCIStartSelection.Text = "<" + Resources.Resources.sErrorGeneric + ">";
        m_ButtonStartSelection.Enabled = false;
        m_CurrentHeight = m_SmallHeight;
      }
      else
      {
        // Normal
        Enabled = true;
        m_ButtonStartSelection.Enabled = true;
        // Display title
        if (!string.IsNullOrEmpty(m_Step.StepTitle))
        {
          if (m_ShowStepNum)
          {
            m_LCIStartSelection.Text = string.Format("[{0}]: {1}", m_StepIdx + 1, m_Step.StepTitle);
          }
          else
          {
            m_LCIStartSelection.Text = m_Step.StepTitle;
          }
        }
        else
        {
          if (string.IsNullOrEmpty(m_Step.StatusBarText))
            m_LCIStartSelection.Text = string.Format("{0} {1}", Resources.Resources.sSelectionStep, m_StepIdx + 1);
          else if (m_ShowStepNum)
            m_LCIStartSelection.Text = string.Format("[{0}]: {1}", m_StepIdx + 1, m_Step.StatusBarText);
          else
            m_LCIStartSelection.Text = m_Step.StatusBarText;
        }

        // The toggle is only checked here, never unchecked; M_Step_OnStop does that.
        if (m_Step.State == InteractionStates.InProgress)
        {
          m_ButtonStartSelection.Checked = true;
        }

        // Adds step items missing from the list but removes none, matching by reference.
        if (m_Step.Selection.Count > 0)
        {
          foreach (SelectedItem si in m_Step.Selection)
          {
            if (!m_NodeList.Any(node => node.Item == si))
            {
              m_NodeList.Add(new SelectedItemNode(si, m_Step?.Viewport));
            }
          }
        }

        // The visible-only switch appears only when the step does not lock it and its filter
        // includes an entity type.
        bool visOnly = !m_Step.LockVisibleOnly && ((m_Step.SelectionFilterType & SelectionFilterTypes.AnyEntities) != 0);
        m_LCIVisibleOnly.Visibility = visOnly ? LayoutVisibility.Always : LayoutVisibility.Never;

        // Height
        if (m_Step.EntityCount == 0)
        {
          // Heights: EntityCount 0 gives 109 + 56 = 165; 1 gives 57 and small mode; 4 gives 109 +
          // 3 * 8 = 133; visible-only adds 21 to each.
          m_CurrentHeight = m_FullHeight + 56;
        }
        else if (m_Step.EntityCount == 1)
        {
          m_CurrentHeight = m_SmallHeight;
          m_SmallMode = true;
        }
        else
        {
          // Show certain number of item in the list
          m_CurrentHeight = m_FullHeight + (m_Step.EntityCount - 1) * 8;
        }

        // Add visible only option
        if (visOnly)
          m_CurrentHeight += m_VisOnlyHeight;

        // Radio
        if (m_Step.Mode == SelectionModes.ByPick)
        {
          // Setting these fires the CheckedChanged handlers, which write the same mode back to the
          // step.
          m_CBSelectByPick.Checked = true;
          m_CBSelectByWindow.Checked = false;
        }
        else
        {
          m_CBSelectByPick.Checked = false;
          m_CBSelectByWindow.Checked = true;
        }
      }

      // Small mode (no step, or EntityCount 1) hides the tree and the Accept, Clear and Remove
      // items.
      LayoutVisibility visibility = m_SmallMode ? LayoutVisibility.Never : LayoutVisibility.Always;

      m_LCIAcceptSelection.Visibility = visibility;
      m_LCIClearSelection.Visibility = visibility;
      m_LCIRemoveSelection.Visibility = visibility;
      m_LCISelectionTree.Visibility = visibility;

      // Control the visible only mode
      m_TSVisibleSelectionMode.IsOn = (m_Step != null && m_Step.VisibleOnly);

      if (m_SmallMode)
      {
        if (m_Step != null && m_Step.Selection.Count > 0)
          m_ButtonStartSelection.ImageOptions.ImageIndex = 1;
        else
          m_ButtonStartSelection.ImageOptions.ImageIndex = 0;
      }

      // Reapplies the layout after the visibility changes above.
      m_LayoutControl.LayoutChanged();
    }

    #endregion

    /// <summary>
    /// Explicit interface member forwarding the control's own Height.
    /// </summary>
    int ISelectionStepControl.Height => Height;

    private void UserControlSelectionStep_Load(object sender, EventArgs e)
    {
      // Refreshes at load time so properties set before loading are shown.
      UpdateUI();
    }
  }
}
