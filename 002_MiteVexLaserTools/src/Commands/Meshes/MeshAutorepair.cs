/*
 * Runs an interactive repair of one selected mesh, with a preview before the change is committed.
 * The selection step stores the mesh. UpdateRepair launches a preview MeshAutorepairWorkUnit that
 * hides the original and adds the repaired copy; its completion handler keeps that copy in
 * m_ResultMesh and clears IsDirty. On Accept, a dirty state starts a final work unit that replaces
 * the original outright, while a clean state just removes the hidden original. Cancel removes the
 * preview result and shows the original again. m_WorkUnit holds at most one running unit, and
 * every start clears the previous one first.
 */
using DevExpress.XtraEditors;
using devDept;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using MiteVex.LaserTools.Commands;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshAutorepair : AGeometry3DCommand
    {
        /// <summary>
        /// The mesh chosen in the selection step and the input of every work unit; after a preview
        /// has completed, it is the hidden original.
        /// </summary>
        Mesh m_SelectedMesh;
        /// <summary>
        /// The latest preview result added to the viewport; Cancel checks it to know whether a
        /// preview must be undone.
        /// </summary>
        Mesh m_ResultMesh = null;
        MeshAutorepairWorkUnit m_WorkUnit = null;

        public MeshAutorepair() : base(true, true, false,
            typeof(MeshAutorepair).Name,
            typeof(MeshAutorepair).FullName,
            typeof(MeshAutorepair).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshAutorepair),
                UseCommandSideControl = true
            };

            // Selection
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new AnyEntitySelection(SelectionModes.One,
                    devDept.Eyeshot.selectionFilterType.Mesh,
                    Resources.Resources.sSelectMesh)
            });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;

            // IsDirty starts true, so accepting without any completed preview runs the final
            // repair.
            IsDirty = true;
            PreserveSurfaceMesh = false;
        }

        public int ErosionIterations { get; set; }
        public bool IsCloseMode { get; set; }
        public bool IsDirty { get; set; }
        public bool IsFinal { get; set; }
        public double MinEdgeLengthTolerance { get; set; }
        public bool PreserveSurfaceMesh { get; set; }
        public gs.MeshAutoRepair.RemoveModes RemoveMode { get; set; }
        public double RepairGapTolerance { get; set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Starts a preview repair with IsFinal false, so on completion the original is only
        /// hidden, not removed. With no selected mesh it only cancels any running unit.
        /// </summary>
        public void UpdateRepair()
        {
            ClearWorkUnit();
            if (m_SelectedMesh != null)
            {
                // Start work unit
                m_WorkUnit = new MeshAutorepairWorkUnit(this);
                m_WorkUnit.InputMesh = m_SelectedMesh;
                m_WorkUnit.RemoveMode = RemoveMode;
                m_WorkUnit.IsFinal = false;
                m_WorkUnit.IsCloseMode = IsCloseMode;
                m_WorkUnit.Iterations = ErosionIterations;
                m_WorkUnit.ShowMessageBoxOnFailure = true;
                m_WorkUnit.ShowCancelButton = true;
                m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.StartAsync();
            }
        }

        private void Cleanup()
        {
            ClearWorkUnit();
        }

        /// <summary>
        /// Unsubscribing before CancelAsync stops a cancelled unit from reaching the completion
        /// handler; nulling the field lets the next start create a fresh unit.
        /// </summary>
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            // Make sure this is the active work unit is still active
            if (e.WorkUnit == m_WorkUnit)
            {
                // A unit that finishes without a mesh, as a run outside close mode does, leaves
                // the previous result and IsDirty unchanged.
                if (m_WorkUnit.ResultMesh != null)
                {
                    // Update dirty mesh
                    m_ResultMesh = m_WorkUnit.ResultMesh;
                    // IsDirty is cleared only with a result. A later Accept then takes the "already
                    // ran" branch.
                    IsDirty = false;
                }
                // Remove work unit
                ClearWorkUnit();
                // Redraws so the entities added or hidden by the work unit show.
                Viewport.Invalidate();
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // An empty selection would make the index below fail, so the handler returns early.
            if (e.Step.Selection.Count == 0)
            {
                return;
            }
            // Handle the selection of the Mesh
            if (SelectionSequence.CurrentStepIndex == 0)
            {
                if (e.Step.Selection[0].Item is Mesh)
                {
                    m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                }
            }
        }

        private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            // First frame must select a displaed mesh
            int currentStepIndex = SelectionSequence.CurrentStepIndex;
            // Only step 0 exists; it vetoes every selected item that is not a Mesh, and the other
            // cases veto nothing.
            switch (currentStepIndex)
            {
                case 0:
                    // Make sure its a mesh
                    foreach (devDept.Eyeshot.SelectedItem item in e.Items)
                    {
                        if (!(item.Item is Mesh))
                        {
                            e.VetoItems.Add(item);
                        }
                    }
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }
        }

        /// <summary>
        /// Same setup as UpdateRepair but with IsFinal true, so on completion the work unit removes
        /// the input mesh from the viewport instead of hiding it.
        /// </summary>
        void StartWorkUnit()
        {
            ClearWorkUnit();
            m_WorkUnit = new MeshAutorepairWorkUnit(this);
            m_WorkUnit.InputMesh = m_SelectedMesh;
            m_WorkUnit.RemoveMode = RemoveMode;
            m_WorkUnit.IsFinal = true;
            m_WorkUnit.IsCloseMode = IsCloseMode;
            m_WorkUnit.Iterations = ErosionIterations;
            m_WorkUnit.ShowMessageBoxOnFailure = true;
            m_WorkUnit.ShowCancelButton = true;
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {
            ClearWorkUnit();
            Cleanup();
            // Dirty with no selected mesh falls through and does nothing. Dirty with a mesh
            // returns after starting the final repair, so the result arrives later through the
            // completion handler.
            if (IsDirty)
            {
                if (m_SelectedMesh != null)
                {
                    StartWorkUnit();
                    return;
                }
            }
            else
            {
                // Repair already ran, remove the original from the viewport
                Viewport.Entities.Remove(m_SelectedMesh);
                Viewport.Invalidate();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
            SelectionSequence.Cancel();
            // A result exists only after a preview completed, and only then is there a hidden
            // original to show again.
            if (m_ResultMesh != null)
            {
                Viewport.Entities.Remove(m_ResultMesh);
                m_SelectedMesh.Visible = true;
                Viewport.Invalidate();
            }
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }
}
