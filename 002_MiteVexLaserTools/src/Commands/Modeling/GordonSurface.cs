/*
 * Builds a Gordon surface from two curve selections taken in order, first the U curves and then
 * the V curves. IsProfileSelectionU sends each finished selection step to one of the two lists. A
 * picked B-rep edge is turned into its curve, and each kept curve is shown as a coloured preview
 * clone. OnAccept runs once both lists hold at least two curves. It checks that every U curve
 * meets every V curve, calls Surface.Gordon, and adds the result to the active viewport as a Brep
 * or a Mesh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Commands.Modeling
{
  /// <summary>
  /// "Gordon Surface" Command
  /// </summary>
  public class GordonSurface : AGeometry3DCommand
  {
    private List<ICurve> m_SelectedCurvesU;
    private List<ICurve> m_SelectedCurvesV;
    /// <summary>
    /// OnStart sets this to true. The first finished step clears it, so every later step goes into
    /// the V list.
    /// </summary>
    private bool IsProfileSelectionU;

    public GordonSurface()
       : base( true, true, false, typeof( GordonSurface ).Name, typeof( GordonSurface ).FullName, typeof( GordonSurface ).Name, String.Empty )
    {
      // Initialize UI
      UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
      {
        Command = this,
        SideControlType = typeof( UserControlSideGordonSurface ),
        UseCommandSideControl = true
      };

      // Init Selection
      SelectionSequence = new SelectionSequence( new List<ASelectionStep>()
      {
        new EntityByTypeSelection( typeof(ICurve), SelectionModes.ReplaceSelection, selectionFilterType.CurvesOnly, Resources.Resources.sSelectCurvesU ),
        new EntityByTypeSelection( typeof(ICurve), SelectionModes.ReplaceSelection, selectionFilterType.CurvesOnly, Resources.Resources.sSelectCurvesV ),
      } );

      // Curves are gathered from each step's selection only through this handler.
      SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
    }

    /// <summary>
    /// 0 adds the surface as a Brep and 1 adds it as a Mesh. Any other value adds nothing.
    /// </summary>
    public int SelectedResultingObjectTypeIndex { get; set; }
    /// <summary>
    /// Used only as the tolerance for ConvertToMesh when the mesh output is chosen.
    /// </summary>
    public double Tolerance { get; set; }

    public override Core.UI.CommandUIControl UIProvider { get; protected set; }

    public override void Add3DPoint( double x, double y, double z )
    { }

    private void SelectionSequence_OnStepFinish( object sender, SelectionStepEventArgs e )
    {
      if ( IsProfileSelectionU )
      {
        if ( m_SelectedCurvesU == null )
        {
          m_SelectedCurvesU = new List<ICurve>();
        }

        // An item that is neither an ICurve nor a SelectedEdge on a Brep is dropped.
        foreach ( var entity_i in e.Step.Selection )
        {
          // Handle ICurve selection
          ICurve curve = entity_i.Item as ICurve;

          // If not ICurve, try to extract from SelectedEdge
          if ( curve == null )
          {
            if ( entity_i is SelectedEdge selectedEdge &&
                 selectedEdge.Item is Brep )
            {
              // Takes the edge's curve, so the edges of existing solids can serve as profiles.
              curve = BRepUtil.GetEdge( selectedEdge ).Curve;
            }
          }

          // Add to the list if curve is valid
          if ( curve != null )
          {
            m_SelectedCurvesU.Add( curve );
          }
        }

        // A preview is made for every curve now in the U list, not only the curves from this step.
        foreach ( var curve in m_SelectedCurvesU )
        {
          // The clone carries the post-selection colour and width, so the selected source entity
          // keeps its own appearance.
          var previewCurve = (Entity)curve.Clone();
          previewCurve.ColorMethod = colorMethodType.byEntity;
          previewCurve.Color = MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.Settings.SelectionSettings.GetPostSelectionColor( 0 );
          previewCurve.LineWeightMethod = colorMethodType.byEntity;
          previewCurve.LineWeight = (float)MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionWidth;
          m_PreviewEntities.Add( previewCurve );
          Viewport.Entities.Add( previewCurve );
        }
        // After this, any further step finish goes into the V list.
        IsProfileSelectionU = false;
      }
      else
      {
        if ( m_SelectedCurvesV == null )
        {
          m_SelectedCurvesV = new List<ICurve>();
        }

        foreach ( var entity_i in e.Step.Selection )
        {
          // Handle ICurve selection
          ICurve curve = entity_i.Item as ICurve;

          // If not ICurve, try to extract from SelectedEdge
          if ( curve == null )
          {
            if ( entity_i is SelectedEdge selectedEdge &&
                 selectedEdge.Item is Brep )
            {
              curve = BRepUtil.GetEdge( selectedEdge ).Curve;
            }
          }

          // Add to the list if curve is valid
          if ( curve != null )
          {
            m_SelectedCurvesV.Add( curve );
          }
        }

        foreach ( var curve in m_SelectedCurvesV )
        {
          var previewCurve = (Entity)curve.Clone();
          previewCurve.ColorMethod = colorMethodType.byEntity;
          // Colour index 1 shows the V curves apart from the U curves, which use index 0.
          previewCurve.Color = MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.Settings.SelectionSettings.GetPostSelectionColor( 1 );
          previewCurve.LineWeightMethod = colorMethodType.byEntity;
          previewCurve.LineWeight = (float)MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionWidth;
          m_PreviewEntities.Add( previewCurve );
          Viewport.Entities.Add( previewCurve );
        }

      }
    }

    protected override void OnAccept( ref bool veto )
    {
      // On DialogBar Start Mode, Use the control to accept
      // this step because nothing is happening here.
      if ( SelectionSequence.State == InteractionStates.StartDBMode )
      {
        // In dialog-bar start mode, Accept only closes the current selection step. veto is set and
        // the method returns before any surface is built.
        if ( SelectionSequence.CurrentStep != null )
        {
          SelectionSequence.CurrentStep.Accept();
          veto = true;
          return;
        }
      }

      // Both directions need at least two curves. For example, 3 U curves and 2 V curves give a
      // 3×2 intersection grid.
      if ( m_SelectedCurvesU != null && m_SelectedCurvesV != null &&
       m_SelectedCurvesU.Count > 1 && m_SelectedCurvesV.Count > 1 )
      {
        Surface SRF = null;
        try
        {
          Point3D[,] intPnts = new Point3D[ m_SelectedCurvesU.Count, m_SelectedCurvesV.Count ];
          for ( int i = 0; i < m_SelectedCurvesU.Count; i++ )
          {
            for ( int j = 0; j < m_SelectedCurvesV.Count; j++ )
            {
              // Each U/V pair is intersected with a tolerance of 0.1, and the first point found is
              // kept. If a pair has no intersection, the ArgumentException below shows a message
              // and vetoes the accept.
              Point3D[] pnts = CurveUtil.Intersect( m_SelectedCurvesU[ i ], m_SelectedCurvesV[ j ], 0.1 );

              if ( pnts.Length > 0 )
                intPnts[ i, j ] = pnts[ 0 ];
              else
                throw new ArgumentException( "Selected curves do not intersect." );
            }
          }

          // Receives the curve lists themselves, with 0.1 passed for both numeric arguments.
          SRF = Surface.Gordon( m_SelectedCurvesU, m_SelectedCurvesV, 0.1, 0.1 );
        }
        catch ( ArgumentOutOfRangeException ae )
        {
          XtraMessageBox.Show( "Invalid arguments: " + ae.ParamName );
          veto = true;
          return;
        }
        catch ( ArgumentException ae )
        {
          XtraMessageBox.Show( "Invalid arguments: " + ae.Message );
          veto = true;
          return;
        }
        catch
        {
          // Exceptions other than argument errors reach the caller unchanged.
          throw;
        }

        if ( SRF != null )
        {
          if ( SelectedResultingObjectTypeIndex == 0 )
          {
            // The Brep is added with the CAD B-rep colour and the display colour method.
            Brep brep = SRF.ConvertToBrep();
            brep.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
            brep.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
            LaserToolsApp.Instance.ActiveViewport.Entities.Add( brep );
          }
          else if ( SelectedResultingObjectTypeIndex == 1 )
          {
            // Meshes the surface at the chosen Tolerance with smooth nature. A null mesh leads to
            // nothing being added.
            Mesh mesh = SRF.ConvertToMesh( Tolerance, 0, Mesh.natureType.Smooth );
            if ( mesh != null )
            {
              mesh.Color = LaserToolsApp.Instance.Settings.CADSettings.MeshColor;
              mesh.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
              LaserToolsApp.Instance.ActiveViewport.Entities.Add( mesh );
            }
          }
        }
      }
    }

    /// <summary>
    /// Cancels only the selection sequence. Preview entities and the collected curve lists are not
    /// touched here.
    /// </summary>
    protected override void OnCancel( ref bool veto )
    {
      // Cancel for current selection
      SelectionSequence.Cancel();
    }

    /// <summary>
    /// The flag must be set before Start, so the first finished step fills the U list.
    /// </summary>
    protected override void OnStart()
    {
      IsProfileSelectionU = true;
      SelectionSequence.Start();
    }
  }
}
