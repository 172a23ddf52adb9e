/*
 * Lets the user choose a weld cycle type, edit its parameters, pick contours and set reverse
 * order, and writes each choice into the command's Operation. OnCommandSet fills the combo with
 * one CycleComboItem per loaded cycle type, preselects the type the operation already uses, and
 * subscribes to contour changes that drive the OK button. Picking a type or editing a grid cell
 * copies that item's cycle instance into Operation.Cycle. Each CycleComboItem keeps its own cycle
 * instance, either cloned from the operation or newly built.
 */
using DevExpress.XtraVerticalGrid.Events;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  public partial class UserControlSideLaserWeldCycle : MiteVex.LaserTools.Core.UI.CommandSideControlBase
  {
    public UserControlSideLaserWeldCycle()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The `as` cast yields null when the base command is not a LaserWeldCycleCommand;
    /// OnCommandSet's catch then logs the resulting exception.
    /// </summary>
    public LaserWeldCycleCommand Command => m_Command as LaserWeldCycleCommand;

    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      try
      {
        foreach (Type t in MiteVex.LaserTools.CAM.CAMElements.Cycle.GetAllLoadedCycles())
        {
          CycleComboItem cycleItem = new CycleComboItem(t, this);
          // Types whose instance could not be built are left out of the combo.
          if (cycleItem.CycleTemplateInstance != null)
            m_CMBCycleType.Properties.Items.Add(cycleItem);
        }

        if (m_CMBCycleType.Properties.Items.Count > 0 && Command.Operation.CycleType == null)
          m_CMBCycleType.SelectedIndex = -1;
        else if (Command.Operation.CycleType != null)
        {
          // The index counts every combo item, so the selected index matches the item's position;
          // with no match the selection is left unchanged.
          int i = -1;
          foreach (object item in m_CMBCycleType.Properties.Items)
          {
            i++;
            if (item is CycleComboItem comboItem)
            {
              if (comboItem.CycleType == Command.Operation.CycleType)
              {
                m_CMBCycleType.SelectedIndex = i;
                break;
              }
            }
          }
        }

        m_CEReverseOrder.Checked = Command.Operation.ReverseOrder;

        Command.SelectionMethod = ContourSelectionMethod.ContourAndFace;
        Command.ContoursAdded += Command_ContoursAdded;
        Command.ContoursRemoved += Command_ContoursRemoved;

        m_UCContourSelection.Command = Command;
        m_UCContourSelection.ShowContourPoints = false;
        m_UCContourSelection.ShowGlobalContourOverlap = false;
      }
      catch (Exception ex)
      {
        Serilog.Log.Warning(ex, "Could not set command.");
      }
    }

    private void Command_ContoursRemoved(object sender, EventArgs e)
    {
      UpdateOKEnabled();
    }

    private void Command_ContoursAdded(object sender, EventArgs e)
    {
      UpdateOKEnabled();
    }

    private void UpdateOKEnabled()
    {
      // OK is enabled only while at least one contour is selected; removing the last one disables
      // it again.
      ButtonOKEnabled = Command.Contours.Count > 0;
    }

    private void m_SBUpdatePreview_Click(object sender, EventArgs e)
    {

    }

    private void m_CMBCycleType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Also guards the VisibleChanged call below, which can run before any type is selected.
      if (m_CMBCycleType.SelectedIndex == -1)
        return;

      m_PGCCycleParams.SelectedObject = ((CycleComboItem)m_CMBCycleType.SelectedItem).CycleTemplateInstance;

      // Only a change of type replaces Operation.Cycle, so reselecting the current type keeps the
      // existing cycle object.
      if (Command.Operation.CycleType == null || Command.Operation.CycleType != ((CycleComboItem)m_CMBCycleType.SelectedItem).CycleType)
      {
        Command.Operation.CycleType = ((CycleComboItem)m_CMBCycleType.SelectedItem).CycleType;
        Command.Operation.Cycle = ((CycleComboItem)m_CMBCycleType.SelectedItem).CycleTemplateInstance;
      }

      // Contour points are shown only when the active cycle supports them.
      m_UCContourSelection.ShowContourPoints = Command.Operation.Cycle.SupportsContourPoints;
    }

    private void UserControlSideLaserWeldCycle_VisibleChanged(object sender, EventArgs e)
    {
      // Reapplies the grid object and contour point display from the current combo selection.
      m_CMBCycleType_SelectedIndexChanged(null, null);
    }

    private void propertyGridControl1_CustomPropertyDescriptors(object sender, CustomPropertyDescriptorsEventArgs e)
    {
      // Filters only the top-level rows, where the context has no property descriptor; nested rows
      // keep all their properties.
      if (e.Context.PropertyDescriptor == null)
      {
        PropertyDescriptorCollection descriptorCollection = new PropertyDescriptorCollection(null);

        foreach (PropertyDescriptor item in e.Properties)
        {
          // Keeps a property only when its component type derives directly from CyclePlugin, not
          // through a further base class.
          if (item.ComponentType.BaseType == typeof(CyclePlugin))
          {
            descriptorCollection.Add(item);
          }
        }

        e.Properties = descriptorCollection;
      }
    }

    private void m_PGCCycleParams_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      ((CycleComboItem)m_CMBCycleType.SelectedItem).CycleTemplateInstance = (Cycle)m_PGCCycleParams.SelectedObject;
      // Written back on every cell edit, even when the type is unchanged, so Operation.Cycle
      // follows the grid's object.
      Command.Operation.CycleType = ((CycleComboItem)m_CMBCycleType.SelectedItem).CycleType;
      Command.Operation.Cycle = ((CycleComboItem)m_CMBCycleType.SelectedItem).CycleTemplateInstance;
    }

    private void m_CEReverseOrder_CheckedChanged(object sender, EventArgs e)
    {
      Command.Operation.ReverseOrder = m_CEReverseOrder.Checked;
    }

    private void m_UCContourSelection_FocusedContourChanged(object sender, EventArgs e)
    {
      // The old highlight is cleared first, then only the focused selection is highlighted, with
      // no edges or faces, before the viewport is rebuilt and redrawn.
      Command.ClearHighlight();
      Command.HighlightContours(m_UCContourSelection.GetContourSelection(), Enumerable.Empty<MiteVex.LaserTools.CAM.Geometry.CAMGeometryEdge>(), Enumerable.Empty<devDept.Eyeshot.SelectedFace>());
      Command.Viewport.Entities.Regen();
      Command.Viewport.Invalidate();
    }
  }

  /// <summary>
  /// One combo entry per cycle type, holding the cycle instance that the grid edits for that type.
  /// </summary>
  internal class CycleComboItem
  {
    private UserControlSideLaserWeldCycle m_SideControl;

    public CycleComboItem(Type t, UserControlSideLaserWeldCycle sideControl)
    {
      CycleType = t;
      CycleName = t.Name;

      try
      {
        // When the operation already uses this type, its cycle is cloned, so grid edits do not
        // change it until they are copied back.
        if (sideControl.Command.Operation.CycleType == CycleType && sideControl.Command.Operation.Cycle != null)
          CycleTemplateInstance = sideControl.Command.Operation.Cycle.Clone() as Cycle;

        if (CycleTemplateInstance is null)
          CycleTemplateInstance = (Cycle)Activator.CreateInstance(t, new object[] { CycleName, LaserToolsApp.Instance.ActiveProject });
      }
      catch (Exception ex)
      {
        Serilog.Log.Warning(ex, "Cycle parameter issues in UI.");
      }

      m_SideControl = sideControl;
    }

    public Type CycleType { get; set; }

    public Cycle CycleTemplateInstance { get; set; }

    public string CycleName { get; set; }

    public override string ToString()
    {
      // The combo shows the type's DisplayName attribute when present, otherwise the plain type
      // name.
      Attribute attribute = Attribute.GetCustomAttributes(CycleType).Where(att => att is DisplayNameAttribute).FirstOrDefault();

      if (attribute != null)
        if (attribute is DisplayNameAttribute a)
          return a.DisplayName;

      return CycleName;
    }
  }
}
