/*
 * Runs Compute on every AFeature in Group's feature list on a background worker, reporting
 * progress as it goes, then puts Group back into ParentFeature's feature list on completion,
 * cancellation or failure. Group must be set before the work starts. ParentFeature is cleared only
 * after a successful completion.
 */
using System.ComponentModel;
using System.Linq;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Modeling
{
  public class FixtureWorkUnit : ACommandWorkUnit
  {
    public FixtureWorkUnit( FixtureDesign cmd )
      : base( cmd ) { }

    public Fixture Group { get; set; }
    public IFeatureParent ParentFeature { get; set; }

    protected override void Work( BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs )
    {
      // The features are copied into a list first, so the total used for progress reporting stays
      // fixed while Compute runs.
      var allFeatures = Group.Features.OfType<AFeature>().ToList();
      int total = allFeatures.Count;

      try
      {
        /////////////////////////////////////////////////////////////////////////////
        UpdateProgress( 0, total, Resources.Resources.sWorkUnitWorking, worker );

        int completed = 0;
        foreach ( var feature in allFeatures )
        {
          try
          {
            feature.Compute();
            // The counter advances only after Compute returns. A feature that throws is skipped
            // without being counted, but the final call still reports 100%.
            UpdateProgress( ++completed, total, Resources.Resources.sWorkUnitWorking, worker );
          }
          catch { }
        }

        /////////////////////////////////////////////////////////////////////////////
        UpdateProgressTo100( Resources.Resources.sWorkUnitWorking, worker );
      }
      catch { throw; }
    }

    /// <summary>
    /// Does nothing when no parent is set. Any exception from the add is discarded, so the cancel
    /// and fail paths cannot throw from here.
    /// </summary>
    private void Cleanup()
    {
      try
      {
        // Re-add this Fixture feature back
        if ( ParentFeature != null )
          ParentFeature.Features.Add( Group );
      }
      catch { }
    }

    protected override void WorkComplete( devDept.Eyeshot.Control.Workspace environment )
    {
      try
      {
        Cleanup();

        Viewport.RootBlock.Entities.Regen();
        // Only the completion path clears the parent; the cancel and fail paths leave it set.
        ParentFeature = null;
      }
      catch { }
    }

    protected override void WorkCancel( devDept.Eyeshot.Control.Workspace environment )
    {
      Cleanup();
    }

    protected override void WorkFail( devDept.Eyeshot.Control.Workspace environment )
    {
      Cleanup();
    }
  }
}
