/*
 * Aligns a picked model face to a mesh or point cloud by running an ICP registration in the
 * background, then moves the face's owner by the fitted transform. When both selection steps
 * finish, StartRegistration copies the face into a standalone Brep, meshes it, and passes that
 * mesh and the first picked target to an ICPRegistrationWorkUnit. The work unit's events record a
 * result message and apply the transform on completion. At the end they detach the handlers, clear
 * the running unit and raise RegistrationFinished. m_WorkUnit stays set from start to end, so only
 * one registration runs at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.Commands.Transform;
using MiteVex.LaserTools.Core.Geometry.CM2;

using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using g3;

namespace MiteVex.LaserTools.Commands.Transform
{
  public class AlignWithPointcloud : ACommand
  {
    public AlignWithPointcloud() : base(true, true, false, "Align with pointcloud", typeof(AlignWithPointcloud).FullName)
    {
      // Step 0 collects faces and step 1 collects the alignment target; registration uses only the
      // first item of each step.
      this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>
      {
        new AnyEntitySelection(SelectionModes.MultipleEntities, selectionFilterType.CompleteFace, "Select model face"),
        new EntityByTypeSelection(new List<Type>{typeof(Mesh), typeof(PointCloud), typeof(FastPointCloud)},SelectionModes.MultipleEntities, selectionFilterType.EntireEntity, "Select target")
      });

      // Registration starts once the whole sequence completes, not after each pick.
      this.SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
    }

    public override CommandUIControl UIProvider { get;  protected set; }

    public double TargetEntityTol { get; set; } = 0.1;
    /// <summary>
    /// Also drives the meshing of the work copy. The first size argument to the CM2 conversion is
    /// this value times 1000, so the default 0.1 gives 100, followed by 0.1 itself.
    /// </summary>
    public double WorkEntityTol { get; set; } = 0.1;
    public bool RemoveInnerLoops { get; set; } = true;

    /// <summary>
    /// Set to the work unit's message on completion or failure, or to "Cancelled".
    /// </summary>
    public String RegistrationResult { get; private set; }

    public event EventHandler RegistrationFinished;

    protected override void OnStart()
    {
      base.OnStart();
      SelectionSequence.Start();
    }

    private void StartRegistration()
    {
      // Both steps need at least one item. A run still in progress blocks a second start until
      // OnWorkEnded clears m_WorkUnit.
      if (SelectionSequence[0].Selection.Count < 1 || SelectionSequence[1].Selection.Count < 1)
        return;
      if (m_WorkUnit != null)
        return;

      var selected_face = SelectionSequence[0].Selection.First() as SelectedFace;

      //  Use the selected face to create a geometry for work copy
      //  We copy only the selected face to boost the ICP speed
      m_TargetBrep = selected_face.Item as Brep;
      var selectedfaces = new List<SelectedFace>();
      selectedfaces.Add(selected_face);
      // Stitching the single face yields a new Brep, so the loop trimming below does not alter the
      // model.
      var stitcher = new BrepStitcher(selectedfaces) { ConvertToNurbs = false, Tolerance = 0.0001, AutoRebuildInputs = false };
      var target_brep = stitcher.Compute() as Brep;
      var targetface = target_brep.Faces[0];
      // Keeps only the face's first loop and drops the rest; the loops changed, so the Brep is
      // rebuilt and regenerated next.
      if (RemoveInnerLoops)
        targetface.Loops = new Brep.Loop[] { targetface.Loops[0] };

      target_brep.Rebuild(0.0, false);
      target_brep.Regen(0.01);

      var converted_mesh = BrepExtensions.ConvertToCM2Mesh(target_brep, WorkEntityTol * 1000, WorkEntityTol, 0.1, -0.001, 0.5, ChordalShapeControl.RelatedToEdgeLengthIntegral, 1, 0);
      converted_mesh.Color = Color.Yellow;
      converted_mesh.ColorMethod = colorMethodType.byLayer;

      // AutoApplyResult is off, so the work unit only produces ResultTransform, and the completion
      // handler decides what to move.
      m_WorkUnit = new ICPRegistrationWorkUnit(this.Viewport)
      {
        WorkEntity = converted_mesh,
        TargetEntity = SelectionSequence[1].Selection[0].Item as Entity,
        TargetEntityTol = TargetEntityTol,
        WorkEntityTol = WorkEntityTol,
        AutoApplyResult = false
      };

      m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
      m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed;
      m_WorkUnit.OnWorkCancelled += M_WorkUnit_OnWorkCancelled;
      m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;

      m_WorkUnit.StartAsync();
    }

    private void M_WorkUnit_OnWorkCancelled(object sender, WorkUnitEventArgs e)
    {
      RegistrationResult = "Cancelled";
    }

    private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
    {
      RegistrationResult = m_WorkUnit.ResultMessage;
      // A completed run with no transform keeps its message but moves nothing.
      if (m_WorkUnit.ResultTransform == null)
        return;

      // If the picked face lies in a feature, that feature's global frame is updated; otherwise
      // the picked Brep itself is transformed.
      var feature = Document.GetFeatureForEntityAndParentStack(SelectionSequence[0].Selection[0]);
      if (feature != null)
      {
        feature.GlobalFrame = feature.GlobalFrame.ToGlobalFrame(m_WorkUnit.ResultTransform);
      }
      else
        m_TargetBrep?.TransformBy(m_WorkUnit.ResultTransform.GetTransform());
      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
    {
      // Detaching and dropping the unit here lets the command start a fresh registration.
      m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
      m_WorkUnit.OnWorkFailed -= M_WorkUnit_OnWorkFailed;
      m_WorkUnit.OnWorkCancelled -= M_WorkUnit_OnWorkCancelled;
      m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;

      m_WorkUnit = null;
      RegistrationFinished?.Invoke(this, EventArgs.Empty);
    }

    private void M_WorkUnit_OnWorkFailed(object sender, WorkFailedEventArgs e)
    {
      RegistrationResult = m_WorkUnit.ResultMessage;
    }

    private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
    {
      StartRegistration();
    }

    private ICPRegistrationWorkUnit m_WorkUnit = null;
    private Brep m_TargetBrep = null;
  }
}
