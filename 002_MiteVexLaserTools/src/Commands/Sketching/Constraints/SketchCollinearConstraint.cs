/*
 * Runs a two-pick command that makes two sketch lines collinear. Each pick step accepts only Line
 * entities. Accepting the first pick highlights that line. The second step's pre-selection handler
 * drops that same line from whatever is being added, so one line cannot fill both picks. When the
 * sequence finishes with both picks, the constraint is added to the sketch entity and passed to
 * HandleNewConstraint. OnStart must create the highlight set before starting the sequence, because
 * the first step's accept handler writes into it. Cleanup, shared by accept and cancel, clears the
 * highlight and detaches every handler the constructor attached.
 */
using System;
using System.Collections.Generic;
#region STANDARD DIRECTIVES
#endregion

#region DEVDEPT DIRECTIVES
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
#endregion

#region APPCORE DIRECTIVES
#endregion

#region CORE DIRECTIVES
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
#endregion

#region CAD DIRECTIVES
using MiteVex.LaserTools.CAD.Commands;
#endregion

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
     /// <summary>
     /// Applies the collinear constraint.
     /// </summary>
     public class SketchCollinearConstraint : ASketchCommand
     {
          #region Common


          // Metadata
          public override CommandUIControl UIProvider { get; protected set; }
          /// <summary>
          /// Holds the constraint created by the most recent finished sequence.
          /// </summary>
          private CollinearVisualConstraint m_CollinearConstraint;
          private ASelectionStep m_FirstLineStep;
          private ASelectionStep m_SecondLineStep;
          /// <summary>
          /// Keeps the first picked line highlighted while the second line is being chosen. It is
          /// only created in OnStart, from the viewport and the highlight-add colour in the
          /// selection settings.
          /// </summary>
          private HighlightSet m_FirstEntitySet;

          public SketchCollinearConstraint() : base(true, true, false,  typeof(SketchCollinearConstraint).Name, typeof(SketchCollinearConstraint).FullName, typeof(SketchCollinearConstraint).Name, string.Empty)
          {
               UIProvider = null;

               // The two steps are built identically. What tells them apart is the handler each
               // one gets and its position in the sequence.
               m_FirstLineStep = new EntityByTypeSelection(new List<Type>()
               {
                    typeof(devDept.Eyeshot.Entities.Line)
               }, SelectionModes.Pick, SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectLine);
               m_SecondLineStep = new EntityByTypeSelection(new List<Type>()
               {
                    typeof(devDept.Eyeshot.Entities.Line)
               }, SelectionModes.Pick, SelectionFilterTypes.Entity, Resources.Resources.sConstraintSelectLine);
               
               m_FirstLineStep.OnAccept += M_FirstLineStep_OnAccept;
               m_SecondLineStep.OnPreSelection += M_SecondLineStep_OnPreSelection;

               SelectionSequence = new SelectionSequence(new ASelectionStep[]
               {
                    m_FirstLineStep,
                    m_SecondLineStep
               });

               SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
          }

          /// <summary>
          /// Runs before additions reach the second step. The loop walks backwards so that RemoveAt
          /// does not shift items not yet visited. Any added item that SelectedItemComparer finds
          /// equal to the first pick is removed. Example: AddedItems [A, B] with A as the first
          /// pick: i=1 keeps B, then i=0 removes A, leaving [B].
          /// </summary>
          private void M_SecondLineStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
          {
               // With no first pick there is nothing to compare against, and reading Selection[0]
               // would throw.
               if (m_FirstLineStep.Selection.Count == 0) return;

               SelectedItemComparer selectedItemComparer = new SelectedItemComparer();

               for (int i = e.AddedItems.Count - 1; i >= 0; i--)
               {
                    if (selectedItemComparer.Equals(e.AddedItems[i], m_FirstLineStep.Selection[0]))
                    {
                         e.AddedItems.RemoveAt(i);
                    }
               }
          }

          private void M_FirstLineStep_OnAccept(object sender, System.EventArgs e)
          {
               if (m_FirstLineStep.Selection.Count == 0) return;

               // Clearing first means the set holds only the current pick, so a re-pick after a
               // reset does not leave the old line highlighted.
               m_FirstEntitySet.Clear();
               m_FirstEntitySet.Add(m_FirstLineStep.Selection[0]);
          }

          #endregion Common

          #region Selection Steps
          #endregion Selection Steps

          #region Begin/End

          protected override void OnAccept(ref bool veto)
          {
               base.OnAccept(ref veto);

               // Teardown and refresh happen only when the base accept did not veto. The
               // regeneration shows the new constraint in the scene.
               if (veto) return;
               Cleanup();

               Sketch.SketchEntity.UpdateAndInvalidate();
               Viewport.RootBlock.Entities.Regen();
          }

          protected override void OnStart()
          {
               base.OnStart();
               m_FirstEntitySet = new HighlightSet(Viewport)
               {
                    Color = App.Settings.SelectionSettings.HighlightAddColor
               };
               // Started last so that the highlight set already exists when the first accept event
               // fires.
               SelectionSequence.Start();
          }

          protected override void OnCancel(ref bool veto)
          {
               base.OnCancel(ref veto);
               if (veto) return;

               Cleanup();
          }

          private void Cleanup()
          {
               SelectionSequence?.Cancel();
               m_FirstEntitySet.Clear();
               m_FirstLineStep.OnAccept -= M_FirstLineStep_OnAccept;
               m_SecondLineStep.OnPreSelection -= M_SecondLineStep_OnPreSelection;
               SelectionSequence.OnSequenceFinish -= SelectionSequence_OnSequenceFinish;
          }

          /// <summary>
          /// Fires once both steps have run. Casting to Line is sound here because each step's type
          /// filter admits only Line.
          /// </summary>
          private void SelectionSequence_OnSequenceFinish(System.Object sender, EventArgs e)
          {
               if (SelectionSequence[0].Selection.Count == 0 || SelectionSequence[1].Selection.Count == 0)
               {
                    // Rewinding to the first step keeps the command running when either pick ended
                    // empty.
                    SelectionSequence.ResetToStep(0);
                    return;
               }

               Line firstLine = m_FirstLineStep.Selection[0].Item as Line;
               Line secondLine = m_SecondLineStep.Selection[0].Item as Line;


               m_CollinearConstraint = Sketch.SketchEntity.AddConstraintCollinear(firstLine, secondLine);

               // The true flag is passed through to HandleNewConstraint unchanged.
               HandleNewConstraint(m_CollinearConstraint, true);


          }
          #endregion Actions
     }
}
