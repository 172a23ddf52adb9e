/*
 * Runs on the background worker over the items that AnalyzeEdgeLoopGaps collected. For each
 * selected face it looks up the face in its Brep and asks for the face's error against that Brep's
 * edges. A cancellation request ends the loop early, and the completion step regenerates the
 * viewport's root block entities.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Graphics;
using devDept.Geometry;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using Resources = MiteVex.LaserTools.Resources.Resources;

namespace MiteVex.LaserTools.Commands.Analysis3D
{
  public class AnalyzeEdgeLoopGapsWorkUnit : ACommandWorkUnit
	{
    public AnalyzeEdgeLoopGapsWorkUnit(AnalyzeEdgeLoopGaps cmd)
      : base(cmd)
		{

		}

    public List<SelectedItem> InputFaces { get; set; }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      try
      {
        StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
        foreach (var item in InputFaces)
        {
          // Cancellation is checked once per item, so a cancel takes effect between items and not
          // during one.
          if (worker.CancellationPending)
            break;

          var faceItem = item as SelectedFace;
          // Items that are not SelectedFace are skipped.
          if (faceItem != null)
          {
            var brep = item.Item as devDept.Eyeshot.Entities.Brep;
            var face = BRepUtil.GetFace(faceItem);
            
            var test = face.GetError(brep.Edges);
        
          }


        }
      }
      catch
      {
        throw;
      }
      finally
      {
        // The animation is stopped whether the loop finishes, breaks on cancel, or throws.
        StopContinuousAnimation(worker);
      }
    }

    
    protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
    {
      Viewport.RootBlock.Entities.Regen();
    }
    
  }
}
