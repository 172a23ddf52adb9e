/*
 * Adds an intersection-curve feature to the active 3D sketch from two groups of selected faces, F
 * and G. A two-step selection sequence collects the groups. Each step's pre-selection handler
 * rejects faces already held by the other step, so the groups stay disjoint. Each step's accept
 * handler highlights its faces in its own translucent colour and stores them as face references in
 * the definition. Start requires an active Sketch3D, restores saved faces, and starts selection
 * only if a group is empty. Accept confirms a paused step first, then updates the sketch's feature
 * list and recomputes the sketch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using static devDept.Eyeshot.Entities.Brep;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// CAD command that creates a 3D intersection curve feature between two sets of selected faces.
    /// </summary>
    public class Sketch3DIntersectionCurveCommand : AModelFeatureCommand<Sketch3DIntersectionCurveFeature, Sketch3DIntersectionCurveDefinition>
    {
        #region Private Fields

        /// <summary>
        /// Group F is step 0 of the sequence and is highlighted orange.
        /// </summary>
        private readonly ASelectionStep m_SelectionStepF;
        /// <summary>
        /// Group G is step 1 and is highlighted magenta.
        /// </summary>
        private readonly ASelectionStep m_SelectionStepG;
        /// <summary>
        /// Created in OnStart because they need the viewport, so they are null until then, hence
        /// the null checks in Cleanup.
        /// </summary>
        private HighlightSet m_HighlightF;
        private HighlightSet m_HighlightG;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Sketch3DIntersectionCurveCommand"/> class.
        /// </summary>
        public Sketch3DIntersectionCurveCommand() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sketch3DIntersectionCurveCommand"/> class.
        /// </summary>
        /// <param name="feature">The associated intersection curve feature.</param>
        public Sketch3DIntersectionCurveCommand(object feature) : base(feature, nameof(Sketch3DIntersectionCurveCommand), typeof(Sketch3DIntersectionCurveCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DIntersectionCurveSC),
                ContextFormType = typeof(frmMenuSketch3DDefault),
                UseContextForm = true
            };

            // Surface A
            m_SelectionStepF = new AnyEntitySelection(SelectionModes.MultiElement, SelectionFilterTypes.Face, Resources.Resources.sSelectFaces);
            m_SelectionStepF.OnAccept += M_SelectionStepF_OnAccept;
            // The pre-selection handlers of both steps keep F and G free of shared faces.
            m_SelectionStepF.OnPreSelection += M_SelectionStepF_OnPreSelection;

            // Surface B
            m_SelectionStepG = new AnyEntitySelection(SelectionModes.MultiElement, SelectionFilterTypes.Face, Resources.Resources.sSelectFaces);
            m_SelectionStepG.OnAccept += M_SelectionStepG_OnAccept;
            m_SelectionStepG.OnPreSelection += M_SelectionStepG_OnPreSelection;

            // This order fixes the indices 0 and 1 that the accept handlers read through
            // SelectionSequence[].
            SelectionSequence = new SelectionSequence(new[]
            {
                m_SelectionStepF,
                m_SelectionStepG
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Set from the document's active feature in OnStart; OnAccept adds the feature to it and
        /// recomputes it.
        /// </summary>
        public Sketch3D Sketch { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion Public Properties

        #region Private Methods

        private void M_SelectionStepF_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Backward loop so RemoveAt does not skip items; faces already in G are dropped from
            // this addition.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (m_SelectionStepG.Selection.Contains(e.AddedItems[i]))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        private void M_SelectionStepG_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (m_SelectionStepF.Selection.Contains(e.AddedItems[i]))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        private void M_SelectionStepF_OnAccept(object sender, EventArgs e)
        {
            // An empty selection leaves both the previous highlight and FacesF unchanged.
            if (SelectionSequence[0].Selection.Count < 1) return;

            // Clearing before adding makes the highlight show exactly the current selection.
            m_HighlightF.Clear(true);
            m_HighlightF.Add(SelectionSequence[0].Selection, false, true);

            // Only SelectedFace items become references; SetData replaces the previous list.
            Definition.FacesF.SetData(SelectionSequence[0].Selection
                .OfType<SelectedFace>()
                .Select(sf => new FaceReferenceComponent(Model, sf)));

            // Regenerates and redraws so the new highlight becomes visible.
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void M_SelectionStepG_OnAccept(object sender, EventArgs e)
        {
            if (SelectionSequence[1].Selection.Count < 1) return;

            m_HighlightG.Clear(true);
            m_HighlightG.Add(SelectionSequence[1].Selection, false, true);

            Definition.FacesG.SetData(SelectionSequence[1].Selection
                .OfType<SelectedFace>()
                .Select(sf => new FaceReferenceComponent(Model, sf)));

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
        }

        /// <summary>
        /// Removes preview and highlights and clears the viewport selection for both accept and
        /// cancel.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            m_HighlightF?.Clear(true);
            m_HighlightG?.Clear(true);

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // While a step is paused, Accept only confirms that step and vetoes, keeping the
            // command open.
            if (SelectionSequence.State == InteractionStates.Paused)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }

            Cleanup();

            // Writes the feature into the sketch's feature list, then recomputes the sketch so the
            // curve appears.
            UpdateFeature(Sketch.Features);
            Sketch.Compute();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // The command works only inside an active 3D sketch and cancels otherwise.
            Sketch3D sketch = Document.ActiveFeature as Sketch3D;

            if (sketch == null)
            {
                Cancel(false);
                return;
            }

            // Alpha 80 of 255 keeps the highlighted faces see-through.
            m_HighlightF = new HighlightSet(Viewport) { Color = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Orange) };
            m_HighlightG = new HighlightSet(Viewport) { Color = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Magenta) };

            Sketch = sketch;
            // Sketch must be assigned before PrepareFeature, since OnAccept relies on it.
            PrepareFeature("IntersectionCurve");

            SelectionSequence.Viewport = Viewport;

            // Editing case: each stored reference is resolved by body and face ID; a face that
            // throws while resolving is skipped by the catch.
            if (Definition.FacesF.Data.Count > 0)
            {
                List<SelectedItem> selectedItems = new List<SelectedItem>();

                foreach (var face in Definition.FacesF)
                {
                    try
                    {
                        BrepWithIDs bwi = Model.GetBrep(face.Body);
                        Face f = bwi.FaceById(face.FaceID);
                        // Index is the face's position in bwi.Faces; it uses an empty
                        // block-reference stack and shell 0.
                        selectedItems.Add(new SelectedFace(new Stack<devDept.Eyeshot.Entities.BlockReference>(), bwi, Array.IndexOf(bwi.Faces, f)) { ShellIndex = 0 });
                    }
                    catch
                    {
                    }
                }
                SelectionSequence[0].Selection.AddRange(selectedItems);
            }

            if (Definition.FacesG.Data.Count > 0)
            {
                List<SelectedItem> selectedItems = new List<SelectedItem>();

                foreach (var face in Definition.FacesG)
                {
                    try
                    {
                        BrepWithIDs bwi = Model.GetBrep(face.Body);
                        Face f = bwi.FaceById(face.FaceID);
                        selectedItems.Add(new SelectedFace(new Stack<devDept.Eyeshot.Entities.BlockReference>(), bwi, Array.IndexOf(bwi.Faces, f)) { ShellIndex = 0 });
                    }
                    catch
                    {
                    }
                }
                SelectionSequence[1].Selection.AddRange(selectedItems);
            }

            // With both groups restored, the sequence is not started, and Accept can be pressed
            // directly.
            if (Definition.FacesF.Data.Count == 0 || Definition.FacesG.Data.Count == 0)
                SelectionSequence.Start();
        }

        #endregion Private Methods
    }
}
