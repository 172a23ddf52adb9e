/*
 * Lets the user pick a face of a Brep, highlights one of that face's loops on request, and on
 * accept stores the selected face IDs in the feature definition. Each selection change updates
 * CurrentFace and raises SelectionChanged for listeners. It then resets the target body and the
 * cached Brep from the first selected face. On a re-run with stored face IDs, OnStart rebuilds the
 * selection from the stored target body instead of starting the sequence. DisplayLoopEdges and
 * ClearLoopHighlight share the viewport's temporary entities and _lastLoopIndex, which remembers
 * the loop currently drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Brep;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepRemoveFaceLoopsCommand : AModelFeatureCommand<BrepRemoveFaceLoopsFeature, BrepRemoveFaceLoopsDefinition>
    {
        #region Private Fields

        /// <summary>
        /// Brep of the target body. It is set on a re-run start and whenever the target body
        /// changes, and it is null when there is no target.
        /// </summary>
        private BrepWithIDs m_CurrentBrep;
        /// <summary>
        /// Loop index currently drawn, or -1 for none; it lets DisplayLoopEdges skip a redraw of
        /// the same loop.
        /// </summary>
        private int _lastLoopIndex;

        private ASelectionStep m_FaceSelectionStep;


        public BrepRemoveFaceLoopsCommand()
            : this(null)
        { }

        public BrepRemoveFaceLoopsCommand(object feature)
            : base(feature, "Remove face loops", typeof(BrepRemoveFaceLoopsCommand).FullName, string.Empty)
        {
            // No loop is highlighted at the start.
            _lastLoopIndex = -1;
            // Initialize selection step
            m_FaceSelectionStep = new AnyEntitySelection(
                SelectionModes.Pick,
                SelectionFilterTypes.Face,
                Resources.Resources.sSelectFaces,
                1);

            // Follow the selection change to update
            // corresponded UI and other state of the command/definition
            m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

            // Initialize command UI provider
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepRemoveFaceLoopsSC)
            };

            // Initialize selection sequence
            // It is only one selection step based on implementation
            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_FaceSelectionStep });
        }

        /// <summary>
        /// Face of the first selected face, or null when nothing is selected; DisplayLoopEdges
        /// reads its loops.
        /// </summary>
        public Face CurrentFace { get; private set; }

        /// <summary>
        /// Raised after CurrentFace changes but before UpdateTargetBody runs, so handlers still see
        /// the previous target body and m_CurrentBrep.
        /// </summary>
        public event EventHandler SelectionChanged;
        #endregion





        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion


        #region Private Methods

        /// <summary>
        /// Beyond the preview and selection, this clears TempEntities, removing any loop highlight,
        /// and invalidates so the viewport redraws.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();

            Viewport.TempEntities.Clear();

            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
            Viewport.Invalidate();
        }

        #endregion

        #region Protected Methods

        protected override void OnAccept(ref bool veto)
        {
            if (SelectionSequence.State == InteractionStates.Running)
            {
                (SelectionSequence.CurrentStep as ASelectionStep).Accept();
            }

            // With no selected face or no target body, accept is vetoed and returns before
            // cleanup, so the selection and highlight stay in place.
            if (SelectionSequence[0].Selection.Count == 0 || Definition.TargetBody == null)
            {
                veto = true;
                return;
            }

            // Get the object ids of the selected face
            Definition.FaceIDs.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => sf.GetFace().FaceData.ToString()));

            // Cleanup any helper object and selection
            Cleanup();
            // The base accept runs only after FaceIDs are written and helpers are cleared.
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel cleans up only; veto is left unchanged.
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to pick from, so the command cancels.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // Prepare the feature to be processed
            PrepareFeature("Remove face loops");

            // If there are the IDs of the faces to be processed are already set (command re-run)
            // Skip the model space selection and simply add the existing faces
            if (Definition.FaceIDs.Data.Count > 0)
            {
                // Re-run path: the Brep comes from the stored target body and the faces are
                // resolved from the stored IDs.
                m_CurrentBrep = Model.GetBrep(Definition.TargetBody);
                var faces = m_CurrentBrep.FacesByIds(Definition.FaceIDs);
                // Each face is wrapped as a SelectedFace with an empty block-reference stack, its
                // index in the Brep's Faces and ShellIndex 0. The wrappers are added straight to
                // the step's selection.
                SelectionSequence[0].Selection.AddRange(faces.Select(f =>
                {
                    return new SelectedFace(new Stack<BlockReference>(), m_CurrentBrep, ((Brep)m_CurrentBrep).Faces.IndexOf(bf => bf == f))
                    {
                        ShellIndex = 0
                    };
                }));
                // The first resolved face is used for loop highlighting, as the first pick would
                // be in a live selection.
                CurrentFace = faces[0];
                return;
            }
            // Otherwise, start the selection sequence
            // to allow the user to select the faces to be processed
            else
            {
                SelectionSequence.Start();
            }
        }

        #endregion
        private void M_FaceSelectionStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            // Only the first selected face counts: if two faces are picked, CurrentFace is the
            // first one.
            CurrentFace = m_FaceSelectionStep.Selection.Count > 0 ? (m_FaceSelectionStep.Selection.First() as SelectedFace).GetFace() : null;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            UpdateTargetBody();
        }

        /// <summary>
        /// Takes the target body from the first selected face, or clears it, and keeps
        /// m_CurrentBrep in step with it.
        /// </summary>
        private void UpdateTargetBody()
        {
            // If there is no face selected:
            // Empty the target body
            if (m_FaceSelectionStep.Selection.Count == 0)
            {
                Definition.TargetBody.Body = null;
            }
            // Otherwise:
            // Use the body of the first selected face
            else
            {
                Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
            }

            m_CurrentBrep = Definition.TargetBody.Body != null ? Model.GetBrep(Definition.TargetBody) : null;
        }

        /// <summary>
        /// Clears every temporary entity, not only the loop highlight, and forgets the drawn index
        /// so the next request redraws.
        /// </summary>
        public void ClearLoopHighlight()
        {
            _lastLoopIndex = -1;
            Viewport.TempEntities.Clear();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Only indices from 1 to Loops.Length - 1 are drawn. For a face with 3 loops, 1 and 2 draw
        /// an edge, while 0 or 3 clear the highlight.
        /// </summary>
        public void DisplayLoopEdges(int loopIndex)
        {
            if (CurrentFace == null || CurrentFace.Loops == null)
            {
                ClearLoopHighlight();
                return;
            }

            var loops = CurrentFace.Loops;

            if (loopIndex <= 0 || loopIndex >= loops.Length)
            {
                ClearLoopHighlight();
                return;
            }

            // The same loop is already shown, so the temp entities are left as they are.
            if (_lastLoopIndex == loopIndex)
                return;

            _lastLoopIndex = loopIndex;

            Viewport.TempEntities.Clear();

            var face = CurrentFace;

            // A face without parametric data has its Brep rebuilt, so that Parametric can be read
            // below.
            if (face.Parametric == null)
                m_CurrentBrep.Rebuild();  

            // Get boundary edges for that loop
            var trims = face.Parametric[0].ExtractLoops3D();
            // The loop is taken by the same index from the loops extracted from the first
            // parametric surface.
            var pt = trims[loopIndex];
            (pt as Entity).Regen(0.1);
            (pt as Entity).ColorMethod = colorMethodType.byLayer;
            (pt as Entity).LineWeightMethod = colorMethodType.byLayer;
            (pt as Entity).LineWeight = App.ActiveViewport.Settings.DisplaySettings.EdgeThickness * 1.5f;
            // Drawn in OrangeRed at 1.5 times the viewport's edge thickness so it stands out from
            // the ordinary edges.
            Viewport.TempEntities.Add(pt as Entity, Color.OrangeRed);

            // Forces a redraw so the new highlight appears at once.
            Viewport.Invalidate();
        }
    }
}
