/*
 * Runs an interactive mesh command in which the user picks one mesh, the mesh is converted to a g3
 * DMesh3, its boundary edge loops are found, and chosen loops are shown as preview curves. Control
 * flows from the one-step selection sequence into SetMesh, which rebuilds the converted mesh and
 * loops and initialises the definition from them. Changes to the definition's selected loop
 * indices then add or remove green preview curves, which are tracked per loop so each loop is
 * drawn once. Red hover highlights go to the viewport's temporary entities instead, and Cleanup
 * clears both on accept or cancel.
 */
using g3;
using gs;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.UI.Controls;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
   public class MeshCloseLoopsCommand : AModelFeatureCommand<MeshCloseLoopsFeature, MeshCloseLoopsDefinition>
   {
      /// <summary>
      /// Chains to the main constructor with a null feature.
      /// </summary>
      public MeshCloseLoopsCommand()
         : this(null)
      { }


      /// <summary>
      /// Raised by SetMesh only when the target body changes, including when the mesh is
      /// deselected.
      /// </summary>
      public event EventHandler SelectionChanged;

      /// <summary>
      /// When true, each add, remove or reset of selected loop indices regenerates and invalidates
      /// the viewport; when false, that refresh is left to the caller.
      /// </summary>
      public bool AutoRegen { get; set; } = true;

      private ASelectionStep m_MeshSelectionStep;
      private DMesh3 m_ConvertedMesh;
      private MeshBoundaryLoops m_BoundaryLoops;
      /// <summary>
      /// Maps each selected loop to its preview curve; a key's presence is what skips duplicate
      /// previews and lets removal find the curve to delete.
      /// </summary>
      private Dictionary<EdgeLoop, devDept.Eyeshot.Entities.Entity> m_SelectedLoops = new Dictionary<EdgeLoop, devDept.Eyeshot.Entities.Entity>();
      /// <summary>
      /// Holds the red highlight curves added by HighlightEdgeLoop; it is only appended to and
      /// cleared.
      /// </summary>
      private List<devDept.Eyeshot.Entities.LinearPath> m_LoopCurves = new List<devDept.Eyeshot.Entities.LinearPath>();

      public MeshCloseLoopsCommand(object feature)
         : base(feature, Resources.Resources.sMeshCloseLoops, typeof(MeshCloseLoopsCommand).FullName, string.Empty)
      {
         UIProvider = new UserControlBaseUICommand
         {
            Command = this,
            SideControlType = typeof(MeshCloseLoopsSC),
            UseCommandSideControl = true,
            UseContextForm = true,
            ContextFormType = typeof(frmCAD3DCommandDefault),
         };

         // Accepts at most one MeshWithIDs entity.
         m_MeshSelectionStep = new EntityByTypeSelection(typeof(MeshWithIDs), SelectionModes.AUTO, SelectionFilterTypes.SELECT, Resources.Resources.sSelectMesh, 1);
         m_MeshSelectionStep.OnAccept += M_MeshSelectionStep_OnAccept;

         SelectionSequence = new SelectionSequence(m_MeshSelectionStep);
      }

      /// <summary>
      /// Yields an empty sequence before a mesh is set, so callers need no null check.
      /// </summary>
      public IEnumerable<EdgeLoop> BoundaryLoops => m_BoundaryLoops ?? Enumerable.Empty<EdgeLoop>();

      private void SetMesh()
      {
         MeshWithIDs mesh = m_MeshSelectionStep.Selection.FirstOrDefault()?.Item as MeshWithIDs;

         // A mismatch means a different mesh was picked, or none; an equal body means the same
         // mesh is already the target, as when OnStart restores it.
         if (Model.GetBody(mesh) != Definition.TargetBody.Body)
         {
            // The selected mesh changed (or was deselected).  Update the converted mesh and its boundary loops
            if (mesh == null)
            {
               m_ConvertedMesh = null;
               m_BoundaryLoops = null;
               Definition.TargetBody.Body = null;
               Definition.Clear();
            }
            else
            {
               m_ConvertedMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(mesh);
               m_BoundaryLoops = new MeshBoundaryLoops(m_ConvertedMesh);

               // Selected loop indices in the definition are positions in m_BoundaryLoops.Loops,
               // so the definition must be initialised from this same loop list that GetLoopIndex
               // and the preview methods index.
               Definition.TargetBody.Body = Model.GetBody(m_MeshSelectionStep.Selection.First());
               Definition.InitialiseFromBoundaryLoops(m_BoundaryLoops);
            }

            SelectionChanged?.Invoke(this, EventArgs.Empty);
         }
         else if (mesh != null && m_ConvertedMesh == null)
         {
            // The target body is unchanged but no converted mesh exists yet, which is the case in
            // OnStart. The loops are rebuilt without reinitialising the definition, so its stored
            // loop indices are kept and SelectionChanged is not raised.
            m_ConvertedMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(mesh);
            m_BoundaryLoops = new MeshBoundaryLoops(m_ConvertedMesh);
         }
      }

      void M_MeshSelectionStep_OnAccept(object sender, EventArgs e)
      {
         SetMesh();
      }

      public override CommandUIControl UIProvider { get; protected set; }

      public int GetLoopIndex(EdgeLoop el)
      {
         // Returns -1 when no loops exist or the loop is not among them; the preview methods treat
         // -1 as a no-op.
         return m_BoundaryLoops?.Loops?.IndexOf(el) ?? -1;
      }

      private void Cleanup()
      {
         Viewport.TempEntities.Clear();

         ClearPreview();

         Viewport.SelectionMgr.ClearSelection(false, true);
         Viewport.SelectionMgr.Mode = SelectionModes.NONE;
      }

      protected override void OnAccept(ref bool veto)
      {
         // A selection still being collected is accepted first, so its OnAccept handler runs
         // SetMesh before cleanup.
         if (SelectionSequence.State == InteractionStates.DataCollection)
            SelectionSequence.CurrentStep.Accept();

         Cleanup();

         base.OnAccept(ref veto);
      }

      protected override void OnCancel(ref bool veto)
      {
         Cleanup();
      }

      protected override void OnStart()
      {
         if (Viewport == null || Viewport.Visible == false)
         {
            Cancel();
            return;
         }

         PrepareFeature(Resources.Resources.sMeshCloseLoops);

         // Initialisation
         Definition.SelectedLoopIndices.Data.CollectionChanged += SelectedLoopIndices_CollectionChanged;

         // Fresh collections on each start mean previews from an earlier run are not carried over.
         m_SelectedLoops = new Dictionary<EdgeLoop, devDept.Eyeshot.Entities.Entity>();
         m_LoopCurves = new List<devDept.Eyeshot.Entities.LinearPath>();

         // Apply previews.  Skips if there is no target body.

         bool setMesh = false;

         if (Definition.TargetBody?.Body != null)
         {
            MeshWithIDs selMesh = Model.GetMesh(Definition.TargetBody);
            
            setMesh = selMesh != null;

            if (selMesh != null)
            {
               // Pushes the stored mesh into the selection step as a pick with an empty
               // block-reference stack, so SetMesh reads it as the current selection.
               m_MeshSelectionStep.Add(new devDept.Eyeshot.SelectedItem(new Stack<devDept.Eyeshot.Entities.BlockReference>(), selMesh));
               SetMesh();

               // Each stored loop is previewed without its own refresh, and the viewport is
               // regenerated once afterwards.
               foreach (int loopIdx in Definition.SelectedLoopIndices)
                  AddEdgeLoopPreview(loopIdx, false);

               Viewport.Entities.Regen();
               Viewport.Invalidate();
            }
         }

         // Start off by choosing a mesh to work with
         if (setMesh == false)
            SelectionSequence.Start();
      }

      private void SelectedLoopIndices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         switch (e.Action)
         {
            case NotifyCollectionChangedAction.Add:

               // The items are unboxed as ints because the collection holds loop indices.
               foreach (int loopIdx in e.NewItems)
                  AddEdgeLoopPreview(loopIdx, false);
               
               if (AutoRegen)
               {
                  Viewport.Entities.Regen();
                  Viewport.Invalidate();
               }
               break;
               

            case NotifyCollectionChangedAction.Remove:

               foreach (int loopIdx in e.OldItems)
                  RemoveEdgeLoopPreview(loopIdx, false);
               
               if (AutoRegen)
               {
                  Viewport.Entities.Regen();
                  Viewport.Invalidate();
               }
               break;

            case NotifyCollectionChangedAction.Reset:
               // On a reset the old items are not reported, so every preview is dropped rather
               // than removed one by one.
               ClearEdgeLoopPreviews(AutoRegen);
               break;
         }
      }

      private void ClearEdgeLoopPreviews(bool regen)
      {
         RemovePreviewEntities(m_SelectedLoops.Values);
         m_SelectedLoops.Clear();

         if (regen)
         {
            Viewport.Entities.Regen();
            Viewport.Invalidate();
         }
      }

      private void AddEdgeLoopPreview(int loopIdx, bool regen = true)
      {
         if (loopIdx == -1)
            return;

         // This needs m_BoundaryLoops to be set and loopIdx to be within its Loops range.
         EdgeLoop el = m_BoundaryLoops.Loops[loopIdx];

         // A loop that is already previewed is left as is, so repeated indices do not stack
         // curves.
         if (m_SelectedLoops.ContainsKey(el))
            return;

         devDept.Eyeshot.Entities.LinearPath curve = CurveUtil.ConvertEdgeLoopToCurve(el, false);

         // byEntity makes the curve use its own weight and colour rather than inherited ones.
         curve.LineWeight = 8;
         curve.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
         curve.Color = System.Drawing.Color.LightGreen;
         curve.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;

         m_SelectedLoops.Add(el, curve);
         AddPreviewEntity(curve);

         if (regen)
         {
            Viewport.Entities.Regen();
            Viewport.Invalidate();
         }
      }

      /// <summary>
      /// Removes an edge loop from the preview display
      /// </summary>
      public void RemoveEdgeLoopPreview(int loopIdx, bool regen = true)
      {
         if (loopIdx == -1)
            return;

         var el = m_BoundaryLoops.Loops[loopIdx];

         devDept.Eyeshot.Entities.Entity curve;
        
         // An index with no preview is silently ignored, and the viewport is refreshed only when a
         // curve was actually removed.
         if (m_SelectedLoops.TryGetValue(el, out curve))
         {
            m_SelectedLoops.Remove(el);
            RemovePreviewEntity(curve);

            if (regen)
            {
               Viewport.Entities.Regen();
               Viewport.Invalidate();
            }
         }
      }

      public void ClearEdgeLoopHighlight(bool invalidate)
      {
         m_LoopCurves.Clear();

         // Clears every temporary entity in the viewport, not only the highlight curves.
         Viewport.TempEntities.Clear();

         if (invalidate)
            Viewport.Invalidate();
      }

      public void HighlightEdgeLoop(EdgeLoop loop, bool invalidate)
      {
         if (loop != null)
         {
            devDept.Eyeshot.Entities.LinearPath el = CurveUtil.ConvertEdgeLoopToCurve(loop, false);
            // Drawn thicker (15) and in red, unlike the weight 8 green selected-loop previews.
            el.LineWeight = 15;
            el.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            el.Color = System.Drawing.Color.Red;
            el.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;

            m_LoopCurves.Add(el);

            Viewport.TempEntities.Add(el);
         }

         // Invalidation still happens for a null loop, so passing null with invalidate set just
         // refreshes the view.
         if (invalidate)
            Viewport.Invalidate();
      }
   }
}
