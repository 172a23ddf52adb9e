/*
 * Builds a feature inside the active 3D sketch that projects chosen curves onto chosen faces along
 * a work axis. Three selection steps run in order, curves, then faces, then one work axis, and
 * each step's accept handler writes its picks into the Definition. Accepted curves and faces are
 * also shown in their own highlight sets. OnStart requires a Sketch3D as the active feature and
 * creates the highlight sets before selection starts, because the curve and face accept handlers
 * write to them. Final acceptance is vetoed while the sequence is still running; after that the
 * feature is handed to the sketch and the sketch is recomputed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DProjectCurveOnSurfaceCommand : AModelFeatureCommand<Sketch3DProjectCurveOnSurfaceFeature, Sketch3DProjectCurveOnSurfaceDefinition>
    {
        public Sketch3DProjectCurveOnSurfaceCommand() : this(null) { }       

        public Sketch3DProjectCurveOnSurfaceCommand(object feature) : base(feature, nameof(Sketch3DProjectCurveOnSurfaceCommand),typeof(Sketch3DProjectCurveOnSurfaceCommand).FullName)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DProjectCurveOnSurfaceSC),
                ContextFormType = typeof(frmMenuSketch3DDefault),
                UseContextForm = true
            };

            // Initialize selection steps
            m_SelectionCurves = new AnyEntitySelection(SelectionModes.Alternate, SelectionFilterTypes.CurveEntities, Resources.Resources.sSelectCurves)
            {
                // Select only curves
                SelectionFilterType = SelectionFilterTypes.SketchCurveEntity | SelectionFilterTypes.ModelCurveEntity
            };
            // The pre-selection filter keeps a 2D sketch curve only when Model.GetSketch finds its
            // sketch; any other item stays only if it is an ICurve, not a Point, and belongs to a
            // 3D sketch.
            m_SelectionCurves.OnPreSelection += M_SelectionCurves_OnPreSelection;
            m_SelectionCurves.OnAccept += M_SelectionCurves_OnAccept;

            m_SelectionFaces = new AnyEntitySelection(SelectionModes.Alternate, SelectionFilterTypes.FaceEntity, Resources.Resources.sSelectFaces);
            m_SelectionFaces.OnAccept += M_SelectionFaces_OnAccept;

            m_AxisSelection = new ModelFeatureSelectionStep(new List<Type>() { typeof(WorkAxisFeature) }, Resources.Resources.sSelectAxis, 1);
            m_AxisSelection.OnAccept += M_AxisSelection_OnAccept;

            // Step order sets the pick order: curves first, then faces, then the axis.
            SelectionSequence = new SelectionSequence(m_SelectionCurves, m_SelectionFaces, m_AxisSelection);
        } 

        ///- Public properties -------------------------------------------------
        public Sketch3D Sketch { get; private set; }

        ///- Private fields ----------------------------------------------------
        ASelectionStep m_SelectionFaces;
        ASelectionStep m_SelectionCurves;
        ModelFeatureSelectionStep m_AxisSelection;
        /// <summary>
        /// Both highlight sets are null until OnStart creates them, and Cleanup allows for that.
        /// </summary>
        HighlightSet m_HighlightFaces;
        HighlightSet m_HighlightCurves;
        
        ///- Private methods ---------------------------------------------------
        private void M_SelectionCurves_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Filter out sketch curves belonging to child sketches
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                // Allow sketch and model curves
                if (!(e.AddedItems[i] is SelectedSketchCurve) || Model.GetSketch(e.AddedItems[i]) == null)
                    if (!(e.AddedItems[i].Item is ICurve) || e.AddedItems[i].Item is Point || Model.GetSketch3D(e.AddedItems[i]) == null)
                        e.AddedItems.RemoveAt(i);
            }
        }

        private void M_SelectionCurves_OnAccept(object sender, System.EventArgs e)
        {
            // Selected curves are turned into components that refer to their sketch and a curve ID
            // read from the curve entity's EntityData.
            List<SketchCurveComponent> comps = new List<SketchCurveComponent>();
            foreach (SelectedItem item in m_SelectionCurves.Selection)
            {
                // Handle 2D curves
                if (item is SelectedSketchCurve sc)
                {
                    // A 2D sketch curve whose sketch cannot be found is dropped instead of stored.
                    var sketch = Model.GetSketch(sc);
                    if (sketch != null)
                    {
                        var curve = sc.GetCurve() as Entity;
                        comps.Add(new Sketch2DCurveComponent() { Feature = sketch, CurveID = curve.EntityData as string });
                    }
                }
                // Handle 3D curves
                else
                {
                    // Model curves
                    var curve = item.Item as Entity;
                    // Anything that is not a 2D sketch curve is treated as a 3D sketch curve; it
                    // is dropped if no 3D sketch owns it.
                    var sketch = Model.GetSketch3D(item);
                    if (sketch != null)
                    {
                        comps.Add(new Sketch3DCurveComponent() { Feature = sketch, CurveID = curve.EntityData as string });
                    }
                }
            }

            // Highlight selected curves
            m_HighlightCurves.Clear(true);
            // The highlight is cleared and refilled from the whole selection, so it matches the
            // accepted curves even when some were dropped from the components.
            m_HighlightCurves.Add(m_SelectionCurves.Selection, false, true);

            // Update curves
            Definition.Curves.SetData(comps);

            // Refresh viewport
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void M_SelectionFaces_OnAccept(object sender, System.EventArgs e)
        {
            // Accepting with no faces returns early, so the earlier face components and highlight
            // stay as they were.
            if (m_SelectionFaces.Selection.Count < 1)
                return;

            // Highlight selected faces
            m_HighlightFaces.Clear(true);
            // Faces are highlighted in orange, and their references replace the stored face list.
            m_HighlightFaces.Add(m_SelectionFaces.Selection, false, true);

            // Update faces
            Definition.Faces.SetData(m_SelectionFaces.Selection.OfType<SelectedFace>().Select(sf => new FaceReferenceComponent(Model, sf)));

            // Refresh viewport
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void M_AxisSelection_OnAccept(object sender, System.EventArgs e)
        {
            // Only the first selected feature is used; the step is built with a WorkAxisFeature
            // type filter, and a failed cast would store null as the axis.
            var axis = m_AxisSelection.SelectedFeatures[0] as WorkAxisFeature;
            Definition.ProjectionAxis.Feature = axis;
        }

        ///- Public properties -------------------------------------------------
        public override CommandUIControl UIProvider { get; protected set; }

        ///- Private methods ---------------------------------------------------
        private void Cleanup()
        {
            // Highlight sets are cleared before the viewport check, and the selection manager is
            // reset only when a viewport exists.
            ClearPreview();
            m_HighlightFaces?.Clear(true);
            m_HighlightCurves?.Clear(true);
            if (Viewport == null)
                return;
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        ///- Event override methods --------------------------------------------
        protected override void OnAccept(ref bool veto)
        {
            // Accept current selection step if any
            if (SelectionSequence.State == InteractionStates.Started)
            {
                // While the sequence runs, each accept only closes the current step and vetoes, so
                // the command stays open until every step is done.
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }

            // Cleanup UI
            Cleanup();
            
            // The feature is put into the sketch's feature list before Sketch.Compute, so the
            // recompute includes the projection.
            UpdateFeature(Sketch.Features);
            Sketch.Compute();

            // Call to force refresh
            Viewport.Entities.Regen();
            // Regen and Invalidate redraw the viewport after the sketch has been recomputed.
            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cleanup UI
            Cleanup();
        }

        protected override void OnStart()
        {
            // Check if viewport is available
            if (Viewport == null || !Viewport.Visible)
            {
                // Without a visible viewport the command ends before a feature or highlight set is
                // created.
                Cancel();
                return;
            }

            // Check if current fature is sketch
            var sketch = Document.ActiveFeature as Sketch3D;
            // The command works only inside an active 3D sketch; any other active feature cancels
            // it.
            if (sketch == null)
            {
                Cancel();
                return;
            }
            // Stored for OnAccept, which adds the feature to this sketch and recomputes it.
            Sketch = sketch;

            // The feature is prepared before selection starts, so the accept handlers have a
            // Definition to write to.
            PrepareFeature("ProjectCurveOnSurface");

            // Initialize highlight sets
            m_HighlightFaces = new HighlightSet(Viewport)
            {
                Color = System.Drawing.Color.Orange
            };
            // Curves are highlighted in light green, and faces in orange.
            m_HighlightCurves = new HighlightSet(Viewport)
            {
                Color = System.Drawing.Color.LightGreen
            };

            // Check mode on start and when it changes
            Viewport.SelectionModifierChanged += Viewport_SelectionModifierChanged;

            // Start selection
            SelectionSequence.Start();

            // Update mode UI for curve selection
            UpdateCurveSelectionMode();
        }

        ///- Private methods ---------------------------------------------------
        private void Viewport_SelectionModifierChanged(object sender, System.EventArgs e)
        {
            UpdateCurveSelectionMode();
        }
        
        private void UpdateCurveSelectionMode()
        {
            ASelectionStep currentStep = SelectionSequence.CurrentStep;
            var selCurveStep = m_SelectionCurves;
        }
    }
}
