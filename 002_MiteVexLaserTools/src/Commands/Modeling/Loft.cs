using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modeling
{
  /// <summary> 
  /// "Loft" Command
  /// </summary>
  public class Loft : AGeometry3DCommand
  {
    private List<ICurve> m_SelectedCurves;

    public Loft()
       : base( true, true, false, typeof( Loft ).Name, typeof( Loft ).FullName, typeof( Loft ).Name, String.Empty )
    {
      // Initialize UI
      UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
      {
        Command = this,
        SideControlType = typeof( UserControlSideLoft ),
        UseCommandSideControl = true
      };

      // Init Selection
      SelectionSequence = new SelectionSequence( new List<ASelectionStep>()
      {
        new EntityByTypeSelection( typeof(ICurve), SelectionModes.ReplaceSelection, selectionFilterType.CurvesOnly, Resources.Resources.sSelectLoftCurves ),
      } );

      SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
    }
    #region [Properties]

    public bool CloseEndcaps { get; set; }
    public bool SplitAtCorners { get; set; }
    public bool SpeedChange { get; set; }
    public int SelectedResultingObjectTypeIndex { get; set; }
    public double MeshTesselationTolerance { get; set; }
    public override Core.UI.CommandUIControl UIProvider { get; protected set; }
    #endregion [Properties]

    #region [Methods]

    protected override void OnStart()
    {
      // Prompt user for selection of boundaries      
      SelectionSequence.Start();
    }

    protected override void OnCancel( ref bool veto )
    { }

    public override void Add3DPoint( double x, double y, double z )
    { }

    protected override void OnAccept( ref bool veto )
    {
      // Accept this selection step
      if ( SelectionSequence.CurrentStep != null )
        SelectionSequence.CurrentStep.Accept();

      //Once you have at least 2 curves you can create the loft surface.
      //If the curves are not closed begin end end endcaps will not be created.
      if ( m_SelectedCurves != null && m_SelectedCurves.Count > 0 )
      {
        // Endcaps need closed profiles, so one open curve turns the option off; the switch stays
        // off for later accepts in this command.
        if ( !AllCurvesClosed( m_SelectedCurves ) )
          CloseEndcaps = false;

        // Profiles are used in selection order, and only the curves of the latest selection are used.
        Brep loftBrep = Brep.Loft( m_SelectedCurves, 3, SplitAtCorners, CloseEndcaps, SpeedChange,
          LaserToolsApp.Instance.Settings.ModelingTolerance );
        if ( loftBrep != null )
        {
          loftBrep.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
          loftBrep.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
          LaserToolsApp.Instance.ActiveViewport.Entities.Add( loftBrep );
        }
        m_SelectedCurves.Clear();
      }
    }

    /// <summary>
    /// Returns true for an empty list, since there is no curve to fail the test.
    /// </summary>
    public bool AllCurvesClosed( IList<ICurve> curves )
    {
      bool allCurvesClosed = true;

      foreach ( var curve in curves )
      {
        if ( !curve.IsClosed )
          return false;
      }
      return allCurvesClosed;
    }

    /// <summary>
    /// Replaces earlier curves with this step's selection, skipping duplicates; a
    /// non-curve item is added as null.
    /// </summary>
    private void SelectionSequence_OnStepFinish( object sender, SelectionStepEventArgs e )
    {
      if ( m_SelectedCurves == null )
        m_SelectedCurves = new List<ICurve>();
      m_SelectedCurves.Clear();

      foreach ( var entity_i in e.Step.Selection )
      {
        ICurve curve = entity_i.Item as ICurve;
        if ( !m_SelectedCurves.Contains( curve ) )
          m_SelectedCurves.Add( curve );
      }
    }

    #endregion [Methods]
  }

}
