/*
 * Interactive command for smoothing chosen edge loops of a mesh. Picking one mesh converts it to a
 * DMesh3 and raises MeshSelected. Hover calls draw the chosen loops as thick red temporary curves.
 * SmoothLoops passes the node list, SmoothIterations and SmoothAlpha to a MeshSmoothLoopsWorkUnit,
 * which smooths the checked loops in the background and replaces the mesh in the viewport. Accept
 * and cancel both end by clearing the temporary entities.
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
    public class MeshSmoothLoops : AGeometry3DCommand
    {
        /// <summary>
        /// The mesh picked in the single selection step, used as input for each smoothing run.
        /// </summary>
        private Mesh m_SelectedMesh;
        private DMesh3 m_DMesh;
        /// <summary>
        /// Loops currently shown in the preview. It grows across hover calls until a call asks for
        /// it to be cleared.
        /// </summary>
        private List<EdgeLoop> m_SelectedLoops = new List<EdgeLoop>();
        private List<LinearPath> m_LoopCurves;
        private bool m_IsChanged;


        public MeshSmoothLoops() : base(true, true, false, nameof(MeshSmoothLoops), typeof(MeshSmoothLoops).FullName, nameof(MeshSmoothLoops), string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(SCMeshSmoothLoops),
                UseCommandSideControl = true
            };

            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(typeof(Mesh), SelectionModes.REPLACE, selectionFilterType.Face, Resources.Resources.sSelectMesh, 1)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        /// <summary>
        /// g3 copy of the selected mesh, rebuilt on each selection of a Mesh.
        /// </summary>
        public DMesh3 DMesh { get; set; }
        /// <summary>
        /// Copied into the work unit as the smoother's Alpha when SmoothLoops runs.
        /// </summary>
        public double SmoothAlpha { get; set; }
        /// <summary>
        /// Copied into the work unit as the smoother's Rounds.
        /// </summary>
        public int SmoothIterations { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }

        public event EventHandler MeshSelected;


        /// <summary>
        /// Left empty because the command takes a mesh selection and no point input.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void SmoothLoops(BindingList<MeshSmoothLoopNode> nodes)
        {
            // Also requires the mesh to still be in the viewport. After a run, the work unit
            // removes this entity, so a second call needs a fresh selection or it shows the
            // no-valid-mesh message.
            if (m_SelectedMesh != null && Viewport.Entities.Contains(m_SelectedMesh))
            {
                MeshSmoothLoopsWorkUnit wu = new MeshSmoothLoopsWorkUnit()
                {
                    Command = this,
                    InputMesh = m_SelectedMesh,
                    SelectedNodes = nodes,
                    SmoothIterations = this.SmoothIterations,
                    SmoothAlpha = this.SmoothAlpha,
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
        /// With clearSelectedLoops false the hovered loop is appended to those already shown; true
        /// shows only the new one. A node without an EdgeLoop just redraws the existing list.
        /// </summary>
        public void UpdateEdgeLoopPreviewOnHover(MeshSmoothLoopNode node, bool clearSelectedLoops)
        {
            if (clearSelectedLoops)
            {
                m_SelectedLoops.Clear();
            }

            if (node.EdgeLoop != null)
            {
                m_SelectedLoops.Add(node.EdgeLoop);
            }

            // All curves are rebuilt on each call from the full loop list.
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

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Reads the first selected item. A non-mesh item keeps the previous mesh, but
            // MeshSelected is still raised.
            if (SelectionSequence.CurrentStepIndex == 0)
            {
                if (e.Step.Selection[0].Item is Mesh)
                {
                    m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                    DMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(m_SelectedMesh, true, true );
                }

                MeshSelected?.Invoke(this, EventArgs.Empty);
            }

        }
        protected override void OnAccept(ref bool veto)
        {
            // Writes m_DMesh back only when a mesh was picked, m_IsChanged is set and m_DMesh
            // exists.
            if (m_SelectedMesh != null && m_IsChanged && m_DMesh != null)
            {
                Mesh newMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(m_DMesh, true);
                // The original is removed only if conversion produced a mesh, so a null result
                // leaves the scene unchanged.
                if (m_SelectedMesh != null && newMesh != null)
                {
                    Viewport.Entities.Remove(m_SelectedMesh);
                }
                if (newMesh != null)
                {
                    // Copies the original's display properties onto the new mesh before it is
                    // added.
                    MeshUtil.CloneMeshDisplayProperties(m_SelectedMesh, newMesh);
                    Viewport.Entities.Add(newMesh);
                }
            }
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            // Stops the selection and clears the preview. A mesh already replaced by a finished
            // work unit stays replaced.
            SelectionSequence.Cancel();
            Cleanup();
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }
}
