/*
 * Builds a blend surface between two Breps from four picks, taken in order: an edge and a face on
 * body A, then an edge and a face on body B. OnStart wires the selection handlers and starts the
 * sequence. After each pick, the step-finish handler records the body, the face surface and two
 * indices: the edge's index on the solid and its position inside the face's trimming loop. The
 * validation handler limits each face pick to faces that border the edge just picked, and rejects
 * picking edge A again as edge B. When all four steps finish, BlendSurf passes both surfaces and
 * both face-local edge indices to Surface.Blend and adds the result to the viewport.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.AppCore;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Resources;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    /// <summary>
    /// Side F is filled by steps 0 and 1 and side G by steps 2 and 3. BlendSurf reads only the
    /// surfaces, the face-local indices and the trim curves.
    /// </summary>
    public class BlendSurface : AGeometry3DCommand
    {
        /// <summary>
        /// Surfaces handed to Surface.Blend. Each one is replaced whenever a later step of its side
        /// picks a face.
        /// </summary>
        private Surface m_SurfaceF;
        private Surface m_SurfaceG;
        /// <summary>
        /// Bodies of the picked edges. Validation compares against them so that a face pick stays
        /// on the same Brep as its edge.
        /// </summary>
        private Brep m_BodyF;
        private Brep m_BodyG;
        /// <summary>
        /// Set by GetEdgeIndexOnFace: true when the matching trim curve runs end-to-start relative
        /// to the solid edge.
        /// </summary>
        private bool m_EdgeReverseF;
        /// <summary>
        /// Position of the edge among the TrimCurve entries of the face's first contour, or -1 when
        /// none matches. This is the index that Surface.Blend receives.
        /// </summary>
        private int m_EdgeIndexF;
        /// <summary>
        /// Trim curve that matched the edge. BlendSurf compares its endpoints with the other side's
        /// to choose the blend direction.
        /// </summary>
        private TrimCurve m_CurveF;
        private bool m_EdgeReverseG;
        private int m_EdgeIndexG;
        private TrimCurve m_CurveG;
        /// <summary>
        /// Index of the picked edge in Brep.Edges. It is kept unchanged because the face step must
        /// look the edge up again after m_EdgeIndexF has been overwritten with a face-local index.
        /// </summary>
        private int m_SolidEdgeIndexF;
        private int m_SolidEdgeIndexG;

        public BlendSurface() : base(true, true, false, typeof(BlendSurface).Name, typeof(BlendSurface).FullName, typeof(BlendSurface).Name, string.Empty)
        {
            this.UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideBasicCommand),
                UseCommandSideControl = true
            };


            // The step positions 0 to 3 here are the StepIndex and CurrentStepIndex values that
            // the handlers switch on, so reordering these entries changes which field each pick
            // fills.
            this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new AnyEntitySelection(SelectionModes.Single, selectionFilterType.Edge, "Edge A", 1)
                {
                    PostSelectionColor = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1
                },

                new AnyEntitySelection(SelectionModes.Single, selectionFilterType.Surface, "Face A", 1)
                {
                    PostSelectionColor = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor2
                },

                new AnyEntitySelection(SelectionModes.Single, selectionFilterType.Edge, "Edge B", 1)
                {
                    PostSelectionColor = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor3
                },

                new AnyEntitySelection(SelectionModes.Single, selectionFilterType.Surface, "Face B", 1)
                {
                    PostSelectionColor = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor4
                }
            });
        }


        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }


        public override void Add3DPoint(double x, double y, double z)
        {
        }

        private void BlendSurf()
        {
            try
            {
                bool startDir = true;
                // Picks the blend direction from endpoint distances. For example, if F starts at
                // (0,0,0) and G runs from (10,0,0) to (0,1,0), the distances are 10 and 1, so
                // startDir becomes false because F's start lies nearer G's end.
                if (m_CurveF.Edge.StartPoint.DistanceTo(m_CurveG.Edge.StartPoint) > m_CurveF.Edge.StartPoint.DistanceTo(m_CurveG.Edge.EndPoint))
                {
                    startDir = false;
                }

                // Receives the face-local trim indices, not the solid edge indices.
                var surfaceAB = Surface.Blend(m_SurfaceF, m_SurfaceG, m_EdgeIndexF, m_EdgeIndexG, 0.1, false, startDir);

                if (surfaceAB is not null)
                {
                    surfaceAB.Color = Color.Green;
                    surfaceAB.ColorMethod = colorMethodType.byLayer;
                    // The new surface is added to the viewport's entities, the view is
                    // invalidated, and the root block's entities are regenerated.
                    this.Viewport.Entities.Add(surfaceAB);
                    this.Viewport.Invalidate();
                    this.Viewport.RootBlock.Entities.Regen();
                }
                else
                {
                    // A null return from Surface.Blend shows the same failure message as an
                    // exception, but nothing is logged.
                    XtraMessageBox.Show(Resources.Resources.sSurfaceBlendFailed, Resources.Resources.sAppTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                }                
            }
            catch (Exception e)
            {
                // Any exception from the direction test or the blend is logged and shown, and no
                // entity is added.
                Log.Warning(e, "UV-Splitting error occurred.");
                XtraMessageBox.Show(Resources.Resources.sSurfaceBlendFailed, Resources.Resources.sAppTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on cancel. It removes preview entities, if a list exists, and shows the cursor
        /// again.
        /// </summary>
        private void Cleanup()
        {
            if (this.m_PreviewEntities != null)
            {
                foreach (Entity current in this.m_PreviewEntities)
                {
                    this.Viewport.Entities.Remove(current);
                }
                this.m_PreviewEntities.Clear();
            }
            this.Viewport.CursorVisible = true;
        }

        /// <summary>
        /// Searches only the first contour of the face's first parametric surface, and counts only
        /// its TrimCurve entries. For example, with a CurveList of [TrimCurve, Line, TrimCurve] and
        /// a match on the third entry, the method returns 1. It returns -1, with a null trimCurve,
        /// when nothing matches. The cast throws if that contour is not a CompositeCurve.
        /// </summary>
        private int GetEdgeIndexOnFace(Brep s, Brep.Face f, int solidEdgeIdx, out bool surfaceEdgeReversed, out TrimCurve trimCurve)
        {
            trimCurve = null;
            surfaceEdgeReversed = false;
            var edge = s.Edges[solidEdgeIdx];
            var composite = (CompositeCurve)f.Parametric[0].Trimming.ContourList[0];
            var i = 0;
            foreach (var curve in composite.CurveList)
            {
                if (curve is TrimCurve tc)
                {
                    if (SimpleCurveCompare(tc.Edge, edge.Curve, out surfaceEdgeReversed))
                    {
                        trimCurve = tc;
                        return i;
                    }
                    // The counter advances only past TrimCurve entries that did not match, so any
                    // other curve types in the loop do not shift the index.
                    ++i;
                }
            }
            return -1;
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            this.BlendSurf();
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Picks that are not Breps leave all fields untouched. Rebuild runs before Edges or
            // Faces is indexed.
            if (!(e.Step.Selection[0].Item is Brep b))
            {
                return;
            }
            b.Rebuild();
            if (!(e.Step.Selection[0] is SelectedSubItem selected))
            {
                return;
            }
            switch (e.StepIndex)
            {
                case 0:
                    {
                        m_EdgeIndexF = selected.Index;
                        m_SolidEdgeIndexF = selected.Index;
                        m_BodyF = b;
                        var edge = b.Edges[selected.Index];
                        // Only an edge with exactly one parent face sets the surface and trim
                        // index straight away and pre-fills the face step. With two parent faces,
                        // the user must choose the face in step 1, and validation then accepts
                        // either of them.
                        if (edge.Parents.Length == 1)
                        {
                            var face = b.Faces[edge.Parents[0]];
                            m_SurfaceF = face.Parametric[0];
                            m_EdgeIndexF = GetEdgeIndexOnFace(b, face, m_EdgeIndexF, out m_EdgeReverseF, out m_CurveF);
                            // Pre-adds the edge's only parent face to the next step as its
                            // selection.
                            this.SelectionSequence[1].Add(new SelectedFace(selected.Parents, selected.Item, edge.Parents[0]));
                        }
                        break;
                    }
                case 1:
                    {
                        Brep.Face selectedFace = b.Faces[selected.Index];
                        // Uses the solid index kept from step 0, since m_EdgeIndexF may already
                        // hold a face-local index.
                        m_EdgeIndexF = GetEdgeIndexOnFace(b, selectedFace, m_SolidEdgeIndexF, out m_EdgeReverseF, out m_CurveF);
                        m_SurfaceF = selectedFace.Parametric[0];
                        break;
                    }
                case 2:
                    {
                        m_EdgeIndexG = selected.Index;
                        m_SolidEdgeIndexG = selected.Index;
                        m_BodyG = b;
                        var edge = b.Edges[selected.Index];
                        if (edge.Parents.Length == 1)
                        {
                            var face = b.Faces[edge.Parents[0]];
                            m_SurfaceG = face.Parametric[0];
                            m_EdgeIndexG = GetEdgeIndexOnFace(b, face, m_EdgeIndexG, out m_EdgeReverseG, out m_CurveG);
                            this.SelectionSequence[3].Add(new SelectedFace(selected.Parents, selected.Item, edge.Parents[0]));
                        } 
                        break;
                    }
                case 3:
                    {
                        // For face B, unlike the other steps, the surface comes from
                        // ConvertToSurface(b)[0] instead of Parametric[0].
                        var selectedFace = b.Faces[selected.Index];
                        m_EdgeIndexG = GetEdgeIndexOnFace(b, selectedFace, m_SolidEdgeIndexG, out m_EdgeReverseG, out m_CurveG);
                        m_SurfaceG = selectedFace.ConvertToSurface(b)[0];
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs while a step is active. Any item added to VetoItems is refused, and steps not
        /// listed here accept everything.
        /// </summary>
        private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            int currentIndex = this.SelectionSequence.CurrentStepIndex;
            switch (currentIndex)
            {
                case 1:
                    {
                        // With no edge A recorded yet, every candidate face is refused.
                        if (m_BodyF == null || m_EdgeIndexF == int.MinValue)
                        {
                            e.VetoItems.AddRange(e.Items);
                            return;
                        }

                        var edge = m_BodyF.Edges[m_SolidEdgeIndexF];
                        foreach (var item in e.Items)
                        {
                            if (!(item.Item is Brep b) || b != m_BodyF)
                            {
                                e.VetoItems.Add(item);
                                continue;
                            }
                            // The face is accepted only if its index is one of edge A's parent
                            // faces.
                            if (!(item is SelectedSubItem selected) || !edge.Parents.Contains(selected.Index))
                            {
                                e.VetoItems.Add(item);
                            }
                        }
                        break;
                    }

                case 2:
                    {
                        // Edge B may lie on any Brep, including body A, but the same edge index on
                        // body A is refused. If no edge A is recorded, nothing is vetoed in this
                        // step.
                        if (m_BodyF != null && m_EdgeIndexF != int.MinValue)
                        {
                            foreach (var item in e.Items)
                            {
                                if (!(item is SelectedSubItem selected))
                                {
                                    e.VetoItems.Add(item);
                                    continue;
                                }
                                if (!(selected.Item is Brep b) || b == m_BodyF && selected.Index == m_SolidEdgeIndexF)
                                {
                                    e.VetoItems.Add(item);
                                }
                            }
                        }
                        break;
                    }

                case 3:
                    {
                        // Same rule as step 1, applied to edge B and body G.
                        if (m_BodyG == null || m_EdgeIndexG == int.MinValue)
                        {
                            e.VetoItems.AddRange(e.Items);
                            return;
                        }

                        var edge = m_BodyG.Edges[m_SolidEdgeIndexG];
                        foreach (var item in e.Items)
                        {
                            if (!(item.Item is Brep b) || b != m_BodyG)
                            {
                                e.VetoItems.Add(item);
                                continue;
                            }
                            if (!(item is SelectedSubItem selected) || !edge.Parents.Contains(selected.Index))
                            {
                                e.VetoItems.Add(item);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Matches two curves when their endpoints agree within 0.01, either in the same order or
        /// swapped, and when b's mid-domain point lies within 0.01 of its projection onto a. For
        /// example, two arcs that share endpoints but bulge differently fail the midpoint test.
        /// reversed is true only for a match in swapped order.
        /// </summary>
        private bool SimpleCurveCompare(ICurve a, ICurve b, out bool reversed)
        {
            reversed = false;
            if (a.StartPoint.DistanceTo(b.StartPoint) < 0.01 && a.EndPoint.DistanceTo(b.EndPoint) < 0.01)
            {
                var pt = b.PointAt(b.Domain.Mid);
                a.ClosestPointTo(pt, out var t);
                if (a.PointAt(t).DistanceTo(pt) < 0.01)
                {
                    reversed = false;
                    return true;
                }
            }
            else if (a.EndPoint.DistanceTo(b.StartPoint) < 0.01 && a.StartPoint.DistanceTo(b.EndPoint) < 0.01)
            {
                var pt = b.PointAt(b.Domain.Mid);
                a.ClosestPointTo(pt, out var t);
                if (a.PointAt(t).DistanceTo(pt) < 0.01)
                {
                    reversed = true;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Leaves veto unchanged, so a cancel always goes through after cleanup.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            this.Cleanup();
        }

        protected override void OnStart()
        {
            // A cancelled start returns at once: no handlers are wired and the sequence does not
            // start.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }
            // The handlers are attached on each start and are not detached anywhere in this class.
            this.SelectionSequence.OnStepFinish += this.SelectionSequence_OnStepFinish;
            this.SelectionSequence.OnValidateSelection += this.SelectionSequence_OnValidateSelection;
            this.SelectionSequence.OnSequenceFinish += this.SelectionSequence_OnSequenceFinish;
            this.SelectionSequence.Start();
        }
    }
}
