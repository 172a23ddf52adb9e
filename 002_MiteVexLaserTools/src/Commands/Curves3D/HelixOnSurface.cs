/*
 * Runs an interactive command that builds or edits a helix feature lying on a mesh. A two-step
 * selection sequence first picks a mesh owned by a feature, then a line owned by a work axis.
 * After that the command moves through its own states: mouse moves snap the cursor to mesh
 * vertices, and clicks set the start vertex, then the end vertex, then extra control vertices.
 * Each change recomputes the feature and redraws the preview entities. While the mesh is the
 * target, its alpha can be changed through MeshAlpha, and the saved original alpha is put back
 * when the target changes or the command ends. On accept, the edited definition is written back
 * into the input feature, or a new feature is added to the document.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using Entity = devDept.Eyeshot.Entities.Entity;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using Drawing = System.Drawing;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Curves3D
{
    using WorkAxis = MiteVex.LaserTools.Core.Features.WorkAxis;
   /// <summary>
   /// The state machine follows CommandState: Idle while the selection sequence runs, then
   /// StartPointSelection, EndPointSelection and ControlPointSelection as mouse clicks commit
   /// snapped vertices.
   /// </summary>
   public class HelixOnSurface : ACommand
   {                        
      public HelixOnSurface() : base(true, true, false, typeof(HelixOnSurface).Name, typeof(HelixOnSurface).FullName, typeof(HelixOnSurface).Name, Resources.Resources.sCAMHelixOnSurface)
      {
         // Step index 0 accepts one mesh whose parent is an AFeature, and step index 1 accepts one
         // line whose parent is a WorkAxis. OnStepStart, OnStepFinish and OnStart refer to the
         // steps by these indices.
         SelectionSequence = new SelectionSequence(
            new EntityByTypeAndParentTypeSelection(typeof(Mesh), typeof(AFeature), SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Normal, Resources.Resources.sSelectTargetMesh, 1),
            new EntityByTypeAndParentTypeSelection(typeof(Line), typeof(WorkAxis), SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Normal, Resources.Resources.sSelectHelixAxis, 1)
         );
         SelectionSequence.OnStepStart += SelectionSequence_OnStepStart;
         SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
         SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
         SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;

         m_InputFeature = null;

         UIProvider = new CommandUIControl
         {
            UseCommandSideControl = true,
            SideControlType = typeof(SCHelixOnSurface)
         };
      }

      /// <summary>
      /// Editing constructor. If the argument is not a HelixFeature, m_InputFeature stays null and
      /// the command behaves as if it were creating a new feature.
      /// </summary>
      public HelixOnSurface(object helixFeature) : this()
      {
         m_InputFeature = helixFeature as HelixFeature;
      }

      /// <summary>
      /// Holds the Visible flag of each work axis, recorded when step 1 starts and restored when it
      /// finishes.
      /// </summary>
      private Dictionary<WorkAxis, bool> m_WorkAxisVisibility;
      private SelectedItem m_TargetObject;
      private HelixFeature m_InputFeature;
      /// <summary>
      /// The snapped vertex under the cursor. OnMouseMove sets it, OnDrawOverlay draws it, and
      /// OnMouseClick commits it and then clears it.
      /// </summary>
      private HitPoint? m_MouseHoverPoint = null;
      /// <summary>
      /// The target mesh's alpha as it was when the mesh became the target. Cleanup and the
      /// TargetObject setter use it to undo MeshAlpha changes.
      /// </summary>
      private int m_OriginalAlpha;

      public HelixOnSurfaceCmdState CommandState { get; private set; }
      public HelixFeature Feature { get; private set; }
      public HelixOnSurfaceDefinition FeatureDefinition { get; private set; }

      /// <summary>
      /// Index into FeatureDefinition.ControlVertices that UpdatePreview draws larger and in the
      /// selection color. An index outside the array highlights nothing.
      /// </summary>
      public int FocusedVertexIndex { get; set; }

      /// <summary>
      /// Reads and writes the transparency of the target mesh. It reads 255 and ignores writes when
      /// the target is not a mesh.
      /// </summary>
      public int MeshAlpha
      {
         get
         {
            return GetAlpha(TargetObject);
         }
         set
         {
            SetAlpha(value, TargetObject);
         }
      }

      public AFeature TargetFeature { get; private set; }

      public SelectedItem TargetObject
      {
         get
         {
            return m_TargetObject;
         }
         private set
         {
            // Switching targets restores the old mesh's saved alpha before anything else, so a
            // transparency preview does not stay on a mesh the command has left. Assigning the
            // same item does nothing.
            if (m_TargetObject != value)
            {
               SetAlpha(m_OriginalAlpha, m_TargetObject);

               m_TargetObject = value;

               if (value == null)
               {
                  TargetFeature = null;
               }
               else
               {
                  // TargetFeature is the feature resolved from the selection's parent stack.
                  // ValidateVertex and SelectVertex use it to check vertices and to build their
                  // references.
                  TargetFeature = Viewport.Doc.GetFeatureForParentStack(value.Parents);
               }

               // Captures the new target's current alpha so it can be restored later. For a null
               // or non-mesh target this is 255.
               m_OriginalAlpha = GetAlpha(m_TargetObject);
            }
         }
      }

      public override CommandUIControl UIProvider { get; protected set; }

      /// <summary>
      /// Rebuilds every preview entity from scratch. It clears the old preview, recomputes the
      /// feature, and then adds the axis, each control vertex and the resulting curve before
      /// regenerating and repainting the viewport.
      /// </summary>
      public void UpdatePreview()
      {
         ClearPreview();

         Feature.Compute();

         if (FeatureDefinition.Axis != null)
         {
            // Styling is applied to a clone, so the axis feature's own line keeps its color and
            // weight.
            var a = FeatureDefinition.Axis.Geometry.Clone() as Line;
            a.Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1;
            a.ColorMethod = colorMethodType.byEntity;
            a.LineWeight = 2;
            a.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;

            AddPreviewEntity(a);
         }

         var cvs = FeatureDefinition.ControlVertices;
         for (int i = 0; i < cvs.Length; i++)
         {
            var point = new devDept.Eyeshot.Entities.Point(cvs[i].Point)
            {
               LineWeight = 10,
               LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity,
               Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor2,
               ColorMethod = colorMethodType.byEntity
            };

            // The focused control vertex is drawn at weight 16 instead of 10, in the selection
            // color, so the side control can show which vertex it is editing.
            if (i == FocusedVertexIndex)
            {
               point.LineWeight = 16;
               point.Color = LaserToolsApp.Instance.Settings.SelectionSettings.SelectionColor;
            }

            AddPreviewEntity(point);
         }

         if (Feature.Geometry != null)
         {
            var g = Feature.Geometry.Clone() as Curve;
            g.Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor3;
            g.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            g.LineWeight = 6;
            g.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;

            AddPreviewEntity(g);
         }

         Viewport.Entities.Regen();
         Viewport.Invalidate();
      }

      /// <summary>
      /// A mesh with a material name takes its alpha from that material's diffuse color; otherwise
      /// it uses the entity color.
      /// </summary>
      private int GetAlpha(SelectedItem it)
      {
         var mesh = it?.Item as Mesh;

         if (mesh == null)
         {
            return 255;
         }

         if (!string.IsNullOrEmpty(mesh.MaterialName))
         {
            return Viewport.Materials[mesh.MaterialName].Diffuse.A;
         }
         else
         {
            return mesh.Color.A;
         }
      }

      /// <summary>
      /// Color.FromArgb(alpha, color) keeps the RGB channels and replaces only alpha. When the mesh
      /// uses a named material, the material itself changes, so every entity sharing that material
      /// changes with it.
      /// </summary>
      private void SetAlpha(int newVal, SelectedItem it)
      {
         var mesh = it?.Item as Mesh;

         if (mesh == null)
         {
            return;
         }

         if (!string.IsNullOrEmpty(mesh.MaterialName))
         {
            Viewport.Materials[mesh.MaterialName].Diffuse = Drawing.Color.FromArgb(newVal, Viewport.Materials[mesh.MaterialName].Diffuse);
         }
         else
         {
            mesh.Color = Drawing.Color.FromArgb(newVal, mesh.Color);
         }
      }

      protected override void OnStart()
      {
         base.OnStart();

         {
            Feature = new HelixFeature(Resources.Resources.sCAMHelixOnSurface, Document);

            if (m_InputFeature != null)
            {
               // Works on a clone of the input definition, so the edited feature is left untouched
               // until OnAccept copies the result back.
               Feature.Definition = m_InputFeature.Definition.Clone() as AHelixDefinition;

               FeatureDefinition = Feature.Definition as HelixOnSurfaceDefinition;

               // Clearing the target here puts back the alpha of any earlier target before the
               // stored references are restored.
               TargetObject = null;

               if (FeatureDefinition.Axis != null)
               {
                  // Pre-fills step 1 with the stored axis line so the selection sequence treats
                  // the axis as already chosen.
                  SelectionSequence[1].Selection.Add(new SelectedItem(FeatureDefinition.Axis.GetReferenceStack(), FeatureDefinition.Axis.Entities.GetEntityByIndex(0)));
               }

               if (FeatureDefinition.StartVertex != null)
               {
                  var feature = FeatureDefinition.StartVertex.Feature;
                  var refEntity = feature.Entities.GetEntityByIndex(FeatureDefinition.StartVertex.EntityIndex);
                  TargetObject = new SelectedItem(feature.GetReferenceStack(), refEntity);

                  SelectionSequence[0].Selection.Add(TargetObject);
               }

               // Picks the resume point from what the definition already holds, and each later
               // check overrides the earlier one. For example, an axis and a start vertex with no
               // end vertex give 3, which resumes at EndPointSelection.
               var state = 0;

               if (TargetObject != null)
               {
                  state = 1;
               }

               if (FeatureDefinition.Axis != null)
               {
                  state = 2;
               }

               if (FeatureDefinition.StartVertex != null)
               {
                  state = 3;
               }

               if (FeatureDefinition.EndVertex != null)
               {
                  state = 4;
               }

               switch (state)
               {
                  case 0:
                     CommandState = HelixOnSurfaceCmdState.Idle;
                     SelectionSequence.Start();
                     break;
                  case 1:
                     CommandState = HelixOnSurfaceCmdState.Idle;
                     // Resumes the selection sequence at the axis step because the mesh step is
                     // already filled.
                     SelectionSequence.ResetToStep(1);
                     break;
                  case 2:
                     CommandState = HelixOnSurfaceCmdState.StartPointSelection;
                     break;
                  case 3:
                     CommandState = HelixOnSurfaceCmdState.EndPointSelection;
                     break;
                  default:
                     CommandState = HelixOnSurfaceCmdState.ControlPointSelection;
                     break;
               }
            }
            else
            {
               FeatureDefinition = new HelixOnSurfaceDefinition();
               Feature.Definition = FeatureDefinition;

               CommandState = HelixOnSurfaceCmdState.Idle;

               SelectionSequence.Start();
            }

            // Computes the feature once so its geometry matches the starting definition before any
            // preview or event needs it.
            Feature.Compute();
         }
      }

      protected override void OnAccept(ref bool veto)
      {
         base.OnAccept(ref veto);

         if (veto)
         {
            return;
         }

         // Accept is refused while the selection sequence is still collecting the mesh or the
         // axis.
         if (SelectionSequence.State == InteractionStates.Active)
         {
            veto = true;
            return;
         }

         // Cleanup runs before the result is stored, which restores the mesh alpha and removes the
         // preview entities.
         Cleanup();

         Feature.CommandTypeName = GetType().FullName;

         if (m_InputFeature != null)
         {
            // Editing replaces the input feature's definition with the working one and recomputes
            // it in place. A new feature is instead added to the document.
            m_InputFeature.Definition = FeatureDefinition;
            m_InputFeature.Compute();
         }
         else
         {
            Document.Features.Add(Feature);
         }
      }

      protected override void OnCancel(ref bool veto)
      {
         base.OnCancel(ref veto);

         if (veto)
         {
            return;
         }

         // The first cancel during selection only ends the selection sequence and vetoes, so a
         // second cancel is needed to leave the command.
         if (SelectionSequence.State == InteractionStates.Active)
         {
            SelectionSequence.Cancel();
            veto = true;
            return;
         }

         Cleanup();

         if (m_InputFeature != null)
         {
            // Makes the edited feature visible again after the cancel.
            m_InputFeature.Visible = true;
         }
      }

      private void Cleanup()
      {
         SetAlpha(m_OriginalAlpha, TargetObject);
         ClearPreview();
      }

      /// <summary>
      /// Forwards vertex selection changes to the definition while the current step index is 4.
      /// Each add or remove call runs because of |=, and the preview is rebuilt only if at least
      /// one call reports a change.
      /// </summary>
      private void SelectionSequence_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
      {
         if (SelectionSequence.CurrentStepIndex == 4)
         {
            var changed = false;

            foreach (var it in e.AddedItems)
            {
               changed |= FeatureDefinition.AddControlVertex(it as devDept.Eyeshot.SelectedVertex, Document);
            }

            foreach (var it in e.RemovedItems)
            {
               changed |= FeatureDefinition.RemoveControlVertex(it as devDept.Eyeshot.SelectedVertex, Document);
            }

            if (changed)
            {
               UpdatePreview();
            }
         }
      }

      /// <summary>
      /// At step index 2, the item must be a vertex that passes ValidateVertex. At step index 3, it
      /// must also differ from the start vertex. Anything failing is vetoed, and an empty selection
      /// passes through.
      /// </summary>
      private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
      {
         if (e.Items.Count == 0)
         {
            return;
         }

         if (SelectionSequence.CurrentStepIndex == 2)
         {
            var sv = e.Items.First() as devDept.Eyeshot.SelectedVertex;

            if (sv == null)
            {
               e.VetoItems.Add(e.Items.First());
            }

            if (!ValidateVertex(sv))
            {
               e.VetoItems.Add(sv);
               return;
            }
         }
         else if (SelectionSequence.CurrentStepIndex == 3)
         {
            var sv = e.Items.First() as devDept.Eyeshot.SelectedVertex;

            if (sv == null)
            {
               e.VetoItems.Add(e.Items.First());
            }

            if (!ValidateVertex(sv))
            {
               e.VetoItems.Add(sv);
            }

            if (FeatureDefinition.StartVertex != null)
            {
               if (sv.Index == FeatureDefinition.StartVertex.VertexIndex)
               {
                  e.VetoItems.Add(sv);
               }
            }
         }
      }

      private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
      {
         if (e.StepIndex == 0)
         {
            // Setting TargetObject here also resolves TargetFeature and saves the mesh's original
            // alpha.
            TargetObject = e.Step.Selection.First();
         }
         else if (e.StepIndex == 1)
         {
            // Puts back the visibility each work axis had before step 1 showed all of them. Axes
            // not recorded are left as they are.
            foreach (WorkAxis feature in Viewport.Doc.Features.GetFeatures<WorkAxis>())
            {
               bool visible;
               if (m_WorkAxisVisibility.TryGetValue(feature, out visible))
               {
                  feature.Visible = visible;
               }
            }

            FeatureDefinition.Axis = Viewport.Doc.GetFeatureForEntityAndParentStack<WorkAxis>(e.Step.Selection.First().Item as Entity,
               e.Step.Selection.First().Parents);

            CommandState = HelixOnSurfaceCmdState.StartPointSelection;

            // A failure to reach the main window's status bar is swallowed, so the state change
            // above still takes effect.
            try
            {
               LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectHelixStartPointOnMesh;
            }
            catch { }
         }

         // Recomputes the feature after every finished step, so the geometry follows each new mesh
         // or axis choice.
         Feature.Compute();
      }

      /// <summary>
      /// Before the axis step, all work axes are shown so that hidden ones can also be picked, and
      /// their previous visibility is recorded first.
      /// </summary>
      private void SelectionSequence_OnStepStart(object sender, SelectionStepEventArgs e)
      {
         if (e.StepIndex == 1)
         {
            m_WorkAxisVisibility = new Dictionary<WorkAxis, bool>();

            foreach (WorkAxis feature in Viewport.Doc.Features.GetFeatures<WorkAxis>())
            {
               m_WorkAxisVisibility.Add(feature, feature.Visible);
               feature.Visible = true;
            }
         }
      }

      /// <summary>
      /// Accepts a vertex only if an axis and a target exist, the vertex belongs to the same mesh
      /// item and feature, and the vertex is more than 0.01 from the axis line. The check converts
      /// the vertex to global coordinates with the target feature's frame, projects it onto the
      /// axis, and measures the distance to the projected point. For example, a vertex 0.005 from
      /// the axis is rejected.
      /// </summary>
      private bool ValidateVertex(devDept.Eyeshot.SelectedVertex sv)
      {
         if (FeatureDefinition.Axis == null)
         {
            return false;
         }

         if (TargetObject == null)
         {
            return false;
         }

         if (sv.Item != TargetObject.Item)
         {
            return false;
         }

         if (Viewport.Doc.GetFeatureForParentStack(sv.Parents) != TargetFeature)
         {
            return false;
            }

            var v = sv.GetVertex();
            var p = TargetFeature.GlobalFrame.ToGlobalPoint(v);

            var axis = FeatureDefinition.Axis.Geometry;

            axis.Project(p, out double t);
            var ap = axis.PointAt(t);

            return ap.DistanceTo(p) > 0.01;
        }

        /// <summary>
        /// Only a left click outside Idle commits the vertex under the cursor. The hover point is
        /// then cleared, so a second click without a mouse move does nothing.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if (args.Button != MouseButtons.Left)
            {
                return;
            }

            if (CommandState == HelixOnSurfaceCmdState.Idle)
            {
                return;
            }

            if (m_MouseHoverPoint != null)
            {
                SelectVertex(m_MouseHoverPoint);
            }

            m_MouseHoverPoint = null;
        }

        /// <summary>
        /// Advances the pick order from start vertex to end vertex to control vertices. Picking a
        /// new start vertex clears the end vertex, so both ends are always chosen in that order. In
        /// ControlPointSelection each click adds one more vertex, and every case ends with a
        /// rebuilt preview.
        /// </summary>
        private void SelectVertex(HitPoint? hoverPoint)
        {
            switch (CommandState)
            {
                case HelixOnSurfaceCmdState.StartPointSelection:
                    {
                        FeatureDefinition.EndVertex = null;
                        FeatureDefinition.StartVertex = new VertexReference(TargetFeature, TargetObject.Item as Entity, hoverPoint.Value.VertexIndex);

                        CommandState = HelixOnSurfaceCmdState.EndPointSelection;

                        try
                        {
                            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectHelixEndPointOnMesh;
                        }
                        catch { }
                        break;
                    }
                case HelixOnSurfaceCmdState.EndPointSelection:
                    {
                        FeatureDefinition.EndVertex = new VertexReference(TargetFeature, TargetObject.Item as Entity, hoverPoint.Value.VertexIndex);

                        CommandState = HelixOnSurfaceCmdState.ControlPointSelection;

                        try
                        {
                            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointOnMeshToImproveSplineFitting;
                        }
                        catch { }
                        break;
                    }
                case HelixOnSurfaceCmdState.ControlPointSelection:
                    {
                        // The control vertex is wrapped as a SelectedVertex built from the
                        // target's parents, so it goes through the same AddControlVertex path as
                        // vertices added by a selection change.
                        FeatureDefinition.AddControlVertex(new devDept.Eyeshot.SelectedVertex(TargetObject.Parents, TargetObject.Item, hoverPoint.Value.VertexIndex), Document);
                        break;
                    }
            }

            UpdatePreview();
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            try
            {
                base.OnMouseMove(args);

                // The hover point is reset first, so any early return or exception leaves no stale
                // vertex to click or draw.
                m_MouseHoverPoint = null;

                if (CommandState == HelixOnSurfaceCmdState.Idle)
                {
                    return;
                }

                var mesh = TargetObject.Item as Mesh;

                if (mesh == null)
                {
                    return;
                }

                var ray = Viewport.GetPickingRay(args.Location);
                // The parent stack's transformation lets the picking ray be matched against the
                // mesh where it actually appears. With an infinite snap distance, the nearest
                // vertex is chosen however far the cursor is from it.
                var transformation = EntityUtil.GetTransformation(TargetObject.Parents);

                m_MouseHoverPoint = PointOnSurfaceSelection.PickSnappedVertex(mesh, transformation, ray, double.PositiveInfinity);
            }
            catch { }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);

            try
            {
                if (m_MouseHoverPoint != null)
                {
                    // The wire color in use is saved and restored around the yellow cross, so
                    // other overlay drawing keeps its color.
                    var oldCol = args.Params.RenderContext.CurrentWireColor;
                    args.Params.RenderContext.SetColorWireframe(Drawing::Color.Yellow, true);

                    var screenPoint = Viewport.WorldToScreen(m_MouseHoverPoint.Value.IntersectionPoint);
                    OverlayUtil.DrawCross(args.Params.RenderContext, 12, screenPoint);

                    args.Params.RenderContext.SetColorWireframe(oldCol, false);
                }
            }
            catch { }
        }
    }
}
