/*
 * Side panel for the point-cloud edit command. It mirrors the command's point clouds into a tree
 * list, passes pick, box or polygon selection mode and pick size to the command, selects points
 * inside a luminance range drawn over a histogram, and selects points by distance from a chosen
 * workplane. OnCommandSet must run once the command is attached, because it reads the starting
 * values and subscribes to the command's events. The plane distance is held in three places (the
 * trackbar in hundredths, the bound spin edit through Definition.SplitPlaneDistance, and
 * Command.WorkplaneDistance), and m_Update keeps one handler's writes from re-entering the others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using MiteVex.LaserTools.Core.Commands;

using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
  /// <summary>
  /// Sidecontrol Class for PointCloudEditCommand.
  /// </summary>
  public partial class PointCloudEditSC : CommandSideControlBase
  {
    /// <summary>
    /// Set while a distance handler is writing values, so the change events those writes raise
    /// return early instead of looping or selecting twice.
    /// </summary>
    private bool m_Update;
    /// <summary>
    /// Bound once as the tree list's data source; RebuildNodeList refills this same list rather
    /// than replacing it.
    /// </summary>
    private BindingList<PointCloudEditorNode> m_Nodes;

    /// <summary>
    /// Constructor.
    /// </summary>
    public PointCloudEditSC()
    {
      InitializeComponent();

      m_Nodes = new BindingList<PointCloudEditorNode>();
      m_TreeListPointClouds.DataSource = m_Nodes;
    }

    /// <summary>
    /// Gets a typed reference of the base Property Command.
    /// </summary>
    public PointCloudEditCommand Command => m_Command as PointCloudEditCommand;

    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      m_TBPickSize.Value = Command.PickBoxSize;
      m_UCSelectionSequence.Sequence = Command.SelectionSequence;
      m_UCSelectionSequenceWorkplane.Sequence = Command.PlaneSelectionSequence;

      RebuildNodeList();
      UpdateLuminanceUI();


      // With false this only sets which distance controls are enabled; it neither changes the
      // distance nor selects points.
      HandleChangedPlane( false );
      m_DIDistance.Command = Command;
      // The trackbar works in hundredths: a distance of 0.5 gives 50, and 0.257 is truncated to
      // 25. m_Update is not set here, so if the value changes, the trackbar's change handler also
      // runs.
      m_TrackbarPlaneDistance.Value = (int) ( 100.0 * Command.Definition.SplitPlaneDistance.Value );

      // Subscribed only after the starting values are written, so those writes do not reach these
      // handlers.
      Command.PointCloudsChanged += Command_PointCloudsChanged;
      Command.PlaneChanged += Command_PlaneChanged;
      Command.PlaneDistanceChanged += Command_PlaneDistanceChanged;

      Command.Definition.SplitPlaneDistance.Changed += SplitPlaneDistance_Changed;
    }

    private void Command_PlaneDistanceChanged( object sender, EventArgs e )
    {
      if( m_Update )
      {
        return;
      }

      m_Update = true;

      Command.Definition.SplitPlaneDistance.Value = Command.WorkplaneDistance;
      // The definition was written directly, so the spin edit re-reads it from its binding; the
      // null check skips this when no Value binding exists.
      m_DIDistance.DataBindings[ "Value" ]?.ReadValue();

      // Runs while m_Update is set, so the trackbar handler returns early and does not select a
      // second time.
      m_TrackbarPlaneDistance.Value = (int) ( Command.WorkplaneDistance * 100.0 );

      m_Update = false;
    }

    private void Command_PlaneChanged( object sender, EventArgs e )
    {
      HandleChangedPlane( true );
    }

    private void HandleChangedPlane( bool doSelect )
    {
      m_LCIPlaneDistance.Enabled = Command.HasWorkplane;
      m_DIDistance.Enabled = Command.HasWorkplane;
      m_LCIPlaneDistanceButton.Enabled = Command.HasWorkplane;

      // Only a plane change with a workplane present applies the trackbar distance and reselects;
      // for example, a trackbar value of 120 sets WorkplaneDistance to 1.2.
      if( Command.HasWorkplane & doSelect )
      {
        Command.WorkplaneDistance = (double) m_TrackbarPlaneDistance.Value / 100.0;
        Command.SelectPointsByPlaneDistance( true );
      }
    }

    private void Command_PointCloudsChanged( object sender, EventArgs e )
    {
      RebuildNodeList();
      UpdateLuminanceUI();
    }

    /// <summary>
    /// Determines if the Luminance-UI should be hidden or shown.
    /// Rebuilds the Historgramm with the new Values.
    /// </summary>
    private void UpdateLuminanceUI()
    {
      //Determine, if the luminance-UI should be hidden
      bool enabled = Command.PointClouds != null && Command.PointClouds.Count > 0 && Command.PointClouds.All( pce => pce.HasColor );
      // The Count check is needed because All returns true on an empty sequence; one cloud without
      // color hides the whole group.
      m_LCGLumincance.Visibility = enabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

      if( !enabled )
      {
        return;
      }

      // The histogram receives every cloud's colors joined into one array, in cloud order.
      m_UCLuminanceHistogram.ColorValues = Command.PointClouds.SelectMany( pce => pce.ColorArray ).ToArray();
      m_UCLuminanceHistogram.Invalidate();
    }

    private void RebuildNodeList()
    {
      try
      {
        // Locking makes the tree list reload once after all nodes are added instead of once per
        // Add.
        m_TreeListPointClouds.LockReloadNodes();
        m_Nodes.Clear();
        int index = 1;
        if( Command.PointClouds != null )
        {
          foreach( PointCloudEditor pce in Command.PointClouds )
          {
            // Nodes are numbered from 1 in the command's cloud order.
            m_Nodes.Add( new PointCloudEditorNode( pce, index++ ) );
          }
        }
      }
      catch
      {
        return;
      }
      finally
      {
        try
        {
          // The finally block also runs after the catch returns, so the tree list is never left
          // locked.
          m_TreeListPointClouds.UnlockReloadNodes();
        }
        catch { }
      }
    }


    /// <summary>
    /// Wired to the pick button. The three buttons act as one radio group: each click checks one,
    /// clears the other two, and sets the matching selection action.
    /// </summary>
    private void m_CBBandSelect_Click( object sender, EventArgs e )
    {
      m_CBPolySelect.Checked = false;
      m_CBBoxSelect.Checked = false;
      m_CBPickSelect.Checked = true;

      Command.SelectionMode = devDept.Eyeshot.actionType.SelectVisibleByPick;
    }

    private void m_CBPolySelect_Click( object sender, EventArgs e )
    {
      m_CBPolySelect.Checked = true;
      m_CBBoxSelect.Checked = false;
      m_CBPickSelect.Checked = false;

      Command.SelectionMode = devDept.Eyeshot.actionType.SelectVisibleByPolygon;
    }

    private void m_CBBoxSelect_Click( object sender, EventArgs e )
    {
      m_CBPolySelect.Checked = false;
      m_CBBoxSelect.Checked = true;
      m_CBPickSelect.Checked = false;

      Command.SelectionMode = devDept.Eyeshot.actionType.SelectVisibleByBox;
    }

    private void m_TBPickSize_EditValueChanged( object sender, EventArgs e )
    {
      Command.PickBoxSize = m_TBPickSize.Value;
    }

    private void m_TreeListPointClouds_CellValueChanging( object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e )
    {
      // Runs while the cell is still being edited, so the checkbox change reaches the node
      // immediately.
      PointCloudEditorNode node = m_TreeListPointClouds.GetDataRecordByNode( e.Node ) as PointCloudEditorNode;
      if( node is null )
        return;

      if( e.Column == m_TLCVisible )
      {
        node.Visible = ( bool ) e.Value;
      }
      else if( e.Column == m_TLCActive )
      {
        node.Active = ( bool ) e.Value;
      }
    }

    private void m_TreeListPointClouds_SelectionChanged( object sender, EventArgs e )
    {
      List<PointCloudEditor> selectedPointClouds = new List<PointCloudEditor>();

      foreach( DevExpress.XtraTreeList.Nodes.TreeListNode node in m_TreeListPointClouds.Selection )
      {
        PointCloudEditorNode pcen = m_TreeListPointClouds.GetDataRecordByNode( node ) as PointCloudEditorNode;
        if( !( pcen is null ) )
        {
          selectedPointClouds.Add( pcen.PointCloud );
        }
      }

      foreach( PointCloudEditor pc in Command.PointClouds )
      {
        // Every cloud's highlight is set, which also clears it on clouds that are no longer
        // selected.
        pc.Highlight = selectedPointClouds.Contains( pc );
      }

      // Regen before Invalidate so the redraw shows the rebuilt highlight.
      Command.Viewport.Entities.Regen();
      Command.Viewport.Invalidate();
    }

    private void m_SBSelectPointsByLuminance_Click( object sender, EventArgs e )
    {
      Command.SelectPointsByLuminance( m_RangeLuminance.Value.Minimum, m_RangeLuminance.Value.Maximum );
      Command.Viewport.Entities.Regen();
      Command.Viewport.Invalidate();
    }

    /// <summary>
    /// Moving the range only redraws the histogram; points are selected only by the button.
    /// </summary>
    private void m_RangeLuminance_EditValueChanged( object sender, EventArgs e )
    {
      m_UCLuminanceHistogram.MinHighlightValue = m_RangeLuminance.Value.Minimum;
      m_UCLuminanceHistogram.MaxHighlightValue = m_RangeLuminance.Value.Maximum;
      m_UCLuminanceHistogram.Invalidate();
    }

    private void m_TrackbarPlaneDistance_EditValueChanged( object sender, EventArgs e )
    {
      if( m_Update )
      {
        return;
      }

      m_Update = true;

      // For example, a trackbar value of 75 gives a distance of 0.75.
      double distance = ( double ) m_TrackbarPlaneDistance.Value / 100.0;

      Command.Definition.SplitPlaneDistance.Value = distance;
      m_DIDistance.DataBindings[ "Value" ]?.ReadValue();

      Command.WorkplaneDistance = distance;
      Command.SelectPointsByPlaneDistance( true );

      m_Update = false;
    }

    private void m_SBWorkplaneSelect_Click( object sender, EventArgs e )
    {
      Command.StartWorkplaneSelection();
    }

    private void m_SBWorkplaneDistance_Click( object sender, EventArgs e )
    {
      Command.StartWorkplaneDistanceSelection();
    }

    private void m_CBPolySelect_CheckedChanged( object sender, EventArgs e )
    {
    }

    private void SplitPlaneDistance_Changed( object sender, EventArgs e )
    {
      if( m_Update )
      {
        return;
      }

      m_Update = true;

      double distance = Command.Definition.SplitPlaneDistance.Value;
      // Changes here come from outside this handler, such as the bound spin edit. The trackbar
      // write happens under m_Update, and 1.239 truncates to 123.
      m_TrackbarPlaneDistance.Value = (int) ( distance * 100 );
      Command.WorkplaneDistance = distance;
      Command.SelectPointsByPlaneDistance( true );

      m_Update = false;
    }
  }
}
