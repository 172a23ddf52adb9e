/*
 * Makes the face normals of a Brep consistent with one picked reference face. The command collects
 * a single face through its selection sequence and, on a later accept, hands it to a work unit
 * that runs in the background. The work unit walks from the reference face across shared edges to
 * every face connected to it. For each face it decides whether its orientation agrees with the
 * face it was reached from. Only after the walk does it flip the faces that disagree, and the
 * finished work regenerates the root block's entities so the flips show in the viewport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using Serilog;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class AutoAlignFaceNormal : AGeometry3DCommand
    {
        public AutoAlignFaceNormal() : base(
              true
            , true
            , false
            , typeof(AutoAlignFaceNormal).Name
            , typeof(AutoAlignFaceNormal).FullName
            , typeof(AutoAlignFaceNormal).Name
            , string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideBasicCommand)
            };
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(
                    SelectionModes.OneByOne,
                    selectionFilterType.Face,
                    Resources.Resources.sSelectReferenceFace,
                    1)
            });
            m_SelectedFace = null;
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public override CommandUIControl UIProvider { get; protected set; }
        public override void Add3DPoint(double x, double y, double z)
        {
        }
        #region PRIVATE FIELDS

        private AutoAlignFaceNormalWorkUnit m_WorkUnit;
        private SelectedItem m_SelectedFace;
        #endregion


        #region PRIVATE METHODS
        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var ent in m_PreviewEntities)
                    Viewport.Entities.Remove(ent);
                m_PreviewEntities.Clear();
            }
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        /// <summary>
        /// Keeps the last SelectedFace in the finished step's selection; other kinds of selected
        /// item are ignored.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            foreach (var item in e.Step.Selection)
            {
                if (item is SelectedFace selectedFace)
                {
                    m_SelectedFace = selectedFace;
                }
            }
        }
        /// <summary>
        /// Any running work unit is cancelled first, so one command instance never drives two of
        /// them at once.
        /// </summary>
        private void StartWorkUnit()
        {
            ClearWorkUnit();
            m_WorkUnit = new AutoAlignFaceNormalWorkUnit(this);
            m_WorkUnit.ReferenceFace = m_SelectedFace as SelectedFace;
            m_WorkUnit.StartAsync();
        }

        #endregion

        #region COMMAND OVERRIDES
        /// <summary>
        /// While the selection step is still executing, the first accept only closes that step and
        /// vetoes, which keeps the command open. A later accept with a stored face starts the work.
        /// Cleanup runs on both paths and clears the viewport selection.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (SelectionSequence != null && SelectionSequence.State == InteractionStates.Executing)
            {
                try
                {
                    SelectionSequence.CurrentStep.Accept();
                }
                catch (Exception e)
                {
                    Log.Debug("Could not accept selection step.\r\n" + e.Message + "\r\n\r\n" + e.StackTrace);
                }
                veto = true;
            }
            else if (m_SelectedFace != null)
            {
                StartWorkUnit();
            }
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }


        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
        }

        protected override void OnStart()
        {
            if (Viewport == null || Viewport.Visible == false) 
            {
                Cancel(); //fix for error when only 3d commands are available and command if started by shortcut
                return;
            }
            SelectionSequence.Start();
        }
        #endregion
    }
    /// <summary>
    /// Worker that finds which faces of the reference face's Brep must be flipped and flips them.
    /// </summary>
    public class AutoAlignFaceNormalWorkUnit : ACommandWorkUnit
    {
        public AutoAlignFaceNormalWorkUnit(AutoAlignFaceNormal cmd) : base(cmd)
        {
        }

        public SelectedFace ReferenceFace { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                if (ReferenceFace == null)
                    return;

                // A face that does not belong to a Brep ends the work without changes.
                var brep = ReferenceFace.Item as Brep;
                if (brep == null)
                    return;

                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                // Each entry is a face index paired with the sense it must end up with: true keeps
                // the face as it is, false marks it for flipping. The reference face is seeded
                // with true, so it sets the orientation the others are aligned to.
                var workStack = new Stack<(int faceIdx, bool sense)>();
                workStack.Push((ReferenceFace.Index, true));
                var facesToFlip = new List<int>();
                var visitedFaces = new HashSet<int>();

                while (workStack.Count > 0)
                {
                    var curr = workStack.Pop();
                    // A face can be pushed more than once from different neighbors. Only the first
                    // pop counts and later entries are dropped here, so each face is decided once.
                    if (visitedFaces.Contains(curr.faceIdx))
                        continue;
                    var face = brep.Faces[curr.faceIdx];
                    bool currentSense = curr.sense;
                    visitedFaces.Add(curr.faceIdx);

                    if (!curr.sense)
                        facesToFlip.Add(curr.faceIdx);

                    var edgeSenses = new Dictionary<int, bool>();
                    foreach (var loop in face.Loops)
                    {
                        foreach (var seg in loop.Segments)
                        {
                            // A face may use the same edge curve index twice in its loops (a seam);
                            // the last sense seen is kept.
                            edgeSenses[seg.CurveIndex] = seg.Sense;
                            // neighborFace is -1 for an edge with no other parent face, such as a
                            // boundary edge, so that edge leads nowhere.
                            var neighborSense = GetNeighborEdgeSense(brep, seg.CurveIndex, curr.faceIdx, out int neighborFace);
                            if (neighborFace == -1 || visitedFaces.Contains(neighborFace))
                                continue;

                            // The direction this face runs the shared edge, reversed when its loop
                            // runs backwards; GetNeighborEdgeSense applies the same rule to the
                            // neighbor.
                            var thisSense = seg.Sense;
                            if (!loop.Sense)
                                thisSense = !seg.Sense; 

                            var proposedSense = currentSense;

                            // Consistently oriented neighbors run a shared edge in opposite
                            // directions. Example: the current sense is true and both faces run
                            // the edge forward, so the neighbor is pushed with false and will be
                            // flipped. If the current face is itself to be flipped (false), the
                            // same match gives true, because flipping the current face already
                            // reverses its direction.
                            if (neighborSense == thisSense)
                                proposedSense = !proposedSense;

                            workStack.Push((neighborFace, proposedSense));
                        }
                    }
                }
                // Flips are applied after the walk, so every sense compared above is read from the
                // Brep as it was when the work began.
                foreach (var face in facesToFlip)
                    brep.FlipFace(face);
            }
            catch
            {
                throw;
            }
        }


        protected override void WorkComplete(Workspace environment)
        {
            Viewport.RootBlock.Entities.Regen();
        }






        /// <summary>
        /// Finds the first parent face of the edge other than the current face and returns the
        /// direction that face runs the edge, with its loop sense applied. neighborIdx stays -1
        /// when the edge has no parents or only the current face as parent. When there are more
        /// than two parents, only the first other one is used.
        /// </summary>
        private bool GetNeighborEdgeSense(Brep brep, int edgeIdx, int currentFaceIdx, out int neighborIdx)
        {
            var edge = brep.Edges[edgeIdx];
            neighborIdx = -1;

            if (edge.Parents == null)
                return false;

            foreach (var parentIdx in edge.Parents)
            {
                if (parentIdx != currentFaceIdx)
                {
                    neighborIdx = parentIdx;
                    break;
                }
            }

            if (neighborIdx == -1)
                return false;

            var neighborFace = brep.Faces[neighborIdx];

            foreach (var loop in neighborFace.Loops)
            {
                foreach (var seg in loop.Segments)
                {
                    if (seg.CurveIndex == edgeIdx)
                    {
                        if (loop.Sense)
                            return seg.Sense;
                        else
                            return !seg.Sense;
                    }
                }
            }

            // Reached when the neighbor's loops do not reference the edge; the caller then
            // compares against false.
            return false;
        }
    }
}
