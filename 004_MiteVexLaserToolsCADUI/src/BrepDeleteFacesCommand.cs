/*
 * Runs an interactive command that records which faces of one solid body a delete-faces feature
 * removes. The constructor builds a single face-picking step and wires two handlers to it. The
 * pre-selection handler filters picks so that every face comes from one body, and the
 * selection-changed handler keeps the definition's target body in step with the picks. OnStart
 * either starts picking or, when the definition already lists face IDs, rebuilds that selection
 * from the stored body. OnAccept commits any pending pick, checks that there is a selection and a
 * target body, and then writes the face IDs before the base class finishes the feature.
 */
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.Core.Entities;
using static devDept.Eyeshot.Entities.Brep;
using MiteVex.LaserTools.Core.Selection;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepDeleteFacesCommand : AModelFeatureCommand<BrepDeleteFacesFeature, BrepDeleteFacesDefinition>
    {
        /// <summary>
        /// The one selection step. Both handlers and UpdateTargetBody read it directly rather than
        /// going through SelectionSequence[0].
        /// </summary>
        private ASelectionStep m_FaceSelectionStep;

        public override Core.UI.CommandUIControl UIProvider { get; protected set; }

        public BrepDeleteFacesCommand() : this(null) { }
        public BrepDeleteFacesCommand(object feature) : base(feature, Resources.Resources.sDeleteFace, typeof(BrepDeleteFacesCommand).FullName, string.Empty)
        {
            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Single, SelectionFilterTypes.Faces, Resources.Resources.sSelectFaces);
            m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
            m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepDeleteFacesSC)
            };

            SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
        }

        /// <summary>
        /// Clears the preview and the viewport selection and sets picking mode to None. Both the
        /// successful accept path and cancel use it, but a vetoed accept returns before reaching
        /// it, so the user's picks stay on screen for another try.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // A step still in the Dynamic state may hold picks that are not yet committed.
            // Accepting it first makes the Selection read below complete.
            if (SelectionSequence.State == Core.InteractionStates.Dynamic)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            // Recomputed here so the target body matches the final selection even if no
            // selection-changed event followed the last pick.
            UpdateTargetBody();

            if (SelectionSequence[0].Selection.Count == 0 || Definition.TargetBody == null)
            {
                veto = true;
                return;
            }
            else
            {
                // Each face is stored as the string form of its FaceData. OnStart later resolves
                // these strings back to faces through FacesByIds.
                Definition.FaceIDs.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => sf.GetFace().FaceData.ToString()));
            }
            Cleanup();
            base.OnAccept(ref veto);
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

            PrepareFeature(Resources.Resources.sDeleteFace);

            // Stored face IDs mean the feature is being edited. The earlier faces are placed
            // straight into the step's selection, and SelectionSequence.Start is not called in
            // that case.
            if (Definition.FaceIDs.Data.Count > 0)
            {
                BrepWithIDs body = Model.GetBrep(Definition.TargetBody);
                List<Face> faces = body.FacesByIds(Definition.FaceIDs);
                // Each face becomes a SelectedFace with an empty block-reference stack, shell
                // index 0, and the position of that face in body.Faces.
                SelectionSequence[0].Selection.AddRange(
                    faces.Select(f =>
                        new SelectedFace(
                            new Stack<BlockReference>(),
                            (ISelectableItem)body,
                            body.Faces.IndexOf(bf => bf == f)
                        ) { ShellIndex = 0 }
                    )
                );
            }
            else
            {
                SelectionSequence.Start();
            }
        }

        /// <summary>
        /// Walks the new picks from last to first so that RemoveAt(i) never shifts an index that
        /// has not been visited yet. Picks with no owning body are dropped. When a target body is
        /// already set, picks from any other body are dropped. When no target body is set, the
        /// first body seen in this walk becomes the reference and picks from other bodies are
        /// dropped. For example, with no target body and picks [A1, B1, A2], A2 sets A as the
        /// reference, B1 is removed and A1 stays.
        /// </summary>
        private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            Body pickedBody = null;
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var sf = e.AddedItems[i] as SelectedFace;
                Body clickedBody = Model.GetBody(sf);

                if (clickedBody == null)
                {
                    e.AddedItems.RemoveAt(i);
                }
                else
                {
                    if (Definition.TargetBody != null)
                    {
                        if (Definition.TargetBody.Body != null && clickedBody != Definition.TargetBody.Body)
                        {
                            e.AddedItems.RemoveAt(i);
                        }
                        else if (pickedBody != null)
                        {
                            if (clickedBody != pickedBody)
                            {
                                e.AddedItems.RemoveAt(i);
                            }
                        }
                        else
                        {
                            pickedBody = clickedBody;
                        }
                    }
                }
            }
        }

        private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateTargetBody();
        }

        /// <summary>
        /// An empty selection clears the target body. Otherwise the body owning the first selected
        /// item becomes the target, which the pre-selection filter then enforces on later picks.
        /// </summary>
        private void UpdateTargetBody()
        {
            if (m_FaceSelectionStep.Selection.Count == 0)
            {
                Definition.TargetBody.Body = null;
            }
            else
            {
                Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
            }
        }
    }
}
