/*
 * Interactive command for closing open edge loops in a mesh. The user picks one mesh. The
 * selection handler converts it to a DMesh3 and raises MeshSelected so listeners can react.
 * UpdateEdgeLoopPreviewOnHover draws the chosen loops as thick red temporary curves. CloseLoops
 * passes the node list to a MeshCloseLoopsWorkUnit, which fills the checked loops in the
 * background and swaps the mesh in the viewport. Accept and cancel both end by clearing the
 * temporary entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshCloseLoops : AGeometry3DCommand
    {
        /// <summary>
        /// The mesh picked in the single selection step. It is also the entity that OnAccept
        /// removes and OnCancel re-adds.
        /// </summary>
        private Mesh m_SelectedMesh;
        /// <summary>
        /// Loops currently shown in the preview. It grows across hover calls until a call asks for
        /// it to be cleared.
        /// </summary>
        private List<EdgeLoop> m_SelectedLoops = new List<EdgeLoop>();
        /// <summary>
        /// Rebuilt from m_SelectedLoops on every preview update.
        /// </summary>
        private List<LinearPath> m_LoopCurves;
        private bool m_IsChanged;


        public MeshCloseLoops() : base(true, true, false, nameof(MeshCloseLoops), typeof(MeshCloseLoops).FullName, nameof(MeshCloseLoops), string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(SCMeshCloseLoops),
                UseCommandSideControl = true
            };

            // One step that accepts Mesh entities picked by face, in replace mode.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(typeof(Mesh), SelectionModes.REPLACE, selectionFilterType.Face, Resources.Resources.sSelectMesh, 1)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        /// <summary>
        /// g3 copy of the selected mesh, rebuilt on each selection. OnAccept converts it back when
        /// it writes a result.
        /// </summary>
        public DMesh3 DMesh { get; set; }

        public double MaxLoopLength { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public event EventHandler MeshSelected;


        /// <summary>
        /// Left empty because the command takes a mesh selection and no point input.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Empties only the loop list. The red curves already in TempEntities stay until the next
        /// preview update or Cleanup clears them.
        /// </summary>
        public void ClearLoopPreview()
        {
            if (m_SelectedLoops != null && m_SelectedLoops.Count > 0)
            {
                m_SelectedLoops.Clear();
            }
            Viewport.Invalidate();
        }

        /// <summary>
        /// Copies the selected mesh, its color and the whole node list into a work unit and lets
        /// the viewport run it. Only checked nodes are filled there.
        /// </summary>
        public void CloseLoops(BindingList<MeshLoopNode> nodes)
        {
            if (m_SelectedMesh != null)
            {
                MeshCloseLoopsWorkUnit wu = new MeshCloseLoopsWorkUnit()
                {
                    Command = this,
                    InputMesh = m_SelectedMesh,
                    SelectedNodes = nodes,
                    MeshColor = m_SelectedMesh.Color
                };
                Viewport.StartWork(wu);
            }
            else
            {
                XtraMessageBox.Show(Resources.Resources.sNoValidMesh);
            }
        }

        /// <summary>
        /// With clearSelectedLoops false the hovered loop is appended. For example, hovering loop A
        /// and then B with false shows both, while true for B shows only B. A node without an
        /// EdgeLoop just redraws the existing list.
        /// </summary>
        public void UpdateEdgeLoopPreviewOnHover(MeshLoopNode node, bool clearSelectedLoops)
        {
            if (clearSelectedLoops)
            {
                m_SelectedLoops.Clear();
            }

            if (node.EdgeLoop != null)
            {
                m_SelectedLoops.Add(node.EdgeLoop);
            }

            // All curves are rebuilt on each call, so the cost grows with the number of
            // accumulated loops.
            m_LoopCurves = m_SelectedLoops.Select(el => CurveUtil.ConvertEdgeLoopToCurve(el, true)).ToList();

            // Clears every temporary entity, not only the curves this command drew.
            Viewport.TempEntities.Clear();
            foreach (LinearPath lp in m_LoopCurves)
            {
                // The clone is styled, so the curves kept in m_LoopCurves stay unchanged.
                Entity tempLp = lp.Clone() as Entity;
                tempLp.LineWeight = 15;
                tempLp.LineWeightMethod = colorMethodType.byEntity;
                tempLp.Color = Color.Red;
                tempLp.ColorMethod = colorMethodType.byEntity;
                Viewport.TempEntities.Add(tempLp);
            }
            Viewport.Invalidate();
        }

        private void Cleanup()
        {
            Viewport.TempEntities.Clear();
        }

        /// <summary>
        /// Reads the first selected item. Each new selection resets MaxLoopLength to 0.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (SelectionSequence.CurrentStepIndex == 0)
            {
                MaxLoopLength = 0;
                // A non-mesh item keeps the previous mesh and DMesh, but MeshSelected is still
                // raised.
                if (e.Step.Selection[0].Item is Mesh)
                {
                    m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                    DMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(m_SelectedMesh, true, true);
                }

                MeshSelected?.Invoke(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Writes DMesh back only when a mesh was picked, m_IsChanged is set and DMesh exists. The
        /// new mesh is green to mark which mesh was repaired.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_SelectedMesh != null && m_IsChanged && DMesh != null)
            {
                Mesh newMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(DMesh, true);
                // Make the repaired mesh a bit different than the original to show what mesh was repaired
                newMesh.Color = Color.Green;
                newMesh.ColorMethod = colorMethodType.byEntity;
                if (m_SelectedMesh != null)
                {
                    Viewport.Entities.Remove(m_SelectedMesh);
                }
                Viewport.Entities.Add(newMesh);
            }
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            SelectionSequence.Cancel();

            // Treats the last entity in the viewport as the replacement mesh and puts the original
            // mesh back in its place.
            if (m_IsChanged)
            {
                if (Viewport.Entities.Count > 0)
                {
                    Viewport.Entities.RemoveAt(Viewport.Entities.Count - 1);
                    Viewport.Entities.Add(m_SelectedMesh);
                }
            }
            Cleanup();
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }
}
