/*
 * Runs a command that mirrors sketch entities about an axis line. It picks in three steps: the
 * axis, which must be a Line taken from entities or edges, then any two entities. When the
 * sequence finishes with all three picks and the axis is a Line, a mirror constraint is added to
 * the viewport's current sketch. The sequence then rewinds to the second step, so the axis stays
 * picked and further pairs can be mirrored about it until accept or cancel. A finish with any
 * empty pick rewinds to the axis step. Accept and cancel both cancel the sequence, and accept also
 * refreshes the sketch and regenerates the scene.
 */
using System;
using System.Collections.Generic;
#region STANDARD DIRECTIVES
#endregion

#region DEVDEPT DIRECTIVES
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry.ConstraintSolver;
#endregion

#region APPCORE DIRECTIVES
#endregion

#region CORE DIRECTIVES
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
#endregion

#region CAD DIRECTIVES
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
#endregion

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
     /// <summary>
     /// Applies the mirror constraint.
     /// </summary>
     public class SketchMirrorConstraint : ASketchCommand
     {
          #region Common


          // Metadata
          public override CommandUIControl UIProvider { get; protected set; }
          private MirrorConstraint m_MirrorConstraint;
          private ASelectionStep m_AxisSelectionStep;
          private ASelectionStep m_FirstEntitySelectionStep;
          private ASelectionStep m_SecondEntitySelectionStep;

          /// <summary>
          /// Unlike the other sketch constraint commands, this one gets a UI provider that shows
          /// the default sketch context form.
          /// </summary>
          public SketchMirrorConstraint() : base(true, true, false,  typeof(SketchMirror).Name, typeof(SketchMirror).FullName, typeof(SketchMirror).Name, string.Empty)
          {
               UIProvider = new UserControlBaseUICommand()
               {
                    Command = this,
                    ContextFormType = typeof(frmMenuSketchDefault),
                    UseContextForm = true
               };

               // The axis step admits only Line, and can take it from an entity or an edge.
               m_AxisSelectionStep = new EntityByTypeSelection(new List<Type>()
               {
                    typeof(Line)
               }, SelectionModes.Pick, SelectionFilterTypes.Entity | SelectionFilterTypes.Edge, Resources.Resources.sSelectAxis);

               // Both entity steps accept any entity type, so the mirrored pair is not
               // type-checked here.
               m_FirstEntitySelectionStep = new AnyEntitySelection(SelectionModes.Pick, SelectionFilterTypes.Entity | SelectionFilterTypes.Edge, Resources.Resources.sSelectSketchEntity);
               m_SecondEntitySelectionStep = new AnyEntitySelection(SelectionModes.Pick, SelectionFilterTypes.Entity | SelectionFilterTypes.Edge, Resources.Resources.sSelectSketchEntity);

               SelectionSequence = new SelectionSequence(new ASelectionStep[]
               {
                    m_AxisSelectionStep,
                    m_FirstEntitySelectionStep,
                    m_SecondEntitySelectionStep
               });

               SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
          }
          #endregion Common

          #region Selection Steps
          #endregion Selection Steps

          #region Begin/End

          protected override void OnAccept(ref bool veto)
          {
               base.OnAccept(ref veto);

               // Teardown and refresh happen only when the base accept did not veto.
               if (veto) return;
               Cleanup();

               Sketch.SketchEntity.UpdateAndInvalidate();
               Viewport.RootBlock.Entities.Regen();
          }

          protected override void OnStart()
          {
               base.OnStart();

               SelectionSequence.Start();
          }

          protected override void OnCancel(ref bool veto)
          {
               base.OnCancel(ref veto);
               if (veto) return;

               Cleanup();
          }

          /// <summary>
          /// Only cancels the sequence. The finish handler attached in the constructor stays
          /// attached.
          /// </summary>
          private void Cleanup()
          {
               SelectionSequence?.Cancel();
          }
          #endregion Actions

          private void SelectionSequence_OnSequenceFinish(object sender, System.EventArgs e)
          {
               // Any empty step sends the user back to pick the axis again.
               if (SelectionSequence[0].Selection.Count == 0 || SelectionSequence[1].Selection.Count == 0 || SelectionSequence[2].Selection.Count == 0)
               {
                    SelectionSequence.ResetToStep(0);
                    return;
               }

               Line axis = m_AxisSelectionStep.Selection[0].Item as Line;
               // When the axis pick is not a Line, nothing is added and the sequence is left where
               // it finished.
               if (axis != null)
               {
                    SelectedItem firstEntity = m_FirstEntitySelectionStep.Selection[0];
                    SelectedItem secondEntity = m_SecondEntitySelectionStep.Selection[0];

                    Entity firstEnt = firstEntity.Item as Entity;
                    Entity secondEnt = secondEntity.Item as Entity;

                    // The constraint goes to Viewport.CurrentSketch, not to the command's
                    // Sketch.SketchEntity.
                    Viewport.CurrentSketch.AddConstraintMirror(firstEnt, secondEnt, axis);

                    firstEnt.Selected = false;

                    // Rewinding to step 1 rather than 0 keeps the axis pick. The next two picks
                    // then form another pair mirrored about the same axis.
                    SelectionSequence.ResetToStep(1);
               }
          }
     }
}
